/*
 * Handles the player-selection form for each game situation. Each situation handler refills the
 * five lines' position menus from the matching Ketjut set in Koksu through LaitaPelaajat, calls
 * PalautaVoimaNapit, colours the pressed button and selects the stored line and defence pair.
 * OKnappi_Click copies the checked situation, line and pair into the LW, C, RW, LD and RD members
 * of the form. It then requires every needed slot to be filled, no player to appear twice and none
 * to be unavailable, and checks that the puck carrier keeps its slot. Pulling the goalie (Kuudes)
 * adds confirmation dialogs, and the form closes with OK only when everything passes; otherwise
 * Urputus or Lerputus reports the problem.
 */
using System;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{
    public partial class Kentalliset : Form
    {
        /// <summary>
        /// Fills all 25 position menus (five lines × LW, C, RW, LD, RD) from Ktjut through
        /// PelaajatMenuun and sets each vaara check box. The forward check boxes follow one of
        /// three modes chosen by PLKM and the two flags, while the defence check boxes always
        /// mirror the stored flags. The situation handlers in this file pass false for both flags,
        /// so from them this always reaches the final else branch.
        /// </summary>
        private void LaitaPelaajat(Ketjut Ktjut, bool Tasa5, bool YV5)
        {
            // First mode, five skaters with Tasa5 set. Every forward check box is re-enabled
            // because the other two branches disable them. Each menu receives the stored vaara
            // flag, and the check box then mirrors it.
            if (PLKM == 5 & Tasa5)
            {
                LWvaara1.Enabled = true;
                LWvaara2.Enabled = true;
                LWvaara3.Enabled = true;
                LWvaara4.Enabled = true;
                LWvaara5.Enabled = true;

                Cvaara1.Enabled = true;
                Cvaara2.Enabled = true;
                Cvaara3.Enabled = true;
                Cvaara4.Enabled = true;
                Cvaara5.Enabled = true;

                RWvaara1.Enabled = true;
                RWvaara2.Enabled = true;
                RWvaara3.Enabled = true;
                RWvaara4.Enabled = true;
                RWvaara5.Enabled = true;

                // Each PelaajatMenuun call covers one slot and takes its menu, position, stored
                // player, vaara flag, the two lisa controls and the info control. The check box is
                // set after the call from the same stored flag.
                PelaajatMenuun(LWmenu1, Paikka.LW, Ktjut.Kentta1.LW, Ktjut.Kentta1.LWvaara, LWlisa1, LWlisa1b, LWinfo1);
                LWvaara1.Checked = Ktjut.Kentta1.LWvaara;
                PelaajatMenuun(LWmenu2, Paikka.LW, Ktjut.Kentta2.LW, Ktjut.Kentta2.LWvaara, LWlisa2, LWlisa2b, LWinfo2);
                LWvaara2.Checked = Ktjut.Kentta2.LWvaara;
                PelaajatMenuun(LWmenu3, Paikka.LW, Ktjut.Kentta3.LW, Ktjut.Kentta3.LWvaara, LWlisa3, LWlisa3b, LWinfo3);
                LWvaara3.Checked = Ktjut.Kentta3.LWvaara;
                PelaajatMenuun(LWmenu4, Paikka.LW, Ktjut.Kentta4.LW, Ktjut.Kentta4.LWvaara, LWlisa4, LWlisa4b, LWinfo4);
                LWvaara4.Checked = Ktjut.Kentta4.LWvaara;
                PelaajatMenuun(LWmenu5, Paikka.LW, Ktjut.Kentta5.LW, Ktjut.Kentta5.LWvaara, LWlisa5, LWlisa5b, LWinfo5);
                LWvaara5.Checked = Ktjut.Kentta5.LWvaara;

                PelaajatMenuun(Cmenu1, Paikka.C, Ktjut.Kentta1.C, Ktjut.Kentta1.Cvaara, Clisa1, Clisa1b, Cinfo1);
                Cvaara1.Checked = Ktjut.Kentta1.Cvaara;
                PelaajatMenuun(Cmenu2, Paikka.C, Ktjut.Kentta2.C, Ktjut.Kentta2.Cvaara, Clisa2, Clisa2b, Cinfo2);
                Cvaara2.Checked = Ktjut.Kentta2.Cvaara;
                PelaajatMenuun(Cmenu3, Paikka.C, Ktjut.Kentta3.C, Ktjut.Kentta3.Cvaara, Clisa3, Clisa3b, Cinfo3);
                Cvaara3.Checked = Ktjut.Kentta3.Cvaara;
                PelaajatMenuun(Cmenu4, Paikka.C, Ktjut.Kentta4.C, Ktjut.Kentta4.Cvaara, Clisa4, Clisa4b, Cinfo4);
                Cvaara4.Checked = Ktjut.Kentta4.Cvaara;
                PelaajatMenuun(Cmenu5, Paikka.C, Ktjut.Kentta5.C, Ktjut.Kentta5.Cvaara, Clisa5, Clisa5b, Cinfo5);
                Cvaara5.Checked = Ktjut.Kentta5.Cvaara;

                PelaajatMenuun(RWmenu1, Paikka.RW, Ktjut.Kentta1.RW, Ktjut.Kentta1.RWvaara, RWlisa1, RWlisa1b, RWinfo1);
                RWvaara1.Checked = Ktjut.Kentta1.RWvaara;
                PelaajatMenuun(RWmenu2, Paikka.RW, Ktjut.Kentta2.RW, Ktjut.Kentta2.RWvaara, RWlisa2, RWlisa2b, RWinfo2);
                RWvaara2.Checked = Ktjut.Kentta2.RWvaara;
                PelaajatMenuun(RWmenu3, Paikka.RW, Ktjut.Kentta3.RW, Ktjut.Kentta3.RWvaara, RWlisa3, RWlisa3b, RWinfo3);
                RWvaara3.Checked = Ktjut.Kentta3.RWvaara;
                PelaajatMenuun(RWmenu4, Paikka.RW, Ktjut.Kentta4.RW, Ktjut.Kentta4.RWvaara, RWlisa4, RWlisa4b, RWinfo4);
                RWvaara4.Checked = Ktjut.Kentta4.RWvaara;
                PelaajatMenuun(RWmenu5, Paikka.RW, Ktjut.Kentta5.RW, Ktjut.Kentta5.RWvaara, RWlisa5, RWlisa5b, RWinfo5);
                RWvaara5.Checked = Ktjut.Kentta5.RWvaara;
            }
            else if (PLKM == 5 & YV5)
            {
                // Second mode, five skaters with YV5 set. Only the centre check boxes stay
                // editable; both wings are forced checked and disabled.
                Cvaara1.Enabled = true;
                Cvaara2.Enabled = true;
                Cvaara3.Enabled = true;
                Cvaara4.Enabled = true;
                Cvaara5.Enabled = true;

                // Wings are forced to checked and locked here, whatever Kentta.LWvaara or RWvaara
                // holds for this situation.
                LWvaara1.Checked = true;
                LWvaara1.Enabled = false;
                LWvaara2.Checked = true;
                LWvaara2.Enabled = false;
                LWvaara3.Checked = true;
                LWvaara3.Enabled = false;
                LWvaara4.Checked = true;
                LWvaara4.Enabled = false;
                LWvaara5.Checked = true;
                LWvaara5.Enabled = false;

                RWvaara1.Checked = true;
                RWvaara1.Enabled = false;
                RWvaara2.Checked = true;
                RWvaara2.Enabled = false;
                RWvaara3.Checked = true;
                RWvaara3.Enabled = false;
                RWvaara4.Checked = true;
                RWvaara4.Enabled = false;
                RWvaara5.Checked = true;
                RWvaara5.Enabled = false;

                // Passes true rather than the stored LWvaara, so the menu is filled as if the flag
                // were set, matching the forced check box.
                PelaajatMenuun(LWmenu1, Paikka.LW, Ktjut.Kentta1.LW, true, LWlisa1, LWlisa1b, LWinfo1);
                PelaajatMenuun(LWmenu2, Paikka.LW, Ktjut.Kentta2.LW, true, LWlisa2, LWlisa2b, LWinfo2);
                PelaajatMenuun(LWmenu3, Paikka.LW, Ktjut.Kentta3.LW, true, LWlisa3, LWlisa3b, LWinfo3);
                PelaajatMenuun(LWmenu4, Paikka.LW, Ktjut.Kentta4.LW, true, LWlisa4, LWlisa4b, LWinfo4);
                PelaajatMenuun(LWmenu5, Paikka.LW, Ktjut.Kentta5.LW, true, LWlisa5, LWlisa5b, LWinfo5);

                // Centres keep the stored Cvaara flag and the check box mirrors it, as in the
                // even-strength branch.
                PelaajatMenuun(Cmenu1, Paikka.C, Ktjut.Kentta1.C, Ktjut.Kentta1.Cvaara, Clisa1, Clisa1b, Cinfo1);
                Cvaara1.Checked = Ktjut.Kentta1.Cvaara;
                PelaajatMenuun(Cmenu2, Paikka.C, Ktjut.Kentta2.C, Ktjut.Kentta2.Cvaara, Clisa2, Clisa2b, Cinfo2);
                Cvaara2.Checked = Ktjut.Kentta2.Cvaara;
                PelaajatMenuun(Cmenu3, Paikka.C, Ktjut.Kentta3.C, Ktjut.Kentta3.Cvaara, Clisa3, Clisa3b, Cinfo3);
                Cvaara3.Checked = Ktjut.Kentta3.Cvaara;
                PelaajatMenuun(Cmenu4, Paikka.C, Ktjut.Kentta4.C, Ktjut.Kentta4.Cvaara, Clisa4, Clisa4b, Cinfo4);
                Cvaara4.Checked = Ktjut.Kentta4.Cvaara;
                PelaajatMenuun(Cmenu5, Paikka.C, Ktjut.Kentta5.C, Ktjut.Kentta5.Cvaara, Clisa5, Clisa5b, Cinfo5);
                Cvaara5.Checked = Ktjut.Kentta5.Cvaara;

                // Right wings, like left wings above, get true instead of the stored RWvaara.
                PelaajatMenuun(RWmenu1, Paikka.RW, Ktjut.Kentta1.RW, true, RWlisa1, RWlisa1b, RWinfo1);
                PelaajatMenuun(RWmenu2, Paikka.RW, Ktjut.Kentta2.RW, true, RWlisa2, RWlisa2b, RWinfo2);
                PelaajatMenuun(RWmenu3, Paikka.RW, Ktjut.Kentta3.RW, true, RWlisa3, RWlisa3b, RWinfo3);
                PelaajatMenuun(RWmenu4, Paikka.RW, Ktjut.Kentta4.RW, true, RWlisa4, RWlisa4b, RWinfo4);
                PelaajatMenuun(RWmenu5, Paikka.RW, Ktjut.Kentta5.RW, true, RWlisa5, RWlisa5b, RWinfo5);
            }
            else
            {
                // Every other case, including every situation with fewer than five skaters. All
                // fifteen forward check boxes are forced checked and disabled, and all forward
                // menus get true.
                LWvaara1.Checked = true;
                LWvaara1.Enabled = false;
                LWvaara2.Checked = true;
                LWvaara2.Enabled = false;
                LWvaara3.Checked = true;
                LWvaara3.Enabled = false;
                LWvaara4.Checked = true;
                LWvaara4.Enabled = false;
                LWvaara5.Checked = true;
                LWvaara5.Enabled = false;

                Cvaara1.Checked = true;
                Cvaara1.Enabled = false;
                Cvaara2.Checked = true;
                Cvaara2.Enabled = false;
                Cvaara3.Checked = true;
                Cvaara3.Enabled = false;
                Cvaara4.Checked = true;
                Cvaara4.Enabled = false;
                Cvaara5.Checked = true;
                Cvaara5.Enabled = false;

                RWvaara1.Checked = true;
                RWvaara1.Enabled = false;
                RWvaara2.Checked = true;
                RWvaara2.Enabled = false;
                RWvaara3.Checked = true;
                RWvaara3.Enabled = false;
                RWvaara4.Checked = true;
                RWvaara4.Enabled = false;
                RWvaara5.Checked = true;
                RWvaara5.Enabled = false;

                PelaajatMenuun(LWmenu1, Paikka.LW, Ktjut.Kentta1.LW, true, LWlisa1, LWlisa1b, LWinfo1);
                PelaajatMenuun(LWmenu2, Paikka.LW, Ktjut.Kentta2.LW, true, LWlisa2, LWlisa2b, LWinfo2);
                PelaajatMenuun(LWmenu3, Paikka.LW, Ktjut.Kentta3.LW, true, LWlisa3, LWlisa3b, LWinfo3);
                PelaajatMenuun(LWmenu4, Paikka.LW, Ktjut.Kentta4.LW, true, LWlisa4, LWlisa4b, LWinfo4);
                PelaajatMenuun(LWmenu5, Paikka.LW, Ktjut.Kentta5.LW, true, LWlisa5, LWlisa5b, LWinfo5);

                PelaajatMenuun(Cmenu1, Paikka.C, Ktjut.Kentta1.C, true, Clisa1, Clisa1b, Cinfo1);
                PelaajatMenuun(Cmenu2, Paikka.C, Ktjut.Kentta2.C, true, Clisa2, Clisa2b, Cinfo2);
                PelaajatMenuun(Cmenu3, Paikka.C, Ktjut.Kentta3.C, true, Clisa3, Clisa3b, Cinfo3);
                PelaajatMenuun(Cmenu4, Paikka.C, Ktjut.Kentta4.C, true, Clisa4, Clisa4b, Cinfo4);
                PelaajatMenuun(Cmenu5, Paikka.C, Ktjut.Kentta5.C, true, Clisa5, Clisa5b, Cinfo5);

                PelaajatMenuun(RWmenu1, Paikka.RW, Ktjut.Kentta1.RW, true, RWlisa1, RWlisa1b, RWinfo1);
                PelaajatMenuun(RWmenu2, Paikka.RW, Ktjut.Kentta2.RW, true, RWlisa2, RWlisa2b, RWinfo2);
                PelaajatMenuun(RWmenu3, Paikka.RW, Ktjut.Kentta3.RW, true, RWlisa3, RWlisa3b, RWinfo3);
                PelaajatMenuun(RWmenu4, Paikka.RW, Ktjut.Kentta4.RW, true, RWlisa4, RWlisa4b, RWinfo4);
                PelaajatMenuun(RWmenu5, Paikka.RW, Ktjut.Kentta5.RW, true, RWlisa5, RWlisa5b, RWinfo5);
            }
            // Defence is handled the same way in every mode: the menu gets the stored LDvaara or
            // RDvaara and the check box mirrors it. The defence check boxes' Enabled state is not
            // changed anywhere in this method.
            PelaajatMenuun(LDmenu1, Paikka.LD, Ktjut.Kentta1.LD, Ktjut.Kentta1.LDvaara, LDlisa1, LDlisa1b, LDinfo1);
            LDvaara1.Checked = Ktjut.Kentta1.LDvaara;
            PelaajatMenuun(LDmenu2, Paikka.LD, Ktjut.Kentta2.LD, Ktjut.Kentta2.LDvaara, LDlisa2, LDlisa2b, LDinfo2);
            LDvaara2.Checked = Ktjut.Kentta2.LDvaara;
            PelaajatMenuun(LDmenu3, Paikka.LD, Ktjut.Kentta3.LD, Ktjut.Kentta3.LDvaara, LDlisa3, LDlisa3b, LDinfo3);
            LDvaara3.Checked = Ktjut.Kentta3.LDvaara;
            PelaajatMenuun(LDmenu4, Paikka.LD, Ktjut.Kentta4.LD, Ktjut.Kentta4.LDvaara, LDlisa4, LDlisa4b, LDinfo4);
            LDvaara4.Checked = Ktjut.Kentta4.LDvaara;
            PelaajatMenuun(LDmenu5, Paikka.LD, Ktjut.Kentta5.LD, Ktjut.Kentta5.LDvaara, LDlisa5, LDlisa5b, LDinfo5);
            LDvaara5.Checked = Ktjut.Kentta5.LDvaara;

            PelaajatMenuun(RDmenu1, Paikka.RD, Ktjut.Kentta1.RD, Ktjut.Kentta1.RDvaara, RDlisa1, RDlisa1b, RDinfo1);
            RDvaara1.Checked = Ktjut.Kentta1.RDvaara;
            PelaajatMenuun(RDmenu2, Paikka.RD, Ktjut.Kentta2.RD, Ktjut.Kentta2.RDvaara, RDlisa2, RDlisa2b, RDinfo2);
            RDvaara2.Checked = Ktjut.Kentta2.RDvaara;
            PelaajatMenuun(RDmenu3, Paikka.RD, Ktjut.Kentta3.RD, Ktjut.Kentta3.RDvaara, RDlisa3, RDlisa3b, RDinfo3);
            RDvaara3.Checked = Ktjut.Kentta3.RDvaara;
            PelaajatMenuun(RDmenu4, Paikka.RD, Ktjut.Kentta4.RD, Ktjut.Kentta4.RDvaara, RDlisa4, RDlisa4b, RDinfo4);
            RDvaara4.Checked = Ktjut.Kentta4.RDvaara;
            PelaajatMenuun(RDmenu5, Paikka.RD, Ktjut.Kentta5.RD, Ktjut.Kentta5.RDvaara, RDlisa5, RDlisa5b, RDinfo5);
            RDvaara5.Checked = Ktjut.Kentta5.RDvaara;
        }

        /// <summary>
        /// Handles the Tasa4 button; the four handlers after it repeat the same steps with their
        /// own Koksu set, button and stored indices. EiTehdaMuutoksia stays true while menus are
        /// refilled and radio buttons selected. It is cleared just before the single
        /// KaikkiMenuMuutokset call, so keep that order when editing.
        /// </summary>
        private void Tasa4_Click(object sender, EventArgs e)
        {
            EiTehdaMuutoksia = true;
            // Both flags are false, so LaitaPelaajat forces every forward check box checked and
            // disabled for this situation.
            LaitaPelaajat(Koksu.Tasa4, false, false);
            // The pressed button is coloured after PalautaVoimaNapit runs, so nothing that call
            // does to the buttons overwrites PainettuVari and PainettuVariEtu.
            PalautaVoimaNapit();
            Tasa4.BackColor = PainettuVari;
            Tasa4.ForeColor = PainettuVariEtu;
            // Ketju_4vs4 holds a 1-based line number, so 1 to 5 selects Ketju1 to Ketju5. Any
            // other value, such as 0, matches no case and leaves the current line selection as it
            // is.
            switch (Ketju_4vs4)
            {
                case 1:
                    Ketju1.Select();
                    break;
                case 2:
                    Ketju2.Select();
                    break;
                case 3:
                    Ketju3.Select();
                    break;
                case 4:
                    Ketju4.Select();
                    break;
                case 5:
                    Ketju5.Select();
                    break;
            }
            // The defence pair uses the same mapping: Pakkipari_4vs4 of 3 selects PakkiPari3, and
            // out-of-range values select nothing.
            switch (Pakkipari_4vs4)
            {
                case 1:
                    PakkiPari1.Select();
                    break;
                case 2:
                    PakkiPari2.Select();
                    break;
                case 3:
                    PakkiPari3.Select();
                    break;
                case 4:
                    PakkiPari4.Select();
                    break;
                case 5:
                    PakkiPari5.Select();
                    break;
            }
            // Cleared before KaikkiMenuMuutokset, so that call runs with the flag off after all
            // controls are in place.
            EiTehdaMuutoksia = false;
            KaikkiMenuMuutokset();
        }

        /// <summary>
        /// Four-skater power play: the same steps as Tasa4_Click, using Koksu.Ylivoima4, Ketju_YV4
        /// and Pakkipari_YV4.
        /// </summary>
        private void Ylivoima4_Click(object sender, EventArgs e)
        {
            EiTehdaMuutoksia = true;
            LaitaPelaajat(Koksu.Ylivoima4, false, false);
            PalautaVoimaNapit();
            Ylivoima4.BackColor = PainettuVari;
            Ylivoima4.ForeColor = PainettuVariEtu;
            switch (Ketju_YV4)
            {
                case 1:
                    Ketju1.Select();
                    break;
                case 2:
                    Ketju2.Select();
                    break;
                case 3:
                    Ketju3.Select();
                    break;
                case 4:
                    Ketju4.Select();
                    break;
                case 5:
                    Ketju5.Select();
                    break;
            }
            switch (Pakkipari_YV4)
            {
                case 1:
                    PakkiPari1.Select();
                    break;
                case 2:
                    PakkiPari2.Select();
                    break;
                case 3:
                    PakkiPari3.Select();
                    break;
                case 4:
                    PakkiPari4.Select();
                    break;
                case 5:
                    PakkiPari5.Select();
                    break;
            }
            EiTehdaMuutoksia = false;
            KaikkiMenuMuutokset();
        }

        /// <summary>
        /// Four-skater penalty kill: the same steps as Tasa4_Click, using Koksu.Alivoima4,
        /// Ketju_AV4 and Pakkipari_AV4.
        /// </summary>
        private void Alivoima4_Click(object sender, EventArgs e)
        {
            EiTehdaMuutoksia = true;
            LaitaPelaajat(Koksu.Alivoima4, false, false);
            PalautaVoimaNapit();
            Alivoima4.BackColor = PainettuVari;
            Alivoima4.ForeColor = PainettuVariEtu;
            switch (Ketju_AV4)
            {
                case 1:
                    Ketju1.Select();
                    break;
                case 2:
                    Ketju2.Select();
                    break;
                case 3:
                    Ketju3.Select();
                    break;
                case 4:
                    Ketju4.Select();
                    break;
                case 5:
                    Ketju5.Select();
                    break;
            }
            switch (Pakkipari_AV4)
            {
                case 1:
                    PakkiPari1.Select();
                    break;
                case 2:
                    PakkiPari2.Select();
                    break;
                case 3:
                    PakkiPari3.Select();
                    break;
                case 4:
                    PakkiPari4.Select();
                    break;
                case 5:
                    PakkiPari5.Select();
                    break;
            }
            EiTehdaMuutoksia = false;
            KaikkiMenuMuutokset();
        }

        /// <summary>
        /// Three-skater penalty kill: the same steps as Tasa4_Click, using Koksu.Alivoima3,
        /// Ketju_AV3 and Pakkipari_AV3.
        /// </summary>
        private void Alivoima3_Click(object sender, EventArgs e)
        {
            EiTehdaMuutoksia = true;
            LaitaPelaajat(Koksu.Alivoima3, false, false);
            PalautaVoimaNapit();
            Alivoima3.BackColor = PainettuVari;
            Alivoima3.ForeColor = PainettuVariEtu;
            switch (Ketju_AV3)
            {
                case 1:
                    Ketju1.Select();
                    break;
                case 2:
                    Ketju2.Select();
                    break;
                case 3:
                    Ketju3.Select();
                    break;
                case 4:
                    Ketju4.Select();
                    break;
                case 5:
                    Ketju5.Select();
                    break;
            }
            switch (Pakkipari_AV3)
            {
                case 1:
                    PakkiPari1.Select();
                    break;
                case 2:
                    PakkiPari2.Select();
                    break;
                case 3:
                    PakkiPari3.Select();
                    break;
                case 4:
                    PakkiPari4.Select();
                    break;
                case 5:
                    PakkiPari5.Select();
                    break;
            }
            EiTehdaMuutoksia = false;
            KaikkiMenuMuutokset();
        }

        /// <summary>
        /// Three-on-three: the same steps as Tasa4_Click, using Koksu.Tasa3, Ketju_3vs3 and
        /// Pakkipari_3vs3.
        /// </summary>
        private void Tasa3_Click(object sender, EventArgs e)
        {
            EiTehdaMuutoksia = true;
            LaitaPelaajat(Koksu.Tasa3, false, false);
            PalautaVoimaNapit();
            Tasa3.BackColor = PainettuVari;
            Tasa3.ForeColor = PainettuVariEtu;
            switch (Ketju_3vs3)
            {
                case 1:
                    Ketju1.Select();
                    break;
                case 2:
                    Ketju2.Select();
                    break;
                case 3:
                    Ketju3.Select();
                    break;
                case 4:
                    Ketju4.Select();
                    break;
                case 5:
                    Ketju5.Select();
                    break;
            }
            switch (Pakkipari_3vs3)
            {
                case 1:
                    PakkiPari1.Select();
                    break;
                case 2:
                    PakkiPari2.Select();
                    break;
                case 3:
                    PakkiPari3.Select();
                    break;
                case 4:
                    PakkiPari4.Select();
                    break;
                case 5:
                    PakkiPari5.Select();
                    break;
            }
            EiTehdaMuutoksia = false;
            KaikkiMenuMuutokset();
        }

        /// <summary>
        /// Shows a modal ValitusOK dialog saying the players must be changed. The dialog is
        /// disposed here only when it returns DialogResult.OK.
        /// </summary>
        private void Urputus()
        {
            ValitusOK Huomaa = new ValitusOK("Pelaajia muutettava", "Siellä on nyt jotain myssyä vielä...");
            Huomaa.ShowDialog();
            if (Huomaa.DialogResult == DialogResult.OK)
            {
                Huomaa.Dispose();
            }
        }

        /// <summary>
        /// Builds "Kiekollinen on &lt;LastName&gt; paikalla &lt;KiekollisenPaikka&gt;" by inserting
        /// each part at the current end of the string, which gives the same text as concatenation.
        /// The text is shown in a modal ValitusOK dialog, disposed only on OK.
        /// </summary>
        private void Lerputus()
        {
            String Huomio = "Kiekollinen on ";
            Huomio = Huomio.Insert(Huomio.Length, Kiekollinen.LastName.ToString());
            Huomio = Huomio.Insert(Huomio.Length, " paikalla ");
            Huomio = Huomio.Insert(Huomio.Length, KiekollisenPaikka.ToString());
            ValitusOK Huomaa = new ValitusOK("Pelaajia muutettava", Huomio);
            Huomaa.ShowDialog();
            if (Huomaa.DialogResult == DialogResult.OK)
            {
                Huomaa.Dispose();
            }
        }

        /// <summary>
        /// Validates the selection in stages, and each stage can only clear OnkoKunnossa, never set
        /// it back. It picks the situation set, copies the checked line and pair into the player
        /// members, requires the needed slots, rejects duplicates and rejects unavailable players.
        /// It then checks the puck carrier's slot, asks the goalie-pull confirmations and chooses
        /// between closing with OK, Urputus or Lerputus.
        /// </summary>
        private void OKnappi_Click(object sender, EventArgs e)
        {
            bool OnkoKunnossa = true;

            // A placeholder so valittu is definitely assigned. It is read only when a situation
            // button was found checked.
            Ketjut valittu = new Ketjut{ };

            // The first checked button wins, in this order: Tasa5, Tasa4, Tasa3, Ylivoima5,
            // Ylivoima4, Alivoima4, Alivoima3. If none is checked, OnkoKunnossa is cleared and the
            // player members keep whatever they held before.
            if (Tasa5.Checked)
            {
                valittu = Koksu.Tasa5;
            }
            else if (Tasa4.Checked)
            {
                valittu = Koksu.Tasa4;
            }
            else if (Tasa3.Checked)
            {
                valittu = Koksu.Tasa3;
            }
            else if (Ylivoima5.Checked)
            {
                valittu = Koksu.Ylivoima5;
            }
            else if (Ylivoima4.Checked)
            {
                valittu = Koksu.Ylivoima4;
            }
            else if (Alivoima4.Checked)
            {
                valittu = Koksu.Alivoima4;
            }
            else if (Alivoima3.Checked)
            {
                valittu = Koksu.Alivoima3;
            }
            else OnkoKunnossa = false;

            if (OnkoKunnossa)
            {
                // Forwards come from the checked line and defenders from the checked pair, which
                // may be different Kentta entries. For example, Ketju2 with PakkiPari4 takes LW, C
                // and RW from Kentta2 and LD and RD from Kentta4. The assignments go to members of
                // the form, not locals, so they remain after the click even when validation fails.
                if (Ketju1.Checked)
                {
                    LW = valittu.Kentta1.LW;
                    C = valittu.Kentta1.C;
                    RW = valittu.Kentta1.RW;
                }
                else if (Ketju2.Checked)
                {
                    LW = valittu.Kentta2.LW;
                    C = valittu.Kentta2.C;
                    RW = valittu.Kentta2.RW;
                }
                else if (Ketju3.Checked)
                {
                    LW = valittu.Kentta3.LW;
                    C = valittu.Kentta3.C;
                    RW = valittu.Kentta3.RW;
                }
                else if (Ketju4.Checked)
                {
                    LW = valittu.Kentta4.LW;
                    C = valittu.Kentta4.C;
                    RW = valittu.Kentta4.RW;
                }
                else if (Ketju5.Checked)
                {
                    LW = valittu.Kentta5.LW;
                    C = valittu.Kentta5.C;
                    RW = valittu.Kentta5.RW;
                }
                else
                {
                    OnkoKunnossa = false;
                }

                // If no pair is checked, OnkoKunnossa is cleared but LD and RD keep their earlier
                // values, which the checks below still read.
                if (PakkiPari1.Checked)
                {
                    LD = valittu.Kentta1.LD;
                    RD = valittu.Kentta1.RD;
                }
                else if (PakkiPari2.Checked)
                {
                    LD = valittu.Kentta2.LD;
                    RD = valittu.Kentta2.RD;
                }
                else if (PakkiPari3.Checked)
                {
                    LD = valittu.Kentta3.LD;
                    RD = valittu.Kentta3.RD;
                }
                else if (PakkiPari4.Checked)
                {
                    LD = valittu.Kentta4.LD;
                    RD = valittu.Kentta4.RD;
                }
                else if (PakkiPari5.Checked)
                {
                    LD = valittu.Kentta5.LD;
                    RD = valittu.Kentta5.RD;
                }
                else
                {
                    OnkoKunnossa = false;
                }
            }

            // These required-slot checks run whatever the earlier stages found. A slot is missing
            // when it is null or its Name() returns "". LD and RD are always required, C unless
            // PLKM is 4, both wings unless PLKM is 3, and Sixth only when Kuudes is set; the
            // else-if chain stops at the first missing slot.
            if (LD == null || LD.Name() == "")
            {
                OnkoKunnossa = false;
            }
            else if (RD == null || RD.Name() == "")
            {
                OnkoKunnossa = false;
            }
            else
            {
                if (PLKM != 4 && (C == null || C.Name() == ""))
                {
                    OnkoKunnossa = false;
                }
                else if (PLKM != 3 && (LW == null || LW.Name() == "" || RW == null || RW.Name() == ""))
                {
                    OnkoKunnossa = false;
                }
                else if (Kuudes)
                {
                    if (Sixth == null || Sixth.Name() == "")
                    {
                        OnkoKunnossa = false;
                    }
                }
            }

            // Checks for duplicates with == among the slots in use. With PLKM 4, C is first
            // replaced by a new empty Player and the six pairs of LW, RW, LD and RD are compared.
            // With PLKM 3, both wings are replaced and the three pairs of C, LD and RD are
            // compared; otherwise all ten pairs of the five skaters are compared.
            if (PLKM == 4)
            {
                C = new Player { }; 
                if (LW == RW || LW == LD || LW == RD || RW == LD || RW == RD || LD == RD)
                {
                    OnkoKunnossa = false;
                }
            }
            else if (PLKM == 3)
            {
                LW = new Player { }; 
                RW = new Player { }; 
                if (C == LD || C == RD || LD == RD)
                {
                    OnkoKunnossa = false;
                }
            }
            else if (C == LW || C == RW || C == LD || C == RD || LW == RW || LW == LD || LW == RD || RW == LD || RW == RD || LD == RD)
            {
                OnkoKunnossa = false;
            }
            // When Kuudes is set, Sixth must differ from all five slots. In the four- and
            // three-skater modes the replaced slots hold the new Player objects created above.
            if (Kuudes)
            {
                if (Sixth == LW || Sixth == C || Sixth == RW || Sixth == LD || Sixth == RD)
                {
                    OnkoKunnossa = false;
                }
            }

            // Availability is checked only while OnkoKunnossa is still true, and by then every
            // slot read here has passed the null check above. A player fails if Tilasto.Pullassa
            // is set, the penalty type is anything but Penaluokka.EiRankkaria, or the injury type
            // is anything but Loukkaantunut.EiLoukkaantunut. Wings are skipped with PLKM 3 and the
            // centre with PLKM 4, matching the slots replaced above.
            if (OnkoKunnossa)
            {
                if (PLKM != 3)
                {
                    if (LW.Tilasto.Pullassa || LW.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.EiRankkaria || LW.Tilasto.Loukkaantumistyyppi != Loukkaantunut.EiLoukkaantunut)
                    {
                        OnkoKunnossa = false;
                    }
                    if (RW.Tilasto.Pullassa || RW.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.EiRankkaria || RW.Tilasto.Loukkaantumistyyppi != Loukkaantunut.EiLoukkaantunut)
                    {
                        OnkoKunnossa = false;
                    }
                }
                if (PLKM != 4)
                {
                    if (C.Tilasto.Pullassa || C.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.EiRankkaria || C.Tilasto.Loukkaantumistyyppi != Loukkaantunut.EiLoukkaantunut)
                    {
                        OnkoKunnossa = false;
                    }
                }
                if (Kuudes)
                {
                    if (Sixth.Tilasto.Pullassa || Sixth.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.EiRankkaria || Sixth.Tilasto.Loukkaantumistyyppi != Loukkaantunut.EiLoukkaantunut)
                    {
                        OnkoKunnossa = false;
                    }
                }

                if (LD.Tilasto.Pullassa || LD.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.EiRankkaria || LD.Tilasto.Loukkaantumistyyppi != Loukkaantunut.EiLoukkaantunut)
                {
                    OnkoKunnossa = false;
                }
                if (RD.Tilasto.Pullassa || RD.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.EiRankkaria || RD.Tilasto.Loukkaantumistyyppi != Loukkaantunut.EiLoukkaantunut)
                {
                    OnkoKunnossa = false;
                }
            }

            // Lerppahuomaa marks a puck carrier that has moved to another slot. KeppoJattanut and
            // KeraajaMaalissa record that the user backed out of a goalie-pull confirmation, and
            // either one blocks every outcome below.
            bool Lerppahuomaa = false;
            bool KeppoJattanut = false;
            bool KeraajaMaalissa = false;

            // Applies only while the team holds the puck. If Kiekollinen is one of the chosen
            // players but sits in a slot other than KiekollisenPaikka, Lerppahuomaa is set. Slots
            // are checked in the order LD, RD, LW, C, RW, Sixth, and the first match decides; a
            // carrier in no slot sets nothing.
            if (KiekkoOnJoukkueenPelaajalla)
            {
                if (Kiekollinen == LD && KiekollisenPaikka != Paikka.LD)
                {
                    Lerppahuomaa = true;
                }
                else if (Kiekollinen == RD && KiekollisenPaikka != Paikka.RD)
                {
                    Lerppahuomaa = true;
                }
                else if (Kiekollinen == LW && KiekollisenPaikka != Paikka.LW)
                {
                    Lerppahuomaa = true;
                }
                else if (Kiekollinen == C && KiekollisenPaikka != Paikka.C)
                {
                    Lerppahuomaa = true;
                }
                else if (Kiekollinen == RW && KiekollisenPaikka != Paikka.RW)
                {
                    Lerppahuomaa = true;
                }
                else if (Kuudes && Kiekollinen == Sixth && KiekollisenPaikka != Paikka.Kuudes)
                {
                    Lerppahuomaa = true;
                }
            }
            // With the goalie pulled and Ruudut below 140, two OK/Cancel dialogs ask whether the
            // league's gentlemen's rule against pulling the goalie before 56:00 is being broken
            // knowingly. Cancel at either dialog sets KeppoJattanut.
            if (Kuudes && Ruudut < 140)
            {
                Form Huomaa = new ValitusOKCancel("Huom. Aika!", "Liigan herrasmiessääntöjen mukaan maalivahtia ei tule ottaa pois ennen aikaa 56:00. Rikotko tietoisesti herrasmiessääntöä?");
                Huomaa.ShowDialog();
                if (Huomaa.DialogResult == DialogResult.OK)
                {
                    Form Huomaa2 = new ValitusOKCancel("Huom. Aika!", "Rikotko TIETOISESTI herrasmiessääntöä?");
                    Huomaa2.ShowDialog();
                    if (Huomaa2.DialogResult != DialogResult.OK)
                    {
                        KeppoJattanut = true;
                    }
                }
                else KeppoJattanut = true;
            }
            // Skipped if the previous question was already cancelled. When Kuudes is set and
            // MaalitItsella >= MaalitToisella (for example 2 against 2), the user must confirm
            // twice. Cancel at the first dialog sets KeppoJattanut, and Cancel at the second sets
            // KeraajaMaalissa.
            if (!KeppoJattanut && Kuudes && MaalitItsella >= MaalitToisella)
            {
                Form Huomaa = new ValitusOKCancel("Huom. Tilanne!", "Nyt maalivahti on poissa vaikka et ole tappiolla. Haluatko todella jatkaa?");
                Huomaa.ShowDialog();
                if (Huomaa.DialogResult == DialogResult.OK)
                {
                    Form Huomaa2 = new ValitusOKCancel("Huom. Tilanne!", "TODELLA?");
                    Huomaa2.ShowDialog();
                    if (Huomaa2.DialogResult != DialogResult.OK)
                    {
                        KeraajaMaalissa = true;
                    }
                }
                else KeppoJattanut = true;
            }
            
            // Closing needs all four conditions. Assigning DialogResult on a modal form closes it
            // with that result.
            if (OnkoKunnossa && !Lerppahuomaa && !KeppoJattanut && !KeraajaMaalissa)
            {
                DialogResult = DialogResult.OK;
            }
            else if(!OnkoKunnossa && !KeppoJattanut && !KeraajaMaalissa)
            {
                // An invalid selection takes precedence over the carrier message: when both apply,
                // only Urputus is shown. If the user cancelled a confirmation, no message appears
                // and the form stays open.
                Urputus();
            }
            else if(Lerppahuomaa && !KeppoJattanut && !KeraajaMaalissa)
            {
                // Reached only when the selection is valid but the puck carrier changed slots.
                Lerputus();
            }
        }

        /// <summary>
        /// Setting DialogResult to Cancel closes the modal form without any validation.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Releases the components container when disposing is true, then lets the base Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
