/*
 * Handles period ends, line-change stops and goals scored with a skater advantage in the Peli
 * form, all through the game state kept in T. KetjujenVaihtoTarkistus runs at a change point. It
 * gathers reasons for a forced change into T.PitaaPompauttaa, from Pullassa flags and from
 * MokenPoisOttoTarkistus, and then lets EranLoppuTarkistus start the next period, start an
 * overtime period or end the game. In a Harjoitusottelu it next asks the away team and then the
 * home team about a change or timeout through KetjuKysymys dialogs. If any change results, it
 * cancels Back and waits. MaaliPenaTarkistus is told which side scored and, when that side had
 * more skaters, updates the power-play counters and frees or shortens one minor penalty of the
 * other side, keeping four parallel penalty lists in step.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using Yleisfunktiot;

namespace Peli
{
    public partial class Peli : System.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing until the period clock reaches zero Eraruudut. Periods 1 and 2 roll
        /// straight into a new 50-square period. From period 3 on, the score and JatkoAjanTyyppi
        /// decide between ending the game and adding another period.
        /// </summary>
        private void EranLoppuTarkistus()
        {
            if (T.Eraruudut == 0)
            {
                // Both OffZone flags are cleared at every period end, including the last one, so
                // nothing carries over into the break.
                T.OffZoneH = false;
                T.OffZoneV = false;
                BenchTarkistus();
                // PerformClick raises the Pause button's Click event exactly as a user press
                // would.
                Pause.PerformClick();
                TilaOnAloitus();
                SaaEdetaAutomaattisesti = false;
                // KetjujenVaihtoTarkistus calls this method before it copies PitaaPompauttaa into
                // both teams' change flags, so setting the flag here forces both teams to change
                // at the break.
                T.PitaaPompauttaa = true;
                T.KiekollisenSaaVaihtaa = true;
                EranLoppuTilastot();
                // Regulation break: the score line is written, each home player and then each away
                // player gets EraTaukoMuutokset, and the clock restarts.
                if (T.Era < 3)
                {
                    LisaaTeksti(Environment.NewLine + Environment.NewLine + "Erä päättyy lukemissa " + T.MaalitH.ToString() + "-" + T.MaalitV.ToString() + "." + Environment.NewLine);
                    RuutuViiva();
                    Selostusloppuun();
                    for (int i = 0; i < T.PelaajatH.Count; i++)
                    {
                        Player p = (Player)T.PelaajatH[i];
                        p.EraTaukoMuutokset();
                    }
                    for (int i = 0; i < T.PelaajatV.Count; i++)
                    {
                        Player p = (Player)T.PelaajatV[i];
                        p.EraTaukoMuutokset();
                    }
                    // Example: at the end of period 1, Era becomes 2 and Eraruudut becomes 50. One
                    // new Aika then feeds the main time box and both Kentalliset time boxes, so
                    // all three show the same text.
                    T.Era += 1;
                    T.Eraruudut = 50;
                    T.Kellonaika = new Aika(T.Eraruudut, false);
                    AikaBox.Text = T.Kellonaika.Teksti();
                    KentallisetH.AikaBox.Text = T.Kellonaika.Teksti();
                    KentallisetV.AikaBox.Text = T.Kellonaika.Teksti();
                    EraBox.Text = T.Era.ToString();
                    BenchHeitto();
                    
                }
                else if (T.Era >= 3)
                {
                    // The game ends if the scores differ, if JatkoAjanTyyppi is Ei, or if
                    // sudden-death period 4 has just ended. Example: after period 3 at 2-2 with
                    // Sudden, period 4 follows with 12 squares; if it also ends level, the third
                    // test ends the game. With Tavallinen, each level period leads to another one
                    // of 50 squares.
                    if (T.MaalitH != T.MaalitV || T.JatkoAjanTyyppi == JatkoAikaTyyppi.Ei || (T.Era == 4 && T.JatkoAjanTyyppi == JatkoAikaTyyppi.Sudden))              //Pelin loppuu.
                    {
                        // Only this path skips the Era increment, so Era keeps the number of the
                        // last period played.
                        LoppuTapahtumat();
                    }
                    else
                    {
                        // JatkoEraRuutuLisays is applied to every player only for Tavallinen
                        // overtime, and before the break changes that both overtime types share.
                        if(T.JatkoAjanTyyppi == JatkoAikaTyyppi.Tavallinen)
                        {
                            for (int i = 0; i < T.PelaajatH.Count; i++)
                            {
                                Player p = (Player)T.PelaajatH[i];
                                p.JatkoEraRuutuLisays();
                            }
                            for (int i = 0; i < T.PelaajatV.Count; i++)
                            {
                                Player p = (Player)T.PelaajatV[i];
                                p.JatkoEraRuutuLisays();
                            }
                        }
                        LisaaTeksti(Environment.NewLine + Environment.NewLine + "Erä päättyy lukemissa " + T.MaalitH.ToString() + "-" + T.MaalitV.ToString() + "." + Environment.NewLine);
                        RuutuViiva();
                        Selostusloppuun();
                        for (int i = 0; i < T.PelaajatH.Count; i++)
                        {
                            Player p = (Player)T.PelaajatH[i];
                            p.EraTaukoMuutokset();
                        }
                        for (int i = 0; i < T.PelaajatV.Count; i++)
                        {
                            Player p = (Player)T.PelaajatV[i];
                            p.EraTaukoMuutokset();
                        }
                        // Era still holds the period just finished at this point, so the short
                        // 12-square length goes only to the period after period 3 under Sudden.
                        // The increment comes afterwards.
                        if(T.Era == 3 && T.JatkoAjanTyyppi == JatkoAikaTyyppi.Sudden)
                        {
                            T.Eraruudut = 12;
                        }
                        else
                        {
                            T.Eraruudut = 50;
                        }
                        T.Era += 1;
                        T.Kellonaika = new Aika(T.Eraruudut, false);
                        AikaBox.Text = T.Kellonaika.Teksti();
                        KentallisetH.AikaBox.Text = T.Kellonaika.Teksti();
                        KentallisetV.AikaBox.Text = T.Kellonaika.Teksti();
                        EraBox.Text = T.Era.ToString();
                        BenchHeitto();

                    }
                }
                // VOSAL games rotate goalies by period in cycles of three: Era 2, 5, 8 and 11 use
                // VaraMaalivahti, Era 3, 6, 9 and 12 use KolmasMaalivahti, and every other value
                // uses AloittavaMaalivahti. This runs after Era has moved on, so the goalie chosen
                // is for the coming period. Example: period 1 ends, Era becomes 2 and the backup
                // goalies go in.
                if (T.Pelintyyppi == Pelityyppi.VOSAL)
                {
                    if (T.Era == 2 || T.Era == 5 || T.Era == 8 || T.Era == 11)
                    {
                        T.GH = KokoonpanoH.VaraMaalivahti;
                        T.GV = KokoonpanoV.VaraMaalivahti;
                    }
                    else if (T.Era == 3 || T.Era == 6 || T.Era == 9 || T.Era == 12)
                    {
                        T.GH = KokoonpanoH.KolmasMaalivahti;
                        T.GV = KokoonpanoV.KolmasMaalivahti;
                    }
                    else
                    {
                        T.GH = KokoonpanoH.AloittavaMaalivahti;
                        T.GV = KokoonpanoV.AloittavaMaalivahti;
                    }
                    // All four goalie menus are updated in the same way: the entry at index 0 is
                    // dropped, the chosen goalie is appended and index 0 is selected. That covers
                    // the main form's two menus and the Gmenu of each Kentalliset view.
                    GHmenu.Items.RemoveAt(0);
                    GHmenu.Items.Add(T.GH);
                    GHmenu.SelectedIndex = 0;
                    GVmenu.Items.RemoveAt(0);
                    GVmenu.Items.Add(T.GV);
                    GVmenu.SelectedIndex = 0;
                    KentallisetH.Gmenu.Items.RemoveAt(0);
                    KentallisetH.Gmenu.Items.Add(T.GH);
                    KentallisetH.Gmenu.SelectedIndex = 0;
                    KentallisetV.Gmenu.Items.RemoveAt(0);
                    KentallisetV.Gmenu.Items.Add(T.GV);
                    KentallisetV.Gmenu.SelectedIndex = 0;
                }

            }
        }
        /// <summary>
        /// Sets PitaaPompauttaa in period 3 once fewer than 9 squares remain and a team trails by
        /// one or two goals with its Kuudes flag off, and KieJouKoti agrees with that team (true
        /// for home, false for away). Example: home trails 1-3 with 8 squares left, KuudesH is
        /// false and KieJouKoti is true, so a change is forced. A level score or a three-goal gap
        /// leaves the flag alone, and this method never clears it.
        /// </summary>
        private void MokenPoisOttoTarkistus()
        {
            if (T.Era == 3 && T.Eraruudut < 9)
            {
                if (Math.Abs(T.MaalitH - T.MaalitV) == 1 || Math.Abs(T.MaalitH - T.MaalitV) == 2)
                {
                    if (T.MaalitH < T.MaalitV && !T.KuudesH && T.KieJouKoti)
                    {
                        T.PitaaPompauttaa = true;
                        return;
                    }
                    else if (T.MaalitH > T.MaalitV && !T.KuudesV && !T.KieJouKoti)
                    {
                        T.PitaaPompauttaa = true;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Runs at a change point. It gathers forced-change reasons, runs the late-game and
        /// period-end checks, and then in a Harjoitusottelu asks both teams about changes and
        /// timeouts. Finally it clears PitaaPompauttaa and the Ketjunvaihto box, so the flag lasts
        /// for one call only.
        /// </summary>
        private void KetjujenVaihtoTarkistus()
        {
            if (T.Tila == Pelintila.Harjoitusottelu)
            {
                PenaStackTyhjennys();
            }
            Selostusloppuun();
            // A change is forced when a skater's Tilasto.Pullassa is set. Defenders always count,
            // the center counts only when that team's Plkm isn't 4, wings count only when it isn't
            // 3, and the sixth skater counts only while Kuudes is set. The chain stops at the
            // first hit, because every hit sets the same flag.
            if (T.LDH.Tilasto.Pullassa || T.RDH.Tilasto.Pullassa || T.LDV.Tilasto.Pullassa || T.RDV.Tilasto.Pullassa)
            {
                T.PitaaPompauttaa = true;
            }
            else if (T.PlkmH != 4 && T.CH.Tilasto.Pullassa)
            {
                T.PitaaPompauttaa = true;
            }
            else if (T.PlkmV != 4 && T.CV.Tilasto.Pullassa)
            {
                T.PitaaPompauttaa = true;
            }
            else if (T.PlkmH != 3 && (T.LWH.Tilasto.Pullassa || T.RWH.Tilasto.Pullassa))
            {
                T.PitaaPompauttaa = true;
            }
            else if (T.PlkmV != 3 && (T.LWV.Tilasto.Pullassa || T.RWV.Tilasto.Pullassa))
            {
                T.PitaaPompauttaa = true;
            }
            else if (T.KuudesH && T.SixthH.Tilasto.Pullassa)
            {
                T.PitaaPompauttaa = true;
            }
            else if (T.KuudesV && T.SixthV.Tilasto.Pullassa)
            {
                T.PitaaPompauttaa = true;
            }
            Selostusloppuun();
            // Order matters here. Both checks may set PitaaPompauttaa as well, and they must run
            // before the flag is copied into the two Haluaa flags below.
            MokenPoisOttoTarkistus();
            EranLoppuTarkistus();
            // Both teams' change wishes start from PitaaPompauttaa. A forced change can't be
            // undone in a dialog, because its change box is shown checked and disabled.
            if (T.PitaaPompauttaa)
            {
                T.VierasJoukkueHaluaaVaihtaa = true;
                T.KotiJoukkueHaluaaVaihtaa = true;
            }
            else
            {
                T.VierasJoukkueHaluaaVaihtaa = false;
                T.KotiJoukkueHaluaaVaihtaa = false;
            }
            // VaiHallitatvaihdot turns false when Eraruudut is 50, the length EranLoppuTarkistus
            // gives a fresh period, or in the Era 3, Sudden, 12 squares case. No dialogs are shown
            // in either case.
            bool VaiHallitatvaihdot = true;
            if (T.Eraruudut == 50 || (T.Era == 3 && T.JatkoAjanTyyppi == JatkoAikaTyyppi.Sudden && T.Eraruudut == 12))
            {
                VaiHallitatvaihdot = false;
            }

            // Dialogs need a Harjoitusottelu, AloitusUusiksi off, time remaining and
            // VaiHallitatvaihdot. Even then they are skipped when the change is forced and both
            // timeouts are used, because nothing is left to ask.
            if (T.Tila == Pelintila.Harjoitusottelu && !T.AloitusUusiksi && T.Eraruudut > 0 && VaiHallitatvaihdot)
            {
                if (!T.PitaaPompauttaa || !T.AikaLisaOtettuH || !T.AikaLisaOtettuV)
                {
                    bool AikalisaOtettuTama = false;
                    bool AikaLisaOtettuToinen = false;
                    // The away team is asked first. Its dialog gets false as the second
                    // constructor argument, and the home dialog gets true.
                    KetjuKysymys AskVierasJ = new KetjuKysymys(T.VierasJoukkue, false);
                    AskVierasJ.Nappi_OK.Location = new Point(207, 77);
                    AskVierasJ.pictureBox1.Location = new Point(13, 77);
                    AskVierasJ.Teksti.Text = T.VierasJoukkue.Kaupunki() + " " + T.VierasJoukkue.JoukkueenNimi();
                    // The timeout box is enabled only while the away team hasn't used its timeout.
                    // The same test decides below whether a checked box counts.
                    if (!T.AikaLisaOtettuV)
                    {
                        AskVierasJ.Aikalisa.Enabled = true;
                    }
                    else
                    {
                        AskVierasJ.Aikalisa.Enabled = false;
                    }
                    if (!T.PitaaPompauttaa)
                    {
                        AskVierasJ.Ketjunvaihto.Enabled = true;
                    }
                    else
                    {
                        AskVierasJ.Ketjunvaihto.Checked = true;
                        AskVierasJ.Ketjunvaihto.Enabled = false;
                    }
                    AskVierasJ.Nappi_OK.Focus();
                    // The dialog starts at this form's desktop position. It is moved left by its
                    // own width past Selostus.Left, and its bottom edge is set 130 pixels below
                    // Selostus.Bottom, measured from the form's top.
                    AskVierasJ.DesktopLocation = this.DesktopLocation;
                    AskVierasJ.Left = AskVierasJ.Left + Selostus.Left - AskVierasJ.Width;
                    AskVierasJ.Top = AskVierasJ.Top + Selostus.Bottom - AskVierasJ.Height + 130;
                    AskVierasJ.ShowDialog();
                    // Only an OK result changes the away wish and disposes the dialog; any other
                    // result keeps the value copied from PitaaPompauttaa. A counted timeout takes
                    // priority over the change box, counts as a change and sets
                    // AikalisaOtettuTama.
                    if (AskVierasJ.DialogResult == DialogResult.OK)
                    {
                        if (AskVierasJ.Aikalisa.Checked && !T.AikaLisaOtettuV)
                        {
                            T.VierasJoukkueHaluaaVaihtaa = true;
                            AikalisaOtettuTama = true;
                        }
                        else if (AskVierasJ.Ketjunvaihto.Checked)
                        {
                            T.VierasJoukkueHaluaaVaihtaa = true;
                        }
                        else
                        {
                            T.VierasJoukkueHaluaaVaihtaa = false;
                        }
                        AskVierasJ.Dispose();
                    }
                    // After an away timeout the home team is made to change without being asked,
                    // so each call can grant at most one timeout.
                    if (AikalisaOtettuTama)
                    {
                        T.KotiJoukkueHaluaaVaihtaa = true;
                    }
                    else
                    {
                        KetjuKysymys AskKotiJ = new KetjuKysymys(T.KotiJoukkue, true);
                        AskKotiJ.Teksti.Text = T.KotiJoukkue.Kaupunki() + " " + T.KotiJoukkue.JoukkueenNimi();
                        if (!T.AikaLisaOtettuH)
                        {
                            AskKotiJ.Aikalisa.Enabled = true;
                        }
                        else
                        {
                            AskKotiJ.Aikalisa.Enabled = false;
                        }
                        // The home change box is locked on when the change is forced or the away
                        // team has already chosen to change.
                        if (!T.PitaaPompauttaa && !T.VierasJoukkueHaluaaVaihtaa)
                        {
                            AskKotiJ.Ketjunvaihto.Enabled = true;
                        }
                        else
                        {
                            AskKotiJ.Ketjunvaihto.Checked = true;
                            AskKotiJ.Ketjunvaihto.Enabled = false;
                        }
                        AskKotiJ.Nappi_OK.Focus();
                        AskKotiJ.DesktopLocation = this.DesktopLocation;
                        AskKotiJ.Left = AskKotiJ.Left + Selostus.Left - AskKotiJ.Width;
                        AskKotiJ.Top = AskKotiJ.Top + Selostus.Bottom - AskKotiJ.Height + 130;
                        AskKotiJ.ShowDialog();
                        // A home timeout sets both wish flags, the same result the away timeout
                        // produces through the branch above.
                        if (AskKotiJ.DialogResult == DialogResult.OK)
                        {
                            if (AskKotiJ.Aikalisa.Checked && !T.AikaLisaOtettuH)
                            {
                                T.VierasJoukkueHaluaaVaihtaa = true;
                                T.KotiJoukkueHaluaaVaihtaa = true;
                                AikaLisaOtettuToinen = true;
                            }
                            else if (AskKotiJ.Ketjunvaihto.Checked)
                            {
                                T.KotiJoukkueHaluaaVaihtaa = true;
                            }
                            else
                            {
                                T.KotiJoukkueHaluaaVaihtaa = false;
                            }
                            AskKotiJ.Dispose();
                        }
                    }
                    // AikaLisa runs only after the dialogs have closed. It gets false for an away
                    // timeout and true for a home timeout.
                    if (AikalisaOtettuTama)
                    {
                        AikaLisa(false);
                    }
                    if (AikaLisaOtettuToinen)
                    {
                        AikaLisa(true);
                    }
                }
            }
            // Any change, whether forced or chosen, leads to Back.CancelAsync followed by Odota.
            if (T.PitaaPompauttaa || T.VierasJoukkueHaluaaVaihtaa || T.KotiJoukkueHaluaaVaihtaa)
            {
                Back.CancelAsync();
                Odota();
            }
            Ketjunvaihto.Checked = false;
            T.PitaaPompauttaa = false;
        }
        /// <summary>
        /// Called with the side that scored. If that side had more skaters, the goal is counted in
        /// the power-play statistics and one minor in the opponent's PenaStackTavallinen list is
        /// freed or shortened. An even-strength or short-handed goal changes only the two flags
        /// reset below.
        /// </summary>
        private void MaaliPenaTarkistus(bool MaalinTekiKotiJoukkue)
        {
            T.KiekollisenSaaVaihtaa = true;
            // JokuPenaLoppui starts false and is set true only when a penalty below is freed or
            // shortened, so after the call it shows whether that happened.
            T.JokuPenaLoppui = false;
            if (MaalinTekiKotiJoukkue && T.PlkmH > T.PlkmV)
            {
                // The Ylivoimien2Maara, Alivoimien2Maara and Ylivoimat2 counters go up for every
                // goal scored with more skaters.
                T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara += 1;
                T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara += 1;
                T.Tilasto.Ylivoimat2H += 1;
                // The second set of counters goes up only if no player in PenaStackTavallisetV
                // holds a Kaksi or KaksiPlus2 penalty; one such player is enough to skip them.
                bool Maksaaylivoimat = true;
                for (int i = 0; i < T.PenaStackTavallisetV.Count; i++)
                {
                    Player ColdPlayer = (Player)T.PenaStackTavallisetV[i];
                    if (ColdPlayer.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Kaksi || ColdPlayer.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.KaksiPlus2)
                    {
                        Maksaaylivoimat = false;
                    }
                }
                if (Maksaaylivoimat)
                {
                    T.Tilasto.YlivoimatH += 1;
                    T.Tilasto.JoukkueenPeliTilastoH.YlivoimienMaara += 1;
                    T.Tilasto.JoukkueenPeliTilastoV.AlivoimienMaara += 1;
                }
                // Only the first two stack entries are ever examined: index 0 first, and index 1
                // only when index 0 holds neither Kaksi nor KaksiPlus2. Index 0 is read without a
                // count check, so the stack must hold a player whenever PlkmH is greater than
                // PlkmV.
                Player puna = (Player)T.PenaStackTavallisetV[0];
                // A plain Kaksi ends. The penalty record is replaced with a fresh
                // PelaajanRangaistukset, and the player's row index in PenaBoxV is taken before
                // any list changes.
                if (puna.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Kaksi)
                {
                    puna.Tilasto.Rangaistukset = new PelaajanRangaistukset();
                    int ItemPaikka = this.PenaBoxV.Items.IndexOf(puna);
                    // How the skater count returns depends on the current count. Example: 4
                    // becomes 5 straight away, while 3 becomes 4 only if PenaStackAikaEiKuluV is
                    // empty.
                    if (T.PlkmV == 4)
                    {
                        MuutaPlkmV(5);
                        MenunPoistoTaiPalautus(Paikka.Ketju, false, true);
                        LisaaTeksti(Environment.NewLine + puna.LastName + " pääsee kentälle" + Environment.NewLine);
                        puna.Tilasto.ConnectedPena = false;
                        puna.Tilasto.ConnectedPenaNro = 0;
                        puna.Tilasto.ConnectedSaaKulua = true;
                        T.JokuPenaLoppui = true;
                    }
                    else if (T.PlkmV == 3)
                    {
                        if (T.PenaStackAikaEiKuluV.Count == 0)
                        {
                            MuutaPlkmV(4);
                            MenunPoistoTaiPalautus(Paikka.Ketju, false, false);
                            MenunPoistoTaiPalautus(Paikka.LW, false, true);
                            MenunPoistoTaiPalautus(Paikka.RW, false, true);
                            LisaaTeksti(Environment.NewLine + puna.LastName + " pääsee kentälle" + Environment.NewLine);
                            puna.Tilasto.ConnectedPena = false;
                            puna.Tilasto.ConnectedPenaNro = 0;
                            puna.Tilasto.ConnectedSaaKulua = true;
                            T.JokuPenaLoppui = true;
                        }
                        else
                        {
                            // A waiting penalty moves from PenaStackAikaEiKuluV to the end of the
                            // running stack, and play continues with three. Appending at the end
                            // keeps index 0 on puna, so RemoveAt(0) below still removes the freed
                            // player.
                            T.PenaStackTavallisetV.Add((Player)T.PenaStackAikaEiKuluV[0]);
                            T.PenaStackAikaEiKuluV.RemoveAt(0);
                            LisaaTeksti(Environment.NewLine + puna.LastName + " pääsee kentälle, mutta kolmella jatketaan" + Environment.NewLine);
                            puna.Tilasto.ConnectedPena = false;
                            puna.Tilasto.ConnectedPenaNro = 0;
                            puna.Tilasto.ConnectedSaaKulua = true;
                            T.JokuPenaLoppui = true;
                        }

                    }
                    // The rows in PenaAikaV, PenaAjatItemsV, PenaBoxV and PenaBoxItemsV are
                    // removed at one shared index, which keeps these four lists aligned row for
                    // row.
                    PenaAikaV.Items.RemoveAt(ItemPaikka);
                    T.PenaAjatItemsV.RemoveAt(ItemPaikka);
                    PenaBoxV.Items.RemoveAt(ItemPaikka);
                    T.PenaBoxItemsV.RemoveAt(ItemPaikka);
                    T.PenaStackTavallisetV.RemoveAt(0);
                }
                else if (puna.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.KaksiPlus2) //jos "Kaksi soi toista", niin:
                {
                    // A KaksiPlus2 becomes a single Kaksi with 6 Penaruudut. The player stays in
                    // the box and keeps his rows, and only the time text at his index is rewritten
                    // in both time lists.
                    puna.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.Kaksi;
                    puna.Tilasto.Rangaistukset.Penaruudut = 6;
                    int ItemPaikka = this.PenaBoxV.Items.IndexOf(puna);
                    PenaAikaV.Items[ItemPaikka] = new Aika(6, false).Teksti();
                    T.PenaAjatItemsV[ItemPaikka] = new Aika(6, false).Teksti();
                    LisaaTeksti(Environment.NewLine + puna.LastName + " alkaa istumaan toista kakkostaan" + Environment.NewLine);
                    T.JokuPenaLoppui = true;
                }
                else
                {
                    // When index 0 holds some other penalty type, the entry at index 1 gets the
                    // same treatment. A stack of one player leaves nothing to do.
                    if (T.PenaStackTavallisetV.Count > 1)
                    {
                        Player puna2 = (Player)T.PenaStackTavallisetV[1];
                        if (puna2.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Kaksi)
                        {
                            puna2.Tilasto.Rangaistukset = new PelaajanRangaistukset();
                            int ItemPaikka = this.PenaBoxV.Items.IndexOf(puna2);
                            if (T.PlkmV == 4)
                            {
                                MuutaPlkmV(5);
                                MenunPoistoTaiPalautus(Paikka.Ketju, false, true);
                                LisaaTeksti(Environment.NewLine + puna2.LastName + " pääsee kentälle" + Environment.NewLine);
                                puna2.Tilasto.ConnectedPena = false;
                                puna2.Tilasto.ConnectedPenaNro = 0;
                                puna2.Tilasto.ConnectedSaaKulua = true;
                                T.JokuPenaLoppui = true;
                            }
                            else if (T.PlkmV == 3)
                            {
                                if (T.PenaStackAikaEiKuluV.Count == 0)
                                {
                                    MuutaPlkmV(4);
                                    MenunPoistoTaiPalautus(Paikka.Ketju, false, false);
                                    MenunPoistoTaiPalautus(Paikka.LW, false, true);
                                    MenunPoistoTaiPalautus(Paikka.RW, false, true);
                                    LisaaTeksti(Environment.NewLine + puna2.LastName + " pääsee kentälle" + Environment.NewLine);
                                    puna2.Tilasto.ConnectedPena = false;
                                    puna2.Tilasto.ConnectedPenaNro = 0;
                                    puna2.Tilasto.ConnectedSaaKulua = true;
                                    T.JokuPenaLoppui = true;
                                }
                                else
                                {
                                    // Appending at the end leaves index 1 on puna2, so RemoveAt(1)
                                    // below still removes the freed player.
                                    T.PenaStackTavallisetV.Add((Player)T.PenaStackAikaEiKuluV[0]);
                                    T.PenaStackAikaEiKuluV.RemoveAt(0);
                                    LisaaTeksti(Environment.NewLine + puna2.LastName + " pääsee kentälle, mutta kolmella jatketaan" + Environment.NewLine);
                                    puna2.Tilasto.ConnectedPena = false;
                                    puna2.Tilasto.ConnectedPenaNro = 0;
                                    puna2.Tilasto.ConnectedSaaKulua = true;
                                    T.JokuPenaLoppui = true;
                                }
                            }
                            // The same four-list removal at one index as for the first entry, here
                            // for puna2's row.
                            PenaAikaV.Items.RemoveAt(ItemPaikka);
                            T.PenaAjatItemsV.RemoveAt(ItemPaikka);
                            PenaBoxV.Items.RemoveAt(ItemPaikka);
                            T.PenaBoxItemsV.RemoveAt(ItemPaikka);
                            T.PenaStackTavallisetV.RemoveAt(1);
                        }
                        else if (puna2.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.KaksiPlus2)
                        {
                            // Same conversion to a single Kaksi with 6 Penaruudut for the second
                            // entry. The time text at its index is rewritten in both time lists.
                            puna2.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.Kaksi;
                            puna2.Tilasto.Rangaistukset.Penaruudut = 6;
                            int ItemPaikka = this.PenaBoxV.Items.IndexOf(puna2);
                            PenaAikaV.Items[ItemPaikka] = new Aika(6, false).ToString();
                            T.PenaAjatItemsV[ItemPaikka] = new Aika(6, false).ToString();
                            LisaaTeksti(Environment.NewLine + puna2.LastName + " alkaa istumaan toista kakkostaan" + Environment.NewLine);
                            T.JokuPenaLoppui = true;
                        }
                    }
                }
            }
            else if (!MaalinTekiKotiJoukkue && T.PlkmH < T.PlkmV)
            {
                T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara += 1;
                T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara += 1;
                T.Tilasto.Ylivoimat2V += 1;
                bool Maksaaylivoimat = true;
                for (int i = 0; i < T.PenaStackTavallisetH.Count; i++)
                {
                    Player ColdPlayer = (Player)T.PenaStackTavallisetH[i];
                    if (ColdPlayer.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Kaksi || ColdPlayer.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.KaksiPlus2)
                    {
                        Maksaaylivoimat = false;
                    }
                }
                if (Maksaaylivoimat)
                {
                    T.Tilasto.YlivoimatV += 1;
                    T.Tilasto.JoukkueenPeliTilastoV.YlivoimienMaara += 1;
                    T.Tilasto.JoukkueenPeliTilastoH.AlivoimienMaara += 1;
                }
                // As in the home-goal branch, index 0 is read without a count check, so
                // PenaStackTavallisetH must hold a player whenever PlkmV is greater than PlkmH.
                Player puna = (Player)T.PenaStackTavallisetH[0];
                if (puna.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Kaksi)
                {
                    puna.Tilasto.Rangaistukset = new PelaajanRangaistukset();
                    int ItemPaikka = this.PenaBoxH.Items.IndexOf(puna);
                    // Example: four home skaters become five. From three, the count becomes four
                    // only when PenaStackAikaEiKuluH is empty.
                    if (T.PlkmH == 4)
                    {
                        MuutaPlkmH(5);
                        MenunPoistoTaiPalautus(Paikka.Ketju, true, true);
                        LisaaTeksti(Environment.NewLine + puna.LastName + " pääsee kentälle" + Environment.NewLine);
                        puna.Tilasto.ConnectedPena = false;
                        puna.Tilasto.ConnectedPenaNro = 0;
                        puna.Tilasto.ConnectedSaaKulua = true;
                        T.JokuPenaLoppui = true;
                    }
                    else if (T.PlkmH == 3)
                    {
                        if (T.PenaStackAikaEiKuluH.Count == 0)
                        {
                            MuutaPlkmH(4);
                            MenunPoistoTaiPalautus(Paikka.Ketju, true, false);
                            MenunPoistoTaiPalautus(Paikka.LW, true, true);
                            MenunPoistoTaiPalautus(Paikka.RW, true, true);
                            LisaaTeksti(Environment.NewLine + puna.LastName + " pääsee kentälle" + Environment.NewLine);
                            puna.Tilasto.ConnectedPena = false;
                            puna.Tilasto.ConnectedPenaNro = 0;
                            puna.Tilasto.ConnectedSaaKulua = true;
                            T.JokuPenaLoppui = true;
                        }
                        else
                        {
                            // The first waiting home penalty joins the end of the running stack,
                            // which leaves index 0 on puna for the removal below.
                            T.PenaStackTavallisetH.Add((Player)T.PenaStackAikaEiKuluH[0]);
                            T.PenaStackAikaEiKuluH.RemoveAt(0);
                            LisaaTeksti(Environment.NewLine + puna.LastName + " pääsee kentälle, mutta kolmella jatketaan" + Environment.NewLine);
                            puna.Tilasto.ConnectedPena = false;
                            puna.Tilasto.ConnectedPenaNro = 0;
                            puna.Tilasto.ConnectedSaaKulua = true;
                            T.JokuPenaLoppui = true;
                        }
                    }
                    // The home rows are removed at one shared index across all four home lists,
                    // which keeps them aligned.
                    PenaAikaH.Items.RemoveAt(ItemPaikka);
                    T.PenaAjatItemsH.RemoveAt(ItemPaikka);
                    PenaBoxH.Items.RemoveAt(ItemPaikka);
                    T.PenaBoxItemsH.RemoveAt(ItemPaikka);
                    T.PenaStackTavallisetH.RemoveAt(0);
                }
                else if (puna.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.KaksiPlus2) //jos "Kaksi soi toista", niin:
                {
                    // KaksiPlus2 becomes a single Kaksi with 6 Penaruudut. The time text in both
                    // home time lists is rewritten from new Aika(5, false).
                    puna.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.Kaksi;
                    puna.Tilasto.Rangaistukset.Penaruudut = 6;
                    int ItemPaikka = this.PenaBoxH.Items.IndexOf(puna);
                    PenaAikaH.Items[ItemPaikka] = new Aika(5, false).ToString();
                    T.PenaAjatItemsH[ItemPaikka] = new Aika(5, false).ToString();
                    LisaaTeksti(Environment.NewLine + puna.LastName + " alkaa istumaan toista kakkostaan" + Environment.NewLine);
                    T.JokuPenaLoppui = true;
                }
                else
                {
                    // The second home entry is examined only when the first holds neither Kaksi
                    // nor KaksiPlus2 and the stack has at least two players.
                    if (T.PenaStackTavallisetH.Count > 1)
                    {
                        Player puna2 = (Player)T.PenaStackTavallisetH[1];
                        if (puna2.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Kaksi)
                        {
                            puna2.Tilasto.Rangaistukset = new PelaajanRangaistukset();
                            int ItemPaikka = this.PenaBoxH.Items.IndexOf(puna2);
                            if (T.PlkmH == 4)
                            {
                                MuutaPlkmH(5);
                                MenunPoistoTaiPalautus(Paikka.Ketju, true, true);
                                LisaaTeksti(Environment.NewLine + puna2.LastName + " pääsee kentälle" + Environment.NewLine);
                                puna2.Tilasto.ConnectedPena = false;
                                puna2.Tilasto.ConnectedPenaNro = 0;
                                puna2.Tilasto.ConnectedSaaKulua = true;
                                T.JokuPenaLoppui = true;
                            }
                            else if (T.PlkmH == 3)
                            {
                                if (T.PenaStackAikaEiKuluH.Count == 0)
                                {
                                    MuutaPlkmH(4);
                                    MenunPoistoTaiPalautus(Paikka.Ketju, true, false);
                                    MenunPoistoTaiPalautus(Paikka.LW, true, true);
                                    MenunPoistoTaiPalautus(Paikka.RW, true, true);
                                    LisaaTeksti(Environment.NewLine + puna2.LastName + " pääsee kentälle" + Environment.NewLine);
                                    puna2.Tilasto.ConnectedPena = false;
                                    puna2.Tilasto.ConnectedPenaNro = 0;
                                    puna2.Tilasto.ConnectedSaaKulua = true;
                                    T.JokuPenaLoppui = true;
                                }
                                else
                                {
                                    // Appending at the end keeps index 1 on puna2, so RemoveAt(1)
                                    // below still removes the freed player.
                                    T.PenaStackTavallisetH.Add((Player)T.PenaStackAikaEiKuluH[0]);
                                    T.PenaStackAikaEiKuluH.RemoveAt(0);
                                    LisaaTeksti(Environment.NewLine + puna2.LastName + " pääsee kentälle, mutta kolmella jatketaan" + Environment.NewLine);
                                    puna2.Tilasto.ConnectedPena = false;
                                    puna2.Tilasto.ConnectedPenaNro = 0;
                                    puna2.Tilasto.ConnectedSaaKulua = true;
                                    T.JokuPenaLoppui = true;
                                }
                            }
                            PenaAikaH.Items.RemoveAt(ItemPaikka);
                            T.PenaAjatItemsH.RemoveAt(ItemPaikka);
                            PenaBoxH.Items.RemoveAt(ItemPaikka);
                            T.PenaBoxItemsH.RemoveAt(ItemPaikka);
                            T.PenaStackTavallisetH.RemoveAt(1);
                        }
                        else if (puna2.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.KaksiPlus2)
                        {
                            // The second home entry's KaksiPlus2 becomes a Kaksi with 6
                            // Penaruudut, and its time text is rewritten from new Aika(5, false).
                            puna2.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.Kaksi;
                            puna2.Tilasto.Rangaistukset.Penaruudut = 6;
                            int ItemPaikka = this.PenaBoxH.Items.IndexOf(puna2);
                            PenaAikaH.Items[ItemPaikka] = new Aika(5, false).ToString();
                            T.PenaAjatItemsH[ItemPaikka] = new Aika(5, false).ToString();
                            LisaaTeksti(Environment.NewLine + puna2.LastName + " alkaa istumaan toista kakkostaan" + Environment.NewLine);
                            T.JokuPenaLoppui = true;
                        }
                    }
                }
            }
        }

    }
}
