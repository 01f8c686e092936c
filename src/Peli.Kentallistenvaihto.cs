/*
 * Runs the line-change dialog for one team of an ice hockey game and applies the result to the
 * shared game state in T, along with several smaller helpers for the same form. Kentallistenvaihto
 * fills the team's Kentalliset dialog with the puck carrier, opponent sixth-attacker flag, player
 * counts, penalty lists and goalie slot, then blocks on ShowDialog. On OK, each position whose
 * chosen player differs from the one on ice is swapped through PelaajaKentalta then
 * PelaajaKentalle; if that position holds the puck carrier who may not be changed yet, the swap is
 * instead recorded in T for later. The other methods handle a goalie being sent off, rolling and
 * triggering a too-many-men bench penalty, colouring the line-call buttons by tactic, resetting to
 * the faceoff state, and appending commentary text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Yleisfunktiot;

namespace Peli
{
    public partial class Peli
    {
        /// <summary>
        /// Koti picks the home team (true) or the visitors (false), and each branch works only on
        /// KentallisetH or KentallisetV. Because ShowDialog blocks, everything after it runs only
        /// after the user has closed the dialog.
        /// </summary>
        private void Kentallistenvaihto(bool Koti)
        {
            AjatLisaRuutuihin();
            // Back is asked to cancel before the modal dialog takes over the form.
            Back.CancelAsync();
            Selostusloppuun();
            // If the changing team currently holds the puck, any earlier deferred carrier change
            // is cleared here; it is set again below if the carrier's slot is still blocked.
            if (T.KieJouKoti == Koti) { T.KiekollinenOnVaihdettava = false; }
            if (Koti)
            {
                // The dialog is told who carries the puck only during live play and only when this
                // team has it. Otherwise the flag is cleared so a carrier from an earlier call
                // does not linger.
                if (T.Tila == Pelintila.Pelitilanne && T.KieJouKoti)
                {
                    KentallisetH.KiekkoOnJoukkueenPelaajalla = true;
                    KentallisetH.Kiekollinen = T.Kiekollinen;
                    KentallisetH.KiekollisenPaikka = T.KiekollisenPaikka;
                }
                else
                {
                    KentallisetH.KiekkoOnJoukkueenPelaajalla = false;
                }

                KentallisetH.DesktopLocation = new Point(50, 50);
                // The opponent's sixth-attacker flag is passed, and the count call takes own team
                // first, then opponent; the visitor branch mirrors this with PlkmV first and
                // false.
                KentallisetH.MuutaVastustajanKuudes(T.KuudesV);
                KentallisetH.MuutaPLKMteksti(T.PlkmH, T.PlkmV, true);

                // Once Gvaara is checked it is locked, except in the AlkuLaukaus state where it
                // can be changed again.
                if (KentallisetH.Gvaara.Checked && T.Tila != Pelintila.AlkuLaukaus) { KentallisetH.Gvaara.Enabled = false; }
                else { KentallisetH.Gvaara.Enabled = true; }

                // The four penalty lists are emptied before copying so repeated calls do not pile
                // up entries. Items are then copied one by one from the main form's lists of the
                // same names, so the dialog shows both teams' penalties.
                KentallisetH.PenaAikaH.Items.Clear();
                KentallisetH.PenaAikaV.Items.Clear();
                KentallisetH.PenaBoxH.Items.Clear();
                KentallisetH.PenaBoxV.Items.Clear();
                for (int a = 0; a < PenaAikaH.Items.Count; a++) { KentallisetH.PenaAikaH.Items.Add(PenaAikaH.Items[a]); }
                for (int a = 0; a < PenaAikaV.Items.Count; a++) { KentallisetH.PenaAikaV.Items.Add(PenaAikaV.Items[a]); }
                for (int a = 0; a < PenaBoxH.Items.Count; a++) { KentallisetH.PenaBoxH.Items.Add(PenaBoxH.Items[a]); }
                for (int a = 0; a < PenaBoxV.Items.Count; a++) { KentallisetH.PenaBoxV.Items.Add(PenaBoxV.Items[a]); }
            }
            else
            {
                // Same as the home branch, but the visitors hold the puck only when KieJouKoti is
                // false.
                if (T.Tila == Pelintila.Pelitilanne && !T.KieJouKoti)
                {
                    KentallisetV.KiekkoOnJoukkueenPelaajalla = true;
                    KentallisetV.Kiekollinen = T.Kiekollinen;
                    KentallisetV.KiekollisenPaikka = T.KiekollisenPaikka;
                }
                else
                {
                    KentallisetV.KiekkoOnJoukkueenPelaajalla = false;
                }

                KentallisetV.DesktopLocation = new Point(50, 50);
                KentallisetV.MuutaVastustajanKuudes(T.KuudesH);
                KentallisetV.MuutaPLKMteksti(T.PlkmV, T.PlkmH, false);

                if (KentallisetV.Gvaara.Checked && T.Tila != Pelintila.AlkuLaukaus) { KentallisetV.Gvaara.Enabled = false; }
                else { KentallisetV.Gvaara.Enabled = true; }

                KentallisetV.PenaAikaH.Items.Clear();
                KentallisetV.PenaAikaV.Items.Clear();
                KentallisetV.PenaBoxH.Items.Clear();
                KentallisetV.PenaBoxV.Items.Clear();
                for (int a = 0; a < PenaAikaH.Items.Count; a++) { KentallisetV.PenaAikaH.Items.Add(PenaAikaH.Items[a]); }
                for (int a = 0; a < PenaAikaV.Items.Count; a++) { KentallisetV.PenaAikaV.Items.Add(PenaAikaV.Items[a]); }
                for (int a = 0; a < PenaBoxH.Items.Count; a++) { KentallisetV.PenaBoxH.Items.Add(PenaBoxH.Items[a]); }
                for (int a = 0; a < PenaBoxV.Items.Count; a++) { KentallisetV.PenaBoxV.Items.Add(PenaBoxV.Items[a]); }
            }

            // Info texts are refreshed after the dialog's fields are set and before it is shown.
            MuutaKentallisetInfoTekstit(Koti);
            AjatLisaRuutuihin();

            if (Koti)
            {
                // Only the home branch does this. It stores the current selections of both dialogs
                // into T before the home dialog opens.
                T.KentallisetHLW = KentallisetH.LW;
                T.KentallisetHC = KentallisetH.C;
                T.KentallisetHRW = KentallisetH.RW;
                T.KentallisetHLD = KentallisetH.LD;
                T.KentallisetHRD = KentallisetH.RD;
                T.KentallisetHSixth = KentallisetH.Sixth;

                T.KentallisetVLW = KentallisetV.LW;
                T.KentallisetVC = KentallisetV.C;
                T.KentallisetVRW = KentallisetV.RW;
                T.KentallisetVLD = KentallisetV.LD;
                T.KentallisetVRD = KentallisetV.RD;
                T.KentallisetVSixth = KentallisetV.Sixth;

                // The player count must be set before KentallistenvaihtoApufunktio prepares the
                // dialog.
                KentallisetH.PLKM = T.PlkmH;
                KentallistenvaihtoApufunktio(KentallisetH);

                // With the goalie pulled, the dialog's goalie slot shows the sixth skater, with
                // colours and text from Pelivarit. A null or unnamed player gets empty time boxes.
                // Otherwise a named goalie GH is shown on the plain background with its IRPC text.
                if (T.KuudesH)
                {
                    Player GP = T.SixthH;
                    Pelivarit Vari = new Pelivarit(GP, TaustaVari, InfoFontti);
                    KentallisetH.Ginfo.BackColor = Vari.PelaajanTaustaVari();
                    KentallisetH.Ginfo.ForeColor = Vari.PelaajanTekstiVari();
                    KentallisetH.Ginfo.Text = Vari.PelaajanInfoTeksti();
                    KentallisetH.Glisa.BackColor = Vari.PeliAjanTaustaVari();
                    KentallisetH.Glisa.ForeColor = Vari.PeliAjanTekstiVari();
                    KentallisetH.Glisab.BackColor = Vari.VaihtoAjanTaustaVari();
                    if (GP != null && GP.FirstName != "")
                    {
                        KentallisetH.Glisa.Text = GP.Tilasto.PelaajanPeliAika().Teksti();
                        KentallisetH.Glisab.Text = GP.Tilasto.PelaajanVaihtoAika().Teksti();
                    }
                    else
                    {
                        KentallisetH.Glisa.Text = "";
                        KentallisetH.Glisab.Text = "";
                    }

                }
                else if (T.GH != null && T.GH.FirstName != "")
                {
                    KentallisetH.Glisa.BackColor = TaustaVari;
                    KentallisetH.Glisab.BackColor = TaustaVari;
                    KentallisetH.Glisa.Text = "";
                    KentallisetH.Glisab.Text = "";
                    KentallisetH.Ginfo.BackColor = TaustaVari;
                    KentallisetH.Ginfo.Text = T.GH.IRPC;
                }

                // Any result other than OK leaves the players on ice unchanged. The line-up sets
                // and tactic at the end of the method are still stored whatever the result.
                KentallisetH.ShowDialog();
                if (KentallisetH.DialogResult == DialogResult.OK)
                {
                    // The center slot is compared only when the count is not 4, and the wings only
                    // when it is not 3. With PlkmH == 4, both wings and both defence are checked
                    // but C is skipped; with 3, only C and the defence.
                    if (T.PlkmH != 4 && T.CH != KentallisetH.C)
                    {
                        // The swap goes ahead unless this slot holds the home puck carrier and
                        // KiekollisenSaaVaihtaa is false. For example, with home in possession,
                        // the carrier at C and changes not yet allowed, the swap is deferred as
                        // home, Paikka.C. KiekollisenPaikka names one slot, so at most one
                        // position per call can be deferred.
                        if (T.KiekollisenPaikka != Paikka.C || !T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                        {
                            // The old player leaves before the new one enters, at the same Paikka
                            // and for the same team.
                            PelaajaKentalta(T.CH, Paikka.C, Koti);
                            PelaajaKentalle(KentallisetH.C, Paikka.C, Koti);
                        }
                        else
                        {
                            T.KiekollinenOnVaihdettava = true;
                            T.VaihdettavanJoukkueOnKoti = true;
                            T.VaihdettavanPaikka = Paikka.C;
                        }
                    }
                    // The wing block is skipped as a whole when the team has 3 players.
                    if (T.PlkmH != 3)
                    {
                        if (T.LWH != KentallisetH.LW)
                        {
                            if (T.KiekollisenPaikka != Paikka.LW || !T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                            {
                                PelaajaKentalta(T.LWH, Paikka.LW, Koti);
                                PelaajaKentalle(KentallisetH.LW, Paikka.LW, Koti);
                            }
                            else
                            {
                                T.KiekollinenOnVaihdettava = true;
                                T.VaihdettavanJoukkueOnKoti = true;
                                T.VaihdettavanPaikka = Paikka.LW;
                            }
                        }
                        if (T.RWH != KentallisetH.RW)
                        {
                            if (T.KiekollisenPaikka != Paikka.RW || !T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                            {
                                PelaajaKentalta(T.RWH, Paikka.RW, Koti);
                                PelaajaKentalle(KentallisetH.RW, Paikka.RW, Koti);
                            }
                            else
                            {
                                T.KiekollinenOnVaihdettava = true;
                                T.VaihdettavanJoukkueOnKoti = true;
                                T.VaihdettavanPaikka = Paikka.RW;
                            }
                        }
                    }
                    // Defence slots are compared at every player count.
                    if (T.LDH != KentallisetH.LD)
                    {
                        if (T.KiekollisenPaikka != Paikka.LD || !T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                        {
                            PelaajaKentalta(T.LDH, Paikka.LD, Koti);
                            PelaajaKentalle(KentallisetH.LD, Paikka.LD, Koti);
                        }
                        else
                        {
                            T.KiekollinenOnVaihdettava = true;
                            T.VaihdettavanJoukkueOnKoti = true;
                            T.VaihdettavanPaikka = Paikka.LD;
                        }
                    }
                    if (T.RDH != KentallisetH.RD)
                    {
                        if (T.KiekollisenPaikka != Paikka.RD || !T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                        {
                            PelaajaKentalta(T.RDH, Paikka.RD, Koti);
                            PelaajaKentalle(KentallisetH.RD, Paikka.RD, Koti);
                        }
                        else
                        {
                            T.KiekollinenOnVaihdettava = true;
                            T.VaihdettavanJoukkueOnKoti = true;
                            T.VaihdettavanPaikka = Paikka.RD;
                        }
                    }
                    // The sixth attacker uses Paikka.MV, the goalie's slot. While the dialog keeps
                    // a sixth attacker, the goalie GH is marked off the ice.
                    if (KentallisetH.Kuudes)
                    {
                        if (T.SixthH != KentallisetH.Sixth)
                        {
                            if (T.KiekollisenPaikka != Paikka.MV || !T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                            {
                                PelaajaKentalta(T.SixthH, Paikka.MV, Koti);
                                PelaajaKentalle(KentallisetH.Sixth, Paikka.MV, Koti);
                            }
                            else
                            {
                                T.KiekollinenOnVaihdettava = true;
                                T.VaihdettavanJoukkueOnKoti = true;
                                T.VaihdettavanPaikka = Paikka.MV;
                            }
                        }
                        T.GH.Tilasto.Kentalla = false;
                    }
                    else if (T.KuudesH)
                    {
                        PelaajaKentalta(T.SixthH, Paikka.MV, true);
                        GHmenu.Items.Add(T.GH); GHmenu.SelectedIndex = 0;
                        GHinfo.Text = T.GH.IRPC;
                        T.GH.Tilasto.Kentalla = true;
                        GHinfo.BackColor = TaustaVari;
                        GHlisa.BackColor = TaustaVari;
                        GHlisa2.BackColor = TaustaVari;
                        GHinfo.ForeColor = Color.Black;
                        GHlisa.ForeColor = Color.Black;
                        GHlisa2.ForeColor = Color.Black;
                        GHlisa.Text = "";
                        GHlisa2.Text = "";
                    }
                    // This is copied last so the checks above can compare the old T.KuudesH with
                    // the dialog's new choice.
                    T.KuudesH = KentallisetH.Kuudes;
                }
            }

            else
            {
                KentallisetV.PLKM = T.PlkmV;
                KentallistenvaihtoApufunktio(KentallisetV);

                // Same goalie-slot set-up as the home side, using SixthV and GV.
                if (T.KuudesV)
                {
                    Player GP = T.SixthV;
                    Pelivarit Vari = new Pelivarit(GP, TaustaVari, InfoFontti);
                    KentallisetV.Ginfo.BackColor = Vari.PelaajanTaustaVari();
                    KentallisetV.Glisa.BackColor = Vari.PeliAjanTaustaVari();
                    KentallisetV.Glisa.ForeColor = Vari.PeliAjanTekstiVari();
                    KentallisetV.Glisab.BackColor = Vari.VaihtoAjanTaustaVari();
                    KentallisetV.Ginfo.Text = Vari.PelaajanInfoTeksti();
                    KentallisetV.Ginfo.ForeColor = Vari.PelaajanTekstiVari();
                    if (GP != null && GP.FirstName != "")
                    {
                        KentallisetV.Glisa.Text = GP.Tilasto.PelaajanPeliAika().Teksti();
                        KentallisetV.Glisab.Text = GP.Tilasto.PelaajanVaihtoAika().Teksti();
                    }
                    else
                    {
                        KentallisetV.Glisa.Text = "";
                        KentallisetV.Glisab.Text = "";
                    }
                }
                else if (T.GV != null && T.GV.FirstName != "")
                {
                    KentallisetV.Glisa.BackColor = TaustaVari;
                    KentallisetV.Glisab.BackColor = TaustaVari;
                    KentallisetV.Glisa.Text = "";
                    KentallisetV.Glisab.Text = "";
                    KentallisetV.Ginfo.BackColor = TaustaVari;
                    KentallisetV.Ginfo.Text = T.GV.IRPC;
                }
                KentallisetV.ShowDialog();
                if (KentallisetV.DialogResult == DialogResult.OK)
                {
                    // Same count rules as for home: C is skipped at 4 players and the wings at 3.
                    if (T.PlkmV != 4 && T.CV != KentallisetV.C)
                    {
                        // The visitor test uses T.KieJouKoti without negation, because a visitor
                        // holds the puck only when KieJouKoti is false; the deferral then records
                        // VaihdettavanJoukkueOnKoti = false.
                        if (T.KiekollisenPaikka != Paikka.C || T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                        {
                            PelaajaKentalta(T.CV, Paikka.C, Koti);
                            PelaajaKentalle(KentallisetV.C, Paikka.C, Koti);
                        }
                        else
                        {
                            T.KiekollinenOnVaihdettava = true;
                            T.VaihdettavanJoukkueOnKoti = false;
                            T.VaihdettavanPaikka = Paikka.C;
                        }
                    }
                    if (T.PlkmV != 3)
                    {
                        if (T.LWV != KentallisetV.LW)
                        {
                            if (T.KiekollisenPaikka != Paikka.LW || T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                            {
                                PelaajaKentalta(T.LWV, Paikka.LW, Koti);
                                PelaajaKentalle(KentallisetV.LW, Paikka.LW, Koti);
                            }
                            else
                            {
                                T.KiekollinenOnVaihdettava = true;
                                T.VaihdettavanJoukkueOnKoti = false;
                                T.VaihdettavanPaikka = Paikka.LW;
                            }
                        }
                        if (T.RWV != KentallisetV.RW)
                        {
                            if (T.KiekollisenPaikka != Paikka.RW || T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                            {
                                PelaajaKentalta(T.RWV, Paikka.RW, Koti);
                                PelaajaKentalle(KentallisetV.RW, Paikka.RW, Koti);
                            }
                            else
                            {
                                T.KiekollinenOnVaihdettava = true;
                                T.VaihdettavanJoukkueOnKoti = false;
                                T.VaihdettavanPaikka = Paikka.RW;
                            }
                        }
                    }
                    if (T.LDV != KentallisetV.LD)
                    {
                        if (T.KiekollisenPaikka != Paikka.LD || T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                        {
                            PelaajaKentalta(T.LDV, Paikka.LD, Koti);
                            PelaajaKentalle(KentallisetV.LD, Paikka.LD, Koti);
                        }
                        else
                        {
                            T.KiekollinenOnVaihdettava = true;
                            T.VaihdettavanJoukkueOnKoti = false;
                            T.VaihdettavanPaikka = Paikka.LD;
                        }
                    }
                    if (T.RDV != KentallisetV.RD)
                    {
                        if (T.KiekollisenPaikka != Paikka.RD || T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                        {
                            PelaajaKentalta(T.RDV, Paikka.RD, Koti);
                            PelaajaKentalle(KentallisetV.RD, Paikka.RD, Koti);
                        }
                        else
                        {
                            T.KiekollinenOnVaihdettava = true;
                            T.VaihdettavanJoukkueOnKoti = false;
                            T.VaihdettavanPaikka = Paikka.RD;
                        }
                    }
                    // While the visitors keep a sixth attacker, GV is marked off the ice; swaps at
                    // MV follow the same carrier rule.
                    if (KentallisetV.Kuudes)
                    {
                        if (T.SixthV != KentallisetV.Sixth)
                        {
                            if (T.KiekollisenPaikka != Paikka.MV || T.KieJouKoti || T.KiekollisenSaaVaihtaa)
                            {
                                PelaajaKentalta(T.SixthV, Paikka.MV, Koti);
                                PelaajaKentalle(KentallisetV.Sixth, Paikka.MV, Koti);
                            }
                            else
                            {
                                T.KiekollinenOnVaihdettava = true;
                                T.VaihdettavanJoukkueOnKoti = false;
                                T.VaihdettavanPaikka = Paikka.MV;
                            }
                        }
                        T.GV.Tilasto.Kentalla = false;
                    }
                    else if (T.KuudesV)
                    {
                        // The visiting goalie returns to GVmenu, selected, with plain colours and
                        // empty times, and is marked on ice.
                        PelaajaKentalta(T.SixthV, Paikka.MV, false);
                        GVmenu.Items.Add(T.GV); GVmenu.SelectedIndex = 0;
                        GVinfo.Text = T.GV.IRPC;
                        GVinfo.ForeColor = Color.Black;
                        GVinfo.BackColor = TaustaVari;
                        GVlisa.BackColor = TaustaVari;
                        GVlisa2.BackColor = TaustaVari;
                        GVlisa.ForeColor = Color.Black;
                        GVlisa2.ForeColor = Color.Black;
                        GVlisa.Text = "";
                        GVlisa2.Text = "";
                        T.GV.Tilasto.Kentalla = true;
                    }
                    // Copied after the comparisons, as on the home side.
                    T.KuudesV = KentallisetV.Kuudes;
                }
            }


            // This runs whatever the dialog result. The line-up sets are converted for storage,
            // and the tactic comes from the menu index cast to Taktiikka. The pending tactic
            // applies at once only at AlkuLaukaus; otherwise TilaOnAloitus applies it at the next
            // faceoff.
            if (Koti)
            {
                T.KokoonpanotH = Yleisfunktiot.Tiedostofunktiot.KokoonpanotToTallennuskokoonpanot(KentallisetH.Koksu);
                T.TaktiikkaHpending = (Taktiikka)KentallisetH.TaktiikkaMenu.SelectedIndex;
                if (T.Tila == Pelintila.AlkuLaukaus) { T.TaktiikkaH = T.TaktiikkaHpending; }
            }
            else
            {
                T.KokoonpanotV = Yleisfunktiot.Tiedostofunktiot.KokoonpanotToTallennuskokoonpanot(KentallisetV.Koksu);
                T.TaktiikkaVpending = (Taktiikka)KentallisetV.TaktiikkaMenu.SelectedIndex;
                if (T.Tila == Pelintila.AlkuLaukaus) { T.TaktiikkaV = T.TaktiikkaVpending; }
            }

            // Final refresh; KetjuNappiVarit recolours the line-call buttons in case a tactic took
            // effect.
            AjatLisaRuutuihin();
            KetjuNappiVarit();
        }


        #region Pelaajan pois- ja palautus kokoonpanosta
        /// <summary>
        /// Shows (Palautus true) or hides (false) the info, extra and menu controls of one forward
        /// slot: LW, C or RW for either team. For any other Paikka, the freshly created local
        /// controls are the ones toggled, so nothing on the form changes.
        /// </summary>
        private void MenunPoistoTaiPalautus(Paikka Pelipaikka, bool Koti, bool Palautus)
        {
            ComboBox Pelimenu = new ComboBox();
            TextBox Pelinfo = new TextBox();
            TextBox Pelilisa = new TextBox();
            TextBox Pelilisa2 = new TextBox();
            CheckBox Pelicheck = new CheckBox();
            if (Koti && Pelipaikka == Paikka.LW) { Pelimenu = LWHmenu; Pelinfo = LWHinfo; Pelilisa = LWHlisa; Pelilisa2 = LWHlisa2; }
            else if (Koti && Pelipaikka == Paikka.C) { Pelimenu = CHmenu; Pelinfo = CHinfo; Pelilisa = CHlisa; Pelilisa2 = CHlisa2; }
            else if (Koti && Pelipaikka == Paikka.RW) { Pelimenu = RWHmenu; Pelinfo = RWHinfo; Pelilisa = RWHlisa; Pelilisa2 = RWHlisa2; }
            else if (!Koti && Pelipaikka == Paikka.LW) { Pelimenu = LWVmenu; Pelinfo = LWVinfo; Pelilisa = LWVlisa; Pelilisa2 = LWVlisa2; }
            else if (!Koti && Pelipaikka == Paikka.C) { Pelimenu = CVmenu; Pelinfo = CVinfo; Pelilisa = CVlisa; Pelilisa2 = CVlisa2; }
            else if (!Koti && Pelipaikka == Paikka.RW) { Pelimenu = RWVmenu; Pelinfo = RWVinfo; Pelilisa = RWVlisa; Pelilisa2 = RWVlisa2; }
            Pelimenu.Visible = Palautus; Pelinfo.Visible = Palautus; Pelicheck.Visible = Palautus; Pelilisa.Visible = Palautus; Pelilisa2.Visible = Palautus;
        }
        #endregion

        /// <summary>
        /// The text goes both to the visible Selostus box and to T.SelostusTeksti, so the
        /// commentary is kept in the game state. Selostusloppuun then runs after the append.
        /// </summary>
        private void LisaaTeksti(string Teksti)
        {
            Selostus.AppendText(Teksti);
            T.SelostusTeksti += Teksti;
            Selostusloppuun();
        }

        /// <summary>
        /// Handles a goalie being sent off. KiekollisenSaaVaihtaa becomes true in every case, and
        /// AllStar games only get a message.
        /// </summary>
        private void MaalivahtiUlos(bool Koti)
        {
            T.KiekollisenSaaVaihtaa = true;
            if (T.Pelintyyppi != Pelityyppi.AllStar)
            {
                // Each team can switch to its backup only once; MokkeOnUlkona then blocks a second
                // switch, and only a message is written.
                if (Koti && !T.MokkeOnUlkonaH)
                {
                    // The backup is added and selected before the starter is removed, both in the
                    // main menu and in the dialog's Gmenu, so the selection lands on the backup.
                    // T.GH then points to the backup.
                    GHmenu.Items.Add(KokoonpanoH.VaraMaalivahti);
                    GHmenu.SelectedItem = KokoonpanoH.VaraMaalivahti;
                    GHmenu.Items.Remove(KokoonpanoH.AloittavaMaalivahti);
                    T.MokkeOnUlkonaH = true;
                    T.GH = KokoonpanoH.VaraMaalivahti;
                    KentallisetH.Gmenu.Items.Add(KokoonpanoH.VaraMaalivahti);
                    KentallisetH.Gmenu.SelectedItem = KokoonpanoH.VaraMaalivahti;
                    KentallisetH.Gmenu.Items.Remove(KokoonpanoH.AloittavaMaalivahti);
                    KentallisetH.VaraMokkeOn = true;
                }
                else if (Koti) { LisaaTeksti(Environment.NewLine + T.GH.LastName + " on varamokke -> ei lennä ulos!" + Environment.NewLine); }
                else if (!T.MokkeOnUlkonaV)
                {
                    GVmenu.Items.Add(KokoonpanoV.VaraMaalivahti);
                    GVmenu.SelectedItem = KokoonpanoV.VaraMaalivahti;
                    GVmenu.Items.Remove(KokoonpanoV.AloittavaMaalivahti);
                    T.MokkeOnUlkonaV = true;
                    T.GV = KokoonpanoV.VaraMaalivahti;
                    KentallisetV.Gmenu.Items.Add(KokoonpanoV.VaraMaalivahti);
                    KentallisetV.Gmenu.SelectedItem = KokoonpanoV.VaraMaalivahti;
                    KentallisetV.Gmenu.Items.Remove(KokoonpanoV.AloittavaMaalivahti);
                    KentallisetV.VaraMokkeOn = true;
                }
                else { LisaaTeksti(Environment.NewLine + T.GV.LastName + " on varamokke -> ei lennä ulos!" + Environment.NewLine); }
            }
            else { LisaaTeksti(Environment.NewLine + "Moket eivät lennä pihalle AllStar-pelistä ;)" + Environment.NewLine); }
        }

        private void BenchHeitto()
        {
            // Next(1, 7) gives 1 to 6, so Vertailu holds one die, the sum of two dice (2 to 12)
            // and another die. For example, rolls 3, 4, 5, 2 give {3, 9, 2}.
            // KoodiMuunnokset.Inrange compares these with T.BMkoodi to decide whether a bench
            // penalty is coming.
            int Arpa = T.Luku.Next(1, 7);
            int Arpa2 = T.Luku.Next(1, 7);
            int Arpa3 = T.Luku.Next(1, 7);
            int Arpa4 = T.Luku.Next(1, 7);
            int[] Vertailu = new int[] { Arpa, Arpa2 + Arpa3, Arpa4 };
            T.BenchOnTulossaH = KoodiMuunnokset.Inrange(T.BMkoodi, Vertailu);
            // The visitors roll fresh, independent dice, so both teams, one or neither may get a
            // penalty.
            Arpa = T.Luku.Next(1, 7);
            Arpa2 = T.Luku.Next(1, 7);
            Arpa3 = T.Luku.Next(1, 7);
            Arpa4 = T.Luku.Next(1, 7);
            Vertailu = new int[] { Arpa, Arpa2 + Arpa3, Arpa4 };
            T.BenchOnTulossaV = KoodiMuunnokset.Inrange(T.BMkoodi, Vertailu);
            // The trigger frame is 0 to 49. BenchTarkistus fires the penalty when T.Eraruudut
            // equals this value; it is left unchanged when no penalty is coming.
            if (T.BenchOnTulossaH) { T.BenchinRuudutH = T.Luku.Next(0, 50); }
            if (T.BenchOnTulossaV) { T.BenchinRuudutV = T.Luku.Next(0, 50); }
        }

        /// <summary>
        /// Tactic colours are shown only when both teams have 5 players; with any other count, both
        /// buttons turn dark gray.
        /// </summary>
        private void KetjuNappiVarit()
        {
            if (T.PlkmH == 5 && T.PlkmV == 5)
            {
                // Normaali gives white, Puolustava red, Hyokkaava light blue, and any other
                // Taktiikka value dark blue. The text colour is chosen to contrast with each
                // background.
                if (T.TaktiikkaH == Taktiikka.Normaali)
                {
                    KetjukutsuH.BackColor = Color.White;
                    KetjukutsuH.ForeColor = Color.Black;
                }
                else if (T.TaktiikkaH == Taktiikka.Puolustava)
                {
                    KetjukutsuH.BackColor = Color.Red;
                    KetjukutsuH.ForeColor = Color.White;
                }
                else if (T.TaktiikkaH == Taktiikka.Hyokkaava)
                {
                    KetjukutsuH.BackColor = Color.LightBlue;
                    KetjukutsuH.ForeColor = Color.Black;
                }
                else
                {
                    KetjukutsuH.BackColor = Color.DarkBlue;
                    KetjukutsuH.ForeColor = Color.White;
                }
                if (T.TaktiikkaV == Taktiikka.Normaali)
                {
                    KetjukutsuV.BackColor = Color.White;
                    KetjukutsuV.ForeColor = Color.Black;
                }
                else if (T.TaktiikkaV == Taktiikka.Puolustava)
                {
                    KetjukutsuV.BackColor = Color.Red;
                    KetjukutsuV.ForeColor = Color.White;
                }
                else if (T.TaktiikkaV == Taktiikka.Hyokkaava)
                {
                    KetjukutsuV.BackColor = Color.LightBlue;
                    KetjukutsuV.ForeColor = Color.Black;
                }
                else
                {
                    KetjukutsuV.BackColor = Color.DarkBlue;
                    KetjukutsuV.ForeColor = Color.White;
                }
            }
            else
            {
                KetjukutsuH.BackColor = Color.DarkGray;
                KetjukutsuH.ForeColor = Color.White;
                KetjukutsuV.BackColor = Color.DarkGray;
                KetjukutsuV.ForeColor = Color.White;
            }

        }

        /// <summary>
        /// Puts the game into the opening faceoff state. KorvaaKiekollinen runs before changes of
        /// the carrier are allowed again. Pending tactics chosen during play take effect here, and
        /// the buttons are then recoloured to match them.
        /// </summary>
        private void TilaOnAloitus()
        {
            T.Tila = Pelintila.AlkuLaukaus;
            KorvaaKiekollinen();
            T.KiekollisenSaaVaihtaa = true;
            T.TaktiikkaH = T.TaktiikkaHpending;
            T.TaktiikkaV = T.TaktiikkaVpending;
            KetjuNappiVarit();
            // Saving and line calls are re-enabled at the faceoff, and the penalty stack is
            // cleared last.
            Nappi_Tallenna.Enabled = true;
            KetjukutsuH.Enabled = true;
            KetjukutsuV.Enabled = true;
            PenaStackTyhjennys();
        }

        private void Ketjunvaihto_CheckStateChanged(object sender, EventArgs e)
        {
            // T.PitaaPompauttaa simply mirrors the Ketjunvaihto checkbox.
            if (Ketjunvaihto.Checked) { T.PitaaPompauttaa = true; }
            else { T.PitaaPompauttaa = false; }
        }

        /// <summary>
        /// BenchTuleeNyt is cleared first, so it is true afterwards only if a penalty fired in this
        /// call. Home and visitors are checked separately, so both can be penalised on the same
        /// frame.
        /// </summary>
        private void BenchTarkistus()
        {
            T.BenchTuleeNyt = false;
            // This fires when the period frame count reaches the frame rolled in BenchHeitto,
            // which requires a roll between 0 and 49 to match.
            if (T.BenchOnTulossaH && T.BenchinRuudutH == T.Eraruudut)
            {
                LisaaTeksti(Environment.NewLine + T.KotiJoukkue.KutsumaNimi() + ": liikaa ukkoja jäällä - penalttia penalttia! Aloitus." + Environment.NewLine);
                // The bench minor goes to the home side and waits for a roll. A PenaTilasto entry
                // is then logged, stamped one frame past Kokonaisruudut.
                RangaistusSijainen(true, Penaluokka.Bench, PenanTila.OdottaaArpaa, 0, true);
                // Clearing BenchOnTulossaH makes the penalty fire only once per roll.
                T.Tilasto.Penat.Add(new PenaTilasto(T.Era, T.KotiJoukkue, new Aika(T.Kokonaisruudut + 1, false))); T.BenchOnTulossaH = false;
                T.Tilasto.JoukkueenPeliTilastoH.BenchMinors++;
                // The faceoff reset comes after the penalty is registered, so its stack clearing
                // runs on the updated state.
                TilaOnAloitus();
                // Both teams' offensive-zone flags are reset at the faceoff.
                T.OffZoneH = false; T.OffZoneV = false;
                T.BenchTuleeNyt = true;
            }
            // This is the same sequence for the visitors, logged under VierasJoukkue and counted
            // in JoukkueenPeliTilastoV.
            if (T.BenchOnTulossaV && T.BenchinRuudutV == T.Eraruudut)
            {
                LisaaTeksti(Environment.NewLine + T.VierasJoukkue.KutsumaNimi() + ": liikaa ukkoja jäällä - penalttia penalttia! Aloitus." + Environment.NewLine);
                RangaistusSijainen(false, Penaluokka.Bench, PenanTila.OdottaaArpaa, 0, true);
                T.Tilasto.Penat.Add(new PenaTilasto(T.Era, T.VierasJoukkue, new Aika(T.Kokonaisruudut + 1, false))); T.BenchOnTulossaV = false;
                T.Tilasto.JoukkueenPeliTilastoV.BenchMinors++;
                TilaOnAloitus();
                T.OffZoneH = false; T.OffZoneV = false;
                T.BenchTuleeNyt = true;
            }
        }
    }
}
