/*
 * Keeps a line-up form's player menus, goaltender slot and colours in step with the team data held
 * in Koksu. The `*vaara*_CheckedChanged` handlers write a defender slot's checkbox into the line
 * data of whichever strength button is checked (Tasa5 or Ylivoima5), then refill that slot's menu
 * through PelaajatMenuun. The strength click handlers load a whole strength while EiTehdaMuutoksia
 * is true, so the handlers fired by that load write nothing back, and then refresh every slot's
 * extra boxes. Kuudes is shared between the Gvaara handler, MuutaOmaKuudes and
 * KaikkiMenuMuutokset. JoukkueVarit stores the button colours that the reset and click methods
 * reuse later.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using Yleisfunktiot;


namespace Peli
{
    public partial class Kentalliset : Form
    {
        /// <summary>
        /// Runs only for Tasa5 or Ylivoima5: with any other strength checked, Koksu is left
        /// untouched but the menu is still refilled. The currently selected player is passed on so
        /// the rebuilt menu can show him again.
        /// </summary>
        private void LDvaara5_CheckedChanged(object sender, EventArgs e)
        {
            // EiTehdaMuutoksia is true while Tasa5_Click or Ylivoima5_Click loads a strength, so
            // checkbox changes made by that load are not written back into Koksu.
            if(EiTehdaMuutoksia == false)
            {
                if(Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta5.LDvaara = LDvaara5.Checked;
                }
                else if(Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta5.LDvaara = LDvaara5.Checked;
                }
                // Runs after either branch or neither. With the box checked, LD draws from Pt;
                // unchecked, it falls back to Dt (see PelaajatMenuun).
                PelaajatMenuun(LDmenu5, Paikka.LD, (Player)LDmenu5.SelectedItem, LDvaara5.Checked, LDlisa5, LDlisa5b, LDinfo5);
            }
        }

        /// <summary>
        /// Same steps as LDvaara5_CheckedChanged, applied to RD slot 1 of the checked strength.
        /// </summary>
        private void RDvaara1_CheckedChanged(object sender, EventArgs e)
        {
            if (EiTehdaMuutoksia == false)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta1.RDvaara = RDvaara1.Checked;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta1.RDvaara = RDvaara1.Checked;
                }
                // Checked gives this RD slot the Pt list; unchecked gives the Dt list.
                PelaajatMenuun(RDmenu1, Paikka.RD, (Player)RDmenu1.SelectedItem, RDvaara1.Checked, RDlisa1, RDlisa1b, RDinfo1);
            }
        }

        /// <summary>
        /// RD slot 2 counterpart of the handlers above.
        /// </summary>
        private void RDvaara2_CheckedChanged(object sender, EventArgs e)
        {
            if (EiTehdaMuutoksia == false)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta2.RDvaara = RDvaara2.Checked;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta2.RDvaara = RDvaara2.Checked;
                }
                PelaajatMenuun(RDmenu2, Paikka.RD, (Player)RDmenu2.SelectedItem, RDvaara2.Checked, RDlisa2, RDlisa2b, RDinfo2);
            }
        }

        /// <summary>
        /// RD slot 3 counterpart of the handlers above.
        /// </summary>
        private void RDvaara3_CheckedChanged(object sender, EventArgs e)
        {
            if (EiTehdaMuutoksia == false)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta3.RDvaara = RDvaara3.Checked;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta3.RDvaara = RDvaara3.Checked;
                }
                PelaajatMenuun(RDmenu3, Paikka.RD, (Player)RDmenu3.SelectedItem, RDvaara3.Checked, RDlisa3, RDlisa3b, RDinfo3);
            }
        }

        /// <summary>
        /// RD slot 4 counterpart of the handlers above.
        /// </summary>
        private void RDvaara4_CheckedChanged(object sender, EventArgs e)
        {
            if (EiTehdaMuutoksia == false)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta4.RDvaara = RDvaara4.Checked;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta4.RDvaara = RDvaara4.Checked;
                }
                PelaajatMenuun(RDmenu4, Paikka.RD, (Player)RDmenu4.SelectedItem, RDvaara4.Checked, RDlisa4, RDlisa4b, RDinfo4);
            }
        }

        /// <summary>
        /// RD slot 5 counterpart of the handlers above.
        /// </summary>
        private void RDvaara5_CheckedChanged(object sender, EventArgs e)
        {
            if (EiTehdaMuutoksia == false)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta5.RDvaara = RDvaara5.Checked;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta5.RDvaara = RDvaara5.Checked;
                }
                PelaajatMenuun(RDmenu5, Paikka.RD, (Player)RDmenu5.SelectedItem, RDvaara5.Checked, RDlisa5, RDlisa5b, RDinfo5);
            }
        }

        /// <summary>
        /// Switches the goaltender slot between a free choice from Pt and a single fixed
        /// goalkeeper. Unlike the defender handlers, it does not check EiTehdaMuutoksia.
        /// </summary>
        private void Gvaara_CheckedChanged(object sender, EventArgs e)
        {
            // Cleared first so neither branch leaves items from the previous mode behind.
            Gmenu.Items.Clear();

            if(Gvaara.Checked)            
            {
                // Kuudes is later read by KaikkiMenuMuutokset and MuutaOmaKuudes.
                Kuudes = true;
                // Pt must hold at least one entry, because SelectedIndex 0 is set below and would
                // throw on an empty list.
                for (int i = 0; i < Pt.Count; i++)
                {
                    Gmenu.Items.Add((Player)Pt[i]);
                }
                // Going through -1 makes the move to 0 a real index change, so any selection
                // handler for Gmenu runs on the first entry.
                Gmenu.SelectedIndex = -1;
                Gmenu.SelectedIndex = 0;

            }
            else
            {
                Kuudes = false;
                // VaraMokkeOn decides which keeper goes into G and becomes the menu's only item.
                // For example, false puts AloittavaMaalivahti there.
                if (VaraMokkeOn)
                {
                    G = Koksu.VaraMaalivahti;
                    Gmenu.Items.Add(Koksu.VaraMaalivahti);
                }
                else
                {
                    G = Koksu.AloittavaMaalivahti;
                    Gmenu.Items.Add(Koksu.AloittavaMaalivahti);
                }
                Gmenu.SelectedIndex = 0;
            }

            // Brings the label in line with the Kuudes value just set.
            MuutaOmaKuudes();
        }

        /// <summary>
        /// When Kuudes is false, the label is hidden rather than removed: empty text with
        /// foreground and background both equal to the form colour.
        /// </summary>
        internal void MuutaOmaKuudes()
        {
            if (Kuudes)
            {
                // A lime background with black text makes the state stand out whatever team
                // colours JoukkueVarit has applied.
                OmaMokke.Text = "Mokke poissa";
                OmaMokke.BackColor = Color.Lime;
                OmaMokke.ForeColor = Color.Black;
            }
            else
            {
                OmaMokke.Text = "";
                OmaMokke.BackColor = BackColor;
                // Uses the form's current BackColor, so calling this after a colour change keeps
                // the hidden label invisible.
                OmaMokke.ForeColor = BackColor;
            }

        }

        /// <summary>
        /// Returns all five Ketju buttons to the unpressed colours stored by JoukkueVarit. A caller
        /// then repaints the chosen one.
        /// </summary>
        private void PalautaNapit() // Ketjuvalinta
        {
            Ketju1.BackColor = NappiVari;
            Ketju2.BackColor = NappiVari;
            Ketju3.BackColor = NappiVari;
            Ketju4.BackColor = NappiVari;
            Ketju5.BackColor = NappiVari;
            Ketju1.ForeColor = NappiVariEtu;
            Ketju2.ForeColor = NappiVariEtu;
            Ketju3.ForeColor = NappiVariEtu;
            Ketju4.ForeColor = NappiVariEtu;
            Ketju5.ForeColor = NappiVariEtu;
        }
        /// <summary>
        /// Same reset for the five PakkiPari buttons.
        /// </summary>
        private void PalautaPakkiNapit() // Pakkiparivalinta
        {
            PakkiPari1.BackColor = NappiVari;
            PakkiPari2.BackColor = NappiVari;
            PakkiPari3.BackColor = NappiVari;
            PakkiPari4.BackColor = NappiVari;
            PakkiPari5.BackColor = NappiVari;
            PakkiPari1.ForeColor = NappiVariEtu;
            PakkiPari2.ForeColor = NappiVariEtu;
            PakkiPari3.ForeColor = NappiVariEtu;
            PakkiPari4.ForeColor = NappiVariEtu;
            PakkiPari5.ForeColor = NappiVariEtu;
        }
        /// <summary>
        /// Same reset for the seven strength buttons. Tasa5_Click and Ylivoima5_Click call it
        /// before painting their own button as pressed.
        /// </summary>
        private void PalautaVoimaNapit() // Voimavalinta
        {
            Tasa5.BackColor = NappiVari;
            Tasa4.BackColor = NappiVari;
            Tasa3.BackColor = NappiVari;
            Ylivoima5.BackColor = NappiVari;
            Ylivoima4.BackColor = NappiVari;
            Alivoima4.BackColor = NappiVari;
            Alivoima3.BackColor = NappiVari;
            Tasa5.ForeColor = NappiVariEtu;
            Tasa4.ForeColor = NappiVariEtu;
            Tasa3.ForeColor = NappiVariEtu;
            Ylivoima5.ForeColor = NappiVariEtu;
            Ylivoima4.ForeColor = NappiVariEtu;
            Alivoima4.ForeColor = NappiVariEtu;
            Alivoima3.ForeColor = NappiVariEtu;
        }

        /// <summary>
        /// ApuVari1 with ApuTekstiVari1 is the unpressed button look, and ApuVari2 with
        /// ApuTekstiVari2 is the pressed look. The stored fields are reused by the Palauta methods
        /// and the strength click handlers, so this should run before them for the colours to
        /// match.
        /// </summary>
        internal void JoukkueVarit(Color PaaVari, Color ApuVari1, Color ApuVari2, Color TekstiVari, Color ApuTekstiVari1, Color ApuTekstiVari2)
        {
            // Stores the colour fields first; the rest of the method paints controls from the
            // parameters directly.
            BackColor = PaaVari;
            NappiVari = ApuVari1;
            PainettuVari = ApuVari2;
            PainettuVariEtu = ApuTekstiVari2;
            NappiVariEtu = ApuTekstiVari1;

            textBox16.BackColor = PaaVari;
            AikaBox.BackColor = PaaVari;
            TilanneKentta.BackColor = PaaVari;
            Pelitilanne.BackColor = PaaVari;
            Tarkennus.BackColor = PaaVari;

            VastustajanMokke.BackColor = PaaVari;
            // The OmaMokke label gets the plain background here. MuutaOmaKuudes overrides it with
            // lime while Kuudes is true.
            OmaMokke.BackColor = PaaVari;

            groupBox1.BackColor = PaaVari;
            groupBox2.BackColor = PaaVari;
            groupBox3.BackColor = PaaVari;

            // Taustavaritaan napit niiden ominaisuuksien perusteella

            Ketju1.BackColor = ApuVari2;
            // Ketju1, PakkiPari1 and Tasa5 are painted as pressed, and every other button in their
            // group as unpressed.
            Ketju2.BackColor = ApuVari1;
            Ketju3.BackColor = ApuVari1;
            Ketju4.BackColor = ApuVari1;
            Ketju5.BackColor = ApuVari1;

            PakkiPari1.BackColor = ApuVari2;
            PakkiPari2.BackColor = ApuVari1;
            PakkiPari3.BackColor = ApuVari1;
            PakkiPari4.BackColor = ApuVari1;
            PakkiPari5.BackColor = ApuVari1;

            Nappi_arvot.BackColor = ApuVari1;

            Tasa5.BackColor = ApuVari2;
            Tasa4.BackColor = ApuVari1;
            Tasa3.BackColor = ApuVari1;
            Ylivoima5.BackColor = ApuVari1;
            Ylivoima4.BackColor = ApuVari1;
            Alivoima4.BackColor = ApuVari1;
            Alivoima3.BackColor = ApuVari1;

            OKnappi.BackColor = ApuVari1;
            Cancel.BackColor = ApuVari1;

            // FlatAppearance.CheckedBackColor sets the background a flat-style button shows while
            // it is checked. Every button here uses the pressed colour for that.
            Ketju1.FlatAppearance.CheckedBackColor = ApuVari2;
            Ketju2.FlatAppearance.CheckedBackColor = ApuVari2;
            Ketju3.FlatAppearance.CheckedBackColor = ApuVari2;
            Ketju4.FlatAppearance.CheckedBackColor = ApuVari2;
            Ketju5.FlatAppearance.CheckedBackColor = ApuVari2;

            PakkiPari1.FlatAppearance.CheckedBackColor = ApuVari2;
            PakkiPari2.FlatAppearance.CheckedBackColor = ApuVari2;
            PakkiPari3.FlatAppearance.CheckedBackColor = ApuVari2;
            PakkiPari4.FlatAppearance.CheckedBackColor = ApuVari2;
            PakkiPari5.FlatAppearance.CheckedBackColor = ApuVari2;

            Nappi_arvot.FlatAppearance.CheckedBackColor = ApuVari2;

            Tasa5.FlatAppearance.CheckedBackColor = ApuVari2;
            Tasa4.FlatAppearance.CheckedBackColor = ApuVari2;
            Tasa3.FlatAppearance.CheckedBackColor = ApuVari2;
            Ylivoima5.FlatAppearance.CheckedBackColor = ApuVari2;
            Ylivoima4.FlatAppearance.CheckedBackColor = ApuVari2;
            Alivoima4.FlatAppearance.CheckedBackColor = ApuVari2;
            Alivoima3.FlatAppearance.CheckedBackColor = ApuVari2;

            OKnappi.FlatAppearance.CheckedBackColor = ApuVari2;
            Cancel.FlatAppearance.CheckedBackColor = ApuVari2;

            // The form's ForeColor is set, and several boxes also get TekstiVari explicitly.
            ForeColor = TekstiVari;

            textBox16.ForeColor = TekstiVari;
            AikaBox.ForeColor = TekstiVari;

            TilanneKentta.ForeColor = TekstiVari;
            Pelitilanne.ForeColor = TekstiVari;
            Tarkennus.ForeColor = TekstiVari;

            // Tekstivaritaan napit niiden ominaisuuksien perusteella
            Ketju1.ForeColor = ApuTekstiVari2;
            // Text colours follow the same pressed/unpressed split as the background colours
            // above.
            Ketju2.ForeColor = ApuTekstiVari1;
            Ketju3.ForeColor = ApuTekstiVari1;
            Ketju4.ForeColor = ApuTekstiVari1;
            Ketju5.ForeColor = ApuTekstiVari1;

            PakkiPari1.ForeColor = ApuTekstiVari2;
            PakkiPari2.ForeColor = ApuTekstiVari1;
            PakkiPari3.ForeColor = ApuTekstiVari1;
            PakkiPari4.ForeColor = ApuTekstiVari1;
            PakkiPari5.ForeColor = ApuTekstiVari1;

            Nappi_arvot.ForeColor = ApuTekstiVari1;

            Tasa5.ForeColor = ApuTekstiVari2;
            Tasa4.ForeColor = ApuTekstiVari1;
            Tasa3.ForeColor = ApuTekstiVari1;
            Ylivoima5.ForeColor = ApuTekstiVari1;
            Ylivoima4.ForeColor = ApuTekstiVari1;
            Alivoima4.ForeColor = ApuTekstiVari1;
            Alivoima3.ForeColor = ApuTekstiVari1;

            OKnappi.ForeColor = ApuTekstiVari1;
            Cancel.ForeColor = ApuTekstiVari1;
        }

        /// <summary>
        /// Repaints the form and a fixed set of panels and labels with one colour. The stored
        /// button colour fields, groupBox3 and the other buttons keep their current values.
        /// </summary>
        internal void MuutaVarit(Color Vari)
        {
            BackColor = Vari;
            TilanneKentta.BackColor = Vari;
            VastustajanMokke.BackColor = Vari;
            Tarkennus.BackColor = Vari;
            groupBox1.BackColor = Vari;
            groupBox2.BackColor = Vari;
            AikaBox.BackColor = Vari;
            textBox16.BackColor = Vari;
            Pelitilanne.BackColor = Vari;
            OmaMokke.BackColor = Vari;
            Nappi_arvot.BackColor = Vari;

        }

        /// <summary>
        /// Mirrors MuutaOmaKuudes for the opponent's label: lime with black text when set,
        /// otherwise empty text drawn in the form colour.
        /// </summary>
        internal void MuutaVastustajanKuudes(Boolean KuudesVastustajalla)
        {
            if (KuudesVastustajalla)
            {
                VastustajanMokke.Text = "Vastustajalla mokke poissa";
                VastustajanMokke.BackColor = Color.Lime;
                VastustajanMokke.ForeColor = Color.Black;
            }
            else
            {
                VastustajanMokke.Text = "";
                VastustajanMokke.BackColor = BackColor;
                VastustajanMokke.ForeColor = BackColor;
            }
        }

        /// <summary>
        /// Refills one slot's menu from a list chosen by position and the slot's checkbox, tries to
        /// reselect the previous player, then refreshes the slot's extra boxes.
        /// </summary>
        private void PelaajatMenuun(ComboBox KysMenu, Paikka Pelipaikka, Player SailytettavaPelaaja, Boolean VaaraPaikka, TextBox KysLisa, TextBox KysLisa2, TextBox KysInfo)
        {
            KysMenu.Items.Clear();
            // This new list is always replaced by one of the lists below. The assignments copy
            // only the reference, and the loop just reads from it.
            ArrayList AP = new ArrayList();

            // The checkbox wins over position. For example, RD with VaaraPaikka true gets Pt,
            // while C with VaaraPaikka true gets Ft instead of Ct.
            if (VaaraPaikka && (Pelipaikka == Paikka.LD || Pelipaikka == Paikka.RD))
            {
                AP = Pt;
            }
            else if (VaaraPaikka)
            {
                AP = Ft;
            }
            else if (Pelipaikka == Paikka.LW)
            {
                AP = LWt;
            }
            else if (Pelipaikka == Paikka.C)
            {
                AP = Ct;
            }
            else if (Pelipaikka == Paikka.RW)
            {
                AP = RWt;
            }
            else
            {
                // Reached for LD, RD and any other position without VaaraPaikka, so Paikka.G would
                // also land on Dt here.
                AP = Dt;
            }

            foreach (Player p in AP)
            {
                KysMenu.Items.Add(p);
            }

            // Restores the player held before the rebuild when he is in the new list.
            KysMenu.SelectedItem = SailytettavaPelaaja;
            // Refreshes the extra boxes only after the menu and its selection are final.
            Menumuutokset(KysMenu, KysLisa, KysLisa2, KysInfo, Pelipaikka);
        }

        /// <summary>
        /// Loads the Koksu.Tasa5 line-up into the form and marks Tasa5 as the pressed strength
        /// button.
        /// </summary>
        private void Tasa5_Click(object sender, EventArgs e)
        {
            // Must be set before LaitaPelaajat so that checkbox handlers fired by the load do not
            // write to Koksu. It must be reset before the final refresh.
            EiTehdaMuutoksia = true;
            LaitaPelaajat(Koksu.Tasa5, true, false);
            PalautaVoimaNapit();
            Tasa5.BackColor = PainettuVari;
            Tasa5.ForeColor = PainettuVariEtu;

            // Ketju_5vs5 holds the chain chosen for this strength. Values 1 to 5 give focus to the
            // matching Ketju button; any other value selects none.
            switch (Ketju_5vs5)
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
                default:
                    break;
            }

            // Same by Pakkipari_5vs5 for the defence-pair buttons.
            switch (Pakkipari_5vs5)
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
                default:
                    break;
            }

            EiTehdaMuutoksia = false;
            // Runs once after loading, with changes allowed again, so every slot's extra boxes
            // match the loaded players.
            KaikkiMenuMuutokset();
        }

        /// <summary>
        /// Refreshes 25 skater slots, five each in the order LW, C, RW, LD, RD. The goaltender slot
        /// is refreshed too, but only while Kuudes is true.
        /// </summary>
        private void KaikkiMenuMuutokset()
        {
            Menumuutokset(LWmenu1, LWlisa1, LWlisa1b, LWinfo1, Paikka.LW);
            Menumuutokset(LWmenu2, LWlisa2, LWlisa2b, LWinfo2, Paikka.LW);
            Menumuutokset(LWmenu3, LWlisa3, LWlisa3b, LWinfo3, Paikka.LW);
            Menumuutokset(LWmenu4, LWlisa4, LWlisa4b, LWinfo4, Paikka.LW);
            Menumuutokset(LWmenu5, LWlisa5, LWlisa5b, LWinfo5, Paikka.LW);

            Menumuutokset(Cmenu1, Clisa1, Clisa1b, Cinfo1, Paikka.C);
            Menumuutokset(Cmenu2, Clisa2, Clisa2b, Cinfo2, Paikka.C);
            Menumuutokset(Cmenu3, Clisa3, Clisa3b, Cinfo3, Paikka.C);
            Menumuutokset(Cmenu4, Clisa4, Clisa4b, Cinfo4, Paikka.C);
            Menumuutokset(Cmenu5, Clisa5, Clisa5b, Cinfo5, Paikka.C);

            Menumuutokset(RWmenu1, RWlisa1, RWlisa1b, RWinfo1, Paikka.RW);
            Menumuutokset(RWmenu2, RWlisa2, RWlisa2b, RWinfo2, Paikka.RW);
            Menumuutokset(RWmenu3, RWlisa3, RWlisa3b, RWinfo3, Paikka.RW);
            Menumuutokset(RWmenu4, RWlisa4, RWlisa4b, RWinfo4, Paikka.RW);
            Menumuutokset(RWmenu5, RWlisa5, RWlisa5b, RWinfo5, Paikka.RW);

            Menumuutokset(LDmenu1, LDlisa1, LDlisa1b, LDinfo1, Paikka.LD);
            Menumuutokset(LDmenu2, LDlisa2, LDlisa2b, LDinfo2, Paikka.LD);
            Menumuutokset(LDmenu3, LDlisa3, LDlisa3b, LDinfo3, Paikka.LD);
            Menumuutokset(LDmenu4, LDlisa4, LDlisa4b, LDinfo4, Paikka.LD);
            Menumuutokset(LDmenu5, LDlisa5, LDlisa5b, LDinfo5, Paikka.LD);

            Menumuutokset(RDmenu1, RDlisa1, RDlisa1b, RDinfo1, Paikka.RD);
            Menumuutokset(RDmenu2, RDlisa2, RDlisa2b, RDinfo2, Paikka.RD);
            Menumuutokset(RDmenu3, RDlisa3, RDlisa3b, RDinfo3, Paikka.RD);
            Menumuutokset(RDmenu4, RDlisa4, RDlisa4b, RDinfo4, Paikka.RD);
            Menumuutokset(RDmenu5, RDlisa5, RDlisa5b, RDinfo5, Paikka.RD);

            // Without Kuudes, Gmenu holds only the fixed goalkeeper and is not refreshed here.
            if (Kuudes)
            {
                Menumuutokset(Gmenu, Glisa, Glisab, Ginfo, Paikka.G);
            }
        }



        /// <summary>
        /// Same steps as Tasa5_Click, with Koksu.Ylivoima5, the other pair of flags for
        /// LaitaPelaajat, and the Ketju_YV5 and Pakkipari_YV5 selections.
        /// </summary>
        private void Ylivoima5_Click(object sender, EventArgs e)
        {
            // Suppresses the write-back handlers during the load, as in Tasa5_Click.
            EiTehdaMuutoksia = true;
            LaitaPelaajat(Koksu.Ylivoima5, false, true);
            PalautaVoimaNapit();
            Ylivoima5.BackColor = PainettuVari;
            Ylivoima5.ForeColor = PainettuVariEtu;

            switch (Ketju_YV5)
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
                default:
                    break;
            }

            switch (Pakkipari_YV5)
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
                default:
                    break;
            }

            EiTehdaMuutoksia = false;
            // Runs after the flag is cleared, as in Tasa5_Click.
            KaikkiMenuMuutokset();
        }
    }
}
