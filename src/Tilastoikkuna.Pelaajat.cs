/*
 * Fills the statistics window's player grid for one game type. It rebuilds four DataTables whose
 * cells are TilastoOlio objects, walks the chosen game type's season records, and filters them by
 * team, by position checkboxes and by the home, away, both or all choice. It adds one row per
 * remaining player to the table that Menu_Erikois selects. A player's display text can span
 * several lines when the chosen list holds more than one entry, while the row's numeric values
 * come from the last entry only. The filled table is then sorted and a slice of it, set by
 * PelTaulukkoAlku, PelTaulukkoLKM and PelTaulukkoPit, is copied into Ruutu.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using TableLibrary;
using Yleisfunktiot;

namespace Peli
{
    public partial class Tilastoikkuna : Form
    {
        /// <summary>
        /// Rebuilds every table from nothing on each call and replaces the four table fields with
        /// sorted copies at the end. Ruutu's rows are only appended to here and never cleared, so
        /// the caller decides whether the grid starts empty. Ruutu's column count is only ever
        /// raised here.
        /// </summary>
        void LyoPelaajat()
        {
            // All four tables lose their columns and rows first, so any row built below can only
            // land in a table whose columns were added during this same call.
            Taulukko.Columns.Clear();
            Taulukko.Rows.Clear();
            TaulukkoMaalit.Rows.Clear();
            TaulukkoMaalit.Columns.Clear();
            TaulukkoPelit.Columns.Clear();
            TaulukkoPelit.Rows.Clear();
            TaulukkoErikois.Columns.Clear();
            TaulukkoErikois.Rows.Clear();
            // SelectedIndex -1 means no team entry is selected. In that case no column set is
            // added and all four tables stay without columns.
            if (Menu_JoukkueenNimi.SelectedIndex != -1)
            {
                // Eighteen columns in the same order as the array built when Menu_Erikois is 0.
                // DataRowCollection.Add maps values to columns by position, so a column added or
                // moved here needs the same change in that array. The sort further down looks up
                // the column by its name "P".
                Taulukko.Columns.Add("Player name",typeof(TilastoOlio));
                Taulukko.Columns.Add("Tm", typeof(TilastoOlio));
                Taulukko.Columns.Add("Pos", typeof(TilastoOlio));
                Taulukko.Columns.Add("GP", typeof(TilastoOlio));
                Taulukko.Columns.Add("G", typeof(TilastoOlio));
                Taulukko.Columns.Add("A", typeof(TilastoOlio));
                Taulukko.Columns.Add("P", typeof(TilastoOlio));
                Taulukko.Columns.Add("PIM", typeof(TilastoOlio));
                Taulukko.Columns.Add("+", typeof(TilastoOlio));
                Taulukko.Columns.Add("-", typeof(TilastoOlio));
                Taulukko.Columns.Add("+/-", typeof(TilastoOlio));
                Taulukko.Columns.Add("Shots", typeof(TilastoOlio));
                Taulukko.Columns.Add("Sh%", typeof(TilastoOlio));
                Taulukko.Columns.Add("Sh+", typeof(TilastoOlio));
                Taulukko.Columns.Add("Sh-", typeof(TilastoOlio));
                Taulukko.Columns.Add("Sh+/-", typeof(TilastoOlio));
                Taulukko.Columns.Add("IRS", typeof(TilastoOlio));
                Taulukko.Columns.Add("TOI/G", typeof(TilastoOlio));

                // Power-play and short-handed view with eighteen columns, matching the
                // Menu_Erikois 1 array position by position. "PPP" is the column this view is
                // ranked by.
                TaulukkoErikois.Columns.Add("Player name", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("Tm", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("Pos", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("GP", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("PPG", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("PPA", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("PPP", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("PPSh", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("PPSh%", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("PPIRS", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("PPTOI/G", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("SHG", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("SHA", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("SHP", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("SHSh", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("SHSh%", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("SHIRS", typeof(TilastoOlio));
                TaulukkoErikois.Columns.Add("SHTOI/G", typeof(TilastoOlio));

                // Goal-type view with fifteen columns, matching the Menu_Erikois 2 array position
                // by position. "G" is the column this view is ranked by.
                TaulukkoMaalit.Columns.Add("Player name", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("Tm", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("Pos", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("GP", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("G", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("PPG", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("SHG", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("FG", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("GWG", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("GTG", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("WGG", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("ENG", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("OTG", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("PSA", typeof(TilastoOlio));
                TaulukkoMaalit.Columns.Add("PSG", typeof(TilastoOlio));

                // Games view with eight columns. The general branch below fills all eight. The
                // playoff branch passes seven values, which DataRowCollection.Add places from the
                // first column onward, leaving the eighth column at its default value.
                TaulukkoPelit.Columns.Add("Player name", typeof(TilastoOlio));
                TaulukkoPelit.Columns.Add("Tm", typeof(TilastoOlio));
                TaulukkoPelit.Columns.Add("Pos", typeof(TilastoOlio));
                TaulukkoPelit.Columns.Add("NHLGP", typeof(TilastoOlio));
                TaulukkoPelit.Columns.Add("Saa pelata", typeof(TilastoOlio));
                TaulukkoPelit.Columns.Add("Pelattu", typeof(TilastoOlio));
                TaulukkoPelit.Columns.Add("Jäljellä", typeof(TilastoOlio));
                TaulukkoPelit.Columns.Add("Playoffsysteemi", typeof(TilastoOlio));
            }
            // Pelaaja is reassigned on every pass of the loop. LKM holds the length of the list
            // chosen by Menu_PelinTyyppi.
            PelaajanKausiTilasto Pelaaja;
            int LKM;
            // Indexes 0 to 4 pick TilastoRunkosarja, TilastoPlayOff, TilastoCUP, TilastoSuperCUP
            // and TilastoAllStar. Any other index, -1 included, falls through to TilastoHarjoitus.
            // The same chain is repeated inside the loop, so the two must stay in step or the loop
            // would read a list whose length is LKM of a different one.
            if (Menu_PelinTyyppi.SelectedIndex == 0)
            {
                LKM = Tilasto.TilastoRunkosarja.PelaajienTilastot.Count;
            }
            else if (Menu_PelinTyyppi.SelectedIndex == 1)
            {
                LKM = Tilasto.TilastoPlayOff.PelaajienTilastot.Count;
            }
            else if (Menu_PelinTyyppi.SelectedIndex == 2)
            {
                LKM = Tilasto.TilastoCUP.PelaajienTilastot.Count;
            }
            else if (Menu_PelinTyyppi.SelectedIndex == 3)
            {
                LKM = Tilasto.TilastoSuperCUP.PelaajienTilastot.Count;
            }
            else if (Menu_PelinTyyppi.SelectedIndex == 4)
            {
                LKM = Tilasto.TilastoAllStar.PelaajienTilastot.Count;
            }
            else
            {
                LKM = Tilasto.TilastoHarjoitus.PelaajienTilastot.Count;
            }
            // LKMPitaa counts the players that get a row, whichever table takes it. After the loop
            // it caps how many rows are copied into Ruutu.
            int LKMPitaa = 0;
            // Pelaajanumero walks the chosen list by position. Each entry is cast to
            // PelaajanKausiTilasto, the season record whose position flags, per-team lists and
            // game counts are read below.
            for (int Pelaajanumero = 0; Pelaajanumero < LKM; Pelaajanumero++)
            {
                // Re-selects the list for this player with the same index test used for LKM above.
                if (Menu_PelinTyyppi.SelectedIndex == 0)
                {
                    Pelaaja = (PelaajanKausiTilasto)Tilasto.TilastoRunkosarja.PelaajienTilastot[Pelaajanumero];
                }
                else if (Menu_PelinTyyppi.SelectedIndex == 1)
                {
                    Pelaaja = (PelaajanKausiTilasto)Tilasto.TilastoPlayOff.PelaajienTilastot[Pelaajanumero];
                }
                else if (Menu_PelinTyyppi.SelectedIndex == 2)
                {
                    Pelaaja = (PelaajanKausiTilasto)Tilasto.TilastoCUP.PelaajienTilastot[Pelaajanumero];
                }
                else if (Menu_PelinTyyppi.SelectedIndex == 3)
                {
                    Pelaaja = (PelaajanKausiTilasto)Tilasto.TilastoSuperCUP.PelaajienTilastot[Pelaajanumero];
                }
                else if (Menu_PelinTyyppi.SelectedIndex == 4)
                {
                    Pelaaja = (PelaajanKausiTilasto)Tilasto.TilastoAllStar.PelaajienTilastot[Pelaajanumero];
                }
                else
                {
                    Pelaaja = (PelaajanKausiTilasto)Tilasto.TilastoHarjoitus.PelaajienTilastot[Pelaajanumero];
                }
                // Valinta is the team the player is compared with. Index 0 is the all-teams entry,
                // and the test below skips the name comparison for it.
                Joukkue Valinta;
                // Above 0, the selected combo item is cast to Joukkue. At -1 a new Joukkue is
                // built, and its JoukkueenNimi() is what gets compared.
                if (Menu_JoukkueenNimi.SelectedIndex > 0)
                {
                Valinta = (Joukkue)Menu_JoukkueenNimi.SelectedItem;
                }
                else
                {
                    Valinta = new Joukkue();
                }
                // With index 0, the || short-circuits, so neither name is read. Otherwise two
                // JoukkueenNimi() strings are compared with ==, meaning string equality rather
                // than object identity, against the player's NykyinenJoukkue.
                if (Menu_JoukkueenNimi.SelectedIndex == 0 || Valinta.JoukkueenNimi() == Pelaaja.NykyinenJoukkue.JoukkueenNimi())
                {
                    // Postiteksti becomes the text of the position cell and is repeated on every
                    // extra line of that cell.
                    string Postiteksti = "";
                    bool PeliOnDefence = false;
                    bool LW = false;
                    bool C = false;
                    bool RW = false;
                    // The three forward flags are copied unchanged. Only defence gets its own rule
                    // below.
                    if (Pelaaja.LW)
                    {
                        LW = true;
                    }
                    if (Pelaaja.C)
                    {
                        C = true;
                    }
                    if (Pelaaja.RW)
                    {
                        RW = true;
                    }
                    // Any forward flag gives "F", or "F/D" if D is also set. Only a player with D
                    // and no forward flag gets "D" and sets PeliOnDefence. A player with no flag
                    // at all keeps an empty Postiteksti and cannot pass the checkbox test below.
                    if (Pelaaja.LW || Pelaaja.C || Pelaaja.RW)
                    {
                        if (Pelaaja.D)
                        {
                            Postiteksti = "F/D";
                        }
                        else
                        {
                            Postiteksti = "F";
                        }
                    }
                    else if (Pelaaja.D)
                    {
                        Postiteksti = "D";
                        PeliOnDefence = true;
                    }
                    // The player is shown when at least one of his flags matches a ticked box. For
                    // example, an LW and C player shows with either Ruksi_L or Ruksi_C.
                    bool HaeHanenTiedot = false;
                    if (LW && Ruksi_L.Checked)
                    {
                        HaeHanenTiedot = true;
                    }
                    if (C && Ruksi_C.Checked)
                    {
                        HaeHanenTiedot = true;
                    }
                    if (RW && Ruksi_R.Checked)
                    {
                        HaeHanenTiedot = true;
                    }
                    // PeliOnDefence is false for an "F/D" player, so ticking Ruksi_D alone leaves
                    // such a player out. He appears only through one of the forward boxes.
                    if (PeliOnDefence && Ruksi_D.Checked)
                    {
                        HaeHanenTiedot = true;
                    }
                    // Runs for every player that passes the team test, even one the position
                    // filter then drops. It runs before YhteisTilasto, KotiYhteisTilasto and
                    // VierasYhteisTilasto are read anywhere below.
                    Pelaaja.TeeYhteisTilasto();
                    if (HaeHanenTiedot)
                    {
                        // Location filter: with HomeJaAway, Home or Away ticked, the matching list
                        // must hold at least one entry. Kaikki admits the player regardless, so a
                        // player whose lists are empty still gets a row, filled with the zero
                        // defaults set below.
                        if ((HomeJaAway.Checked && Pelaaja.YhteisTilasto.Count > 0) || (Home.Checked && Pelaaja.KotiYhteisTilasto.Count > 0) || (Away.Checked && Pelaaja.VierasYhteisTilasto.Count > 0) || Kaikki.Checked)
                        {
                            // Counted before the row is built. One row goes to exactly one table
                            // per pass, so LKMPitaa ends equal to the rows added in this call to
                            // the table Menu_Erikois selects.
                            LKMPitaa++;
                            // Pelaajannimi stays a single line and is handed to the name cell as
                            // its value. Tulosnimi is the display text that gains extra lines in
                            // the loop below.
                            string Pelaajannimi = Pelaaja.LastName + ", " + Pelaaja.FirstName;
                            string Tulosnimi = Pelaaja.LastName + ", " + Pelaaja.FirstName;
                            // Joukkue and Tulosjoukkue play the same two roles for the team as
                            // Pelaajannimi and Tulosnimi. Both start from NykyinenJoukkue and are
                            // replaced below when an entry is read.
                            string Joukkue = Pelaaja.NykyinenJoukkue.Lyhytnimi;
                            string Tulosjoukkue = Pelaaja.NykyinenJoukkue.Lyhytnimi;
                            string Tulospos = Postiteksti;
                            // Each statistic keeps two forms: the int or decimal value passed to a
                            // cell, and the string shown. Both start at zero, so a player admitted
                            // only through Kaikki still gets a complete row.
                            int PelatutPelitKsytetaan = 0;
                            string PelatutPelit = PelatutPelitKsytetaan.ToString();
                            int Goalsintera = 0;
                            string Goals = Goalsintera.ToString();
                            int Assistsintera = 0;
                            string Assists = Assistsintera.ToString();
                            int Pointsintera = 0;
                            string Points = Pointsintera.ToString();
                            int PIMintera = 0;
                            string PIM = PIMintera.ToString();
                            int Plusintera = 0;
                            string PlusS = Plusintera.ToString();
                            int Miinusintera = 0;
                            string MiinusS = Miinusintera.ToString();
                            int PlusMiinusintera = 0;
                            string PlusMiinusS = PlusMiinusintera.ToString();
                            int PPplusintera = 0;
                            string PPplus = PPplusintera.ToString();
                            int APPplusintera = 0;
                            string APPplus = APPplusintera.ToString();
                            int ASHplusintera = 0;
                            string ASHplus = ASHplusintera.ToString();
                            int PPallpointsintera = 0;
                            string PPallPoints = PPallpointsintera.ToString();
                            // SaaPelata and NHLGP come from the season record, not from the
                            // per-team entries, so they are filled even when no entry is read.
                            int SaaPelata = Pelaaja.SaaPelata;
                            // Remaining games start equal to SaaPelata, which is the result when
                            // no game has been played.
                            int PelatutPelit_Jaamistot = SaaPelata;
                            int NHLGP = Pelaaja.NHLGP;
                            // POSysteemi only has GP set, from NHLGP. Its text in the games table
                            // comes from its ToString.
                            PlayOffSysteemi POSysteemi = new PlayOffSysteemi();
                            POSysteemi.GP = NHLGP;
                            int ShotsPlusintera = 0;
                            string ShotsPlus = ShotsPlusintera.ToString();
                            int ShotsMiinusintera = 0;
                            string ShotsMiinus = ShotsMiinusintera.ToString();
                            int ShotsPlusMiinusintera = 0;
                            string ShotsPlusMiinus = ShotsPlusMiinusintera.ToString();
                            int ShotsPlusPPintera = 0;
                            string ShotsPlusPP = ShotsPlusPPintera.ToString();
                            int ShotsPlusSHintera = 0;
                            string ShotsPlusSH = ShotsPlusSHintera.ToString();
                            int ShotsMiinusPPintera = 0;
                            string ShotsMiinusPP = ShotsMiinusPPintera.ToString();
                            int ShotsMiinusSHintera = 0;
                            string ShotsMiinusSH = ShotsMiinusSHintera.ToString();
                            int ShotsPlusMiinusPPintera = 0;
                            string ShotsPlusMiinusPP = ShotsPlusMiinusPPintera.ToString();
                            int ShotsPlusMiinusSHintera = 0;
                            string ShotsPlusMiinusSH = ShotsPlusMiinusSHintera.ToString();
                            int IRShotsPPintera = 0;
                            string IRShotsPP = IRShotsPPintera.ToString();
                            int IRShotsSHintera = 0;
                            string IRShotsSH = IRShotsSHintera.ToString();
                            int SHallpointsintera = 0;
                            string SHallPoints = SHallpointsintera.ToString();
                            int SHallShotsintera = 0;
                            string SHallShots = SHallShotsintera.ToString();
                            int FGoalsintera = 0;
                            string FGoals = FGoalsintera.ToString();
                            int GWGintera = 0;
                            string GWG = GWGintera.ToString();
                            int GTGintera = 0;
                            string GTG = GTGintera.ToString();
                            int WGGintera = 0;
                            string WGG = WGGintera.ToString();
                            int ENGintera = 0;
                            string ENG = ENGintera.ToString();
                            int OTGintera = 0;
                            string OTG = OTGintera.ToString();
                            int PSAintera = 0;
                            string PSA = PSAintera.ToString();
                            int PSGintera = 0;
                            string PSG = PSGintera.ToString();
                            int ShotsintEra = 0;
                            string Shots = ShotsintEra.ToString();
                            int ShotsPPintEra = 0;
                            string ShotsPP = ShotsPPintEra.ToString();
                            int ShotsSHintEra = 0;
                            string ShotsSH = ShotsSHintEra.ToString();
                            int IRShotsintEra = 0;
                            string IRShots = IRShotsintEra.ToString();
                            decimal TOIintEra = 0;
                            // Zero time still goes through Aika.Teksti, so an empty row shows time
                            // in the same text form as computed rows.
                            string TOI = new Yleisfunktiot.Aika(decimal.Zero, false).Teksti();
                            decimal TOIPPintEra = 0;
                            string TOIPP = new Yleisfunktiot.Aika(decimal.Zero, false).Teksti();
                            decimal TOISHintEra = 0;
                            string TOISH = new Yleisfunktiot.Aika(decimal.Zero, false).Teksti();
                            // The three rates stay 0 unless the matching shot count turns out to
                            // be positive below.
                            decimal SHPercentintera = 0;
                            string ShotsPercent = SHPercentintera.ToString();
                            decimal PPShotspercentintera = 0;
                            string PPshotspercent = PPShotspercentintera.ToString();
                            decimal SHShotspercentintera = 0;
                            string SHshotspercent = SHShotspercentintera.ToString();
                            // Same test as the outer one but without Kaikki: only players whose
                            // chosen list has entries get real numbers here.
                            if ((HomeJaAway.Checked && Pelaaja.YhteisTilasto.Count > 0) || (Home.Checked && Pelaaja.KotiYhteisTilasto.Count > 0) || (Away.Checked && Pelaaja.VierasYhteisTilasto.Count > 0))
                            {
                                // The last entry of YhteisTilasto is read first. It is replaced by
                                // the last Home or Away entry when one of those is ticked.
                                // Whichever entry ends up here gives the first text line and every
                                // numeric value of the row.
                                PelaajanPeliTilasto Joukkuetilasto = (PelaajanPeliTilasto)Pelaaja.YhteisTilasto[Pelaaja.YhteisTilasto.Count - 1];
                                if (Home.Checked)
                                {
                                    Joukkuetilasto = (PelaajanPeliTilasto)Pelaaja.KotiYhteisTilasto[Pelaaja.KotiYhteisTilasto.Count - 1];
                                }
                                else if (Away.Checked)
                                {
                                    Joukkuetilasto = (PelaajanPeliTilasto)Pelaaja.VierasYhteisTilasto[Pelaaja.VierasYhteisTilasto.Count - 1];
                                }
                                // The team text switches from NykyinenJoukkue to this entry's
                                // Joukkueessa, so the first team line matches the numbers that
                                // follow it.
                                Joukkue = Joukkuetilasto.Joukkueessa.Lyhytnimi;
                                Tulosjoukkue = Joukkuetilasto.Joukkueessa.Lyhytnimi;
                                // PelatutPelitKsytetaan is the games count of this entry. It
                                // becomes the divisor for every time-on-ice average below and the
                                // subtrahend for remaining games.
                                PelatutPelitKsytetaan = Joukkuetilasto.GP;
                                PelatutPelit = PelatutPelitKsytetaan.ToString();
                                Goalsintera = Joukkuetilasto.G;
                                Goals = Goalsintera.ToString();
                                Assistsintera = Joukkuetilasto.A;
                                Assists = Assistsintera.ToString();
                                // Points are G plus A. For example, 12 goals and 20 assists give
                                // 32, which is also the value the Points cell carries into the "P
                                // DESC" ranking.
                                Pointsintera = Joukkuetilasto.G + Joukkuetilasto.A;
                                Points = Pointsintera.ToString();
                                // PIM is read through a method call, unlike the other figures,
                                // which are read as members.
                                PIMintera = Joukkuetilasto.PIM();
                                PIM = PIMintera.ToString();
                                Plusintera = Joukkuetilasto.Plus;
                                PlusS = Plusintera.ToString();
                                Miinusintera = Joukkuetilasto.Miinus;
                                MiinusS = Miinusintera.ToString();
                                // Plus-minus is Plus less Miinus. For example, 25 and 31 give -6.
                                PlusMiinusintera = Plusintera - Miinusintera;
                                PlusMiinusS = PlusMiinusintera.ToString();
                                PPplusintera = Joukkuetilasto.PP;
                                PPplus = PPplusintera.ToString();
                                APPplusintera = Joukkuetilasto.APP;
                                APPplus = APPplusintera.ToString();
                                ASHplusintera = Joukkuetilasto.ASH;
                                ASHplus = ASHplusintera.ToString();
                                // Power-play points are PP goals plus APP assists. Short-handed
                                // points further down add SH and ASH the same way.
                                PPallpointsintera = PPplusintera + APPplusintera;
                                PPallPoints = PPallpointsintera.ToString();
                                // Remaining games: SaaPelata 20 with 14 played gives 6. A player
                                // who has played more than SaaPelata gets a negative number.
                                PelatutPelit_Jaamistot = SaaPelata - PelatutPelitKsytetaan;
                                ShotsPlusintera = Joukkuetilasto.ShotsPlusTasa;
                                ShotsPlus = ShotsPlusintera.ToString();
                                ShotsMiinusintera = Joukkuetilasto.ShotsMiinusTasa;
                                ShotsMiinus = ShotsMiinusintera.ToString();
                                // Shot differentials follow the same plus-less-minus rule three
                                // times: even strength (Tasa) here, then power play, then
                                // short-handed.
                                ShotsPlusMiinusintera = ShotsPlusintera - ShotsMiinusintera;
                                ShotsPlusMiinus = ShotsPlusMiinusintera.ToString();
                                ShotsPlusPPintera = Joukkuetilasto.ShotsPlusPP;
                                ShotsPlusPP = ShotsPlusPPintera.ToString();
                                ShotsMiinusPPintera = Joukkuetilasto.ShotsMiinusPP;
                                ShotsMiinusPP = ShotsMiinusPPintera.ToString();
                                ShotsPlusMiinusPPintera = ShotsPlusPPintera - ShotsMiinusPPintera;
                                ShotsPlusMiinusPP = ShotsPlusMiinusPPintera.ToString();
                                ShotsPlusSHintera = Joukkuetilasto.ShotsPlusSH;
                                ShotsPlusSH = ShotsPlusSHintera.ToString();
                                ShotsMiinusSHintera = Joukkuetilasto.ShotsMiinusSH;
                                ShotsMiinusSH = ShotsMiinusSHintera.ToString();
                                ShotsPlusMiinusSHintera = ShotsPlusSHintera - ShotsMiinusSHintera;
                                ShotsPlusMiinusSH = ShotsPlusMiinusSHintera.ToString();
                                IRShotsPPintera = Joukkuetilasto.IRShotsPP;
                                IRShotsPP = IRShotsPPintera.ToString();
                                IRShotsSHintera = Joukkuetilasto.IRShotsSH;
                                IRShotsSH = IRShotsSHintera.ToString();
                                // SH is used as short-handed goals. It feeds the SHG columns,
                                // short-handed points and the short-handed shooting rate.
                                SHallShotsintera = Joukkuetilasto.SH;
                                SHallShots = SHallShotsintera.ToString();
                                SHallpointsintera = SHallShotsintera + ASHplusintera;
                                SHallPoints = SHallpointsintera.ToString();
                                FGoalsintera = Joukkuetilasto.FG;
                                FGoals = FGoalsintera.ToString();
                                GWGintera = Joukkuetilasto.GW;
                                GWG = GWGintera.ToString();
                                GTGintera = Joukkuetilasto.GT;
                                GTG = GTGintera.ToString();
                                WGGintera = Joukkuetilasto.WG;
                                WGG = WGGintera.ToString();
                                ENGintera = Joukkuetilasto.EN;
                                ENG = ENGintera.ToString();
                                OTGintera = Joukkuetilasto.OT;
                                OTG = OTGintera.ToString();
                                PSAintera = Joukkuetilasto.PS;
                                PSA = PSAintera.ToString();
                                PSGintera = Joukkuetilasto.PSG;
                                PSG = PSGintera.ToString();
                                ShotsintEra = Joukkuetilasto.Shots;
                                Shots = ShotsintEra.ToString();
                                ShotsPPintEra = Joukkuetilasto.ShotsPP;
                                ShotsPP = ShotsPPintEra.ToString();
                                ShotsSHintEra = Joukkuetilasto.ShotsSH;
                                ShotsSH = ShotsSHintEra.ToString();
                                IRShotsintEra = Joukkuetilasto.IRShots;
                                IRShots = IRShotsintEra.ToString();
                                // Average time on ice per game: the sum of RuudutPP, RuudutSH and
                                // RuudutTasa divided by GP, then formatted by Aika. For example,
                                // totals of 300, 200 and 2500 over 10 games give 300. The decimal
                                // cast on the divisor makes this a decimal division, so the
                                // fraction is kept.
                                TOIintEra = (Joukkuetilasto.RuudutPP + Joukkuetilasto.RuudutSH + Joukkuetilasto.RuudutTasa) / (decimal)PelatutPelitKsytetaan;
                                TOI = new Yleisfunktiot.Aika(TOIintEra, false).Teksti();
                                // Power-play and short-handed time use the same GP divisor, so
                                // they come out on the same per-game scale as the total.
                                TOIPPintEra = Joukkuetilasto.RuudutPP / (decimal)PelatutPelitKsytetaan;
                                TOIPP = new Yleisfunktiot.Aika(TOIPPintEra, false).Teksti();
                                TOISHintEra = Joukkuetilasto.RuudutSH / (decimal)PelatutPelitKsytetaan;
                                TOISH = new Yleisfunktiot.Aika(TOISHintEra, false).Teksti();
                                // Shooting percentage, computed only when shots exist and
                                // otherwise left at 0: goals divided by shots, times 100, rounded
                                // to one decimal. For example, 12 goals on 97 shots give 0.12371…,
                                // then 12.371, stored as 12.4. Math.Round on decimal rounds halves
                                // to even by default, so 12.25 becomes 12.2.
                                if (ShotsintEra > 0)
                                {
                                    SHPercentintera = Goalsintera / (decimal)ShotsintEra;
                                    SHPercentintera = Math.Round(SHPercentintera * 100, 1);
                                }
                                ShotsPercent = SHPercentintera.ToString();
                                // Power-play rate is PP goals over power-play shots, rounded the
                                // same way. For example, 5 of 20 give 25.
                                if (ShotsPPintEra > 0)
                                {
                                    PPShotspercentintera = PPplusintera / (decimal)ShotsPPintEra;
                                    PPShotspercentintera = Math.Round(PPShotspercentintera * 100, 1);
                                }
                                PPshotspercent = PPShotspercentintera.ToString();
                                // Short-handed rate is SH goals over short-handed shots, rounded
                                // the same way.
                                if (ShotsSHintEra > 0)
                                {
                                    SHShotspercentintera = SHallShotsintera / (decimal)ShotsSHintEra;
                                    SHShotspercentintera = Math.Round(SHShotspercentintera * 100, 1);
                                }
                                SHshotspercent = SHShotspercentintera.ToString();

                                // TilastonTyhja is chosen by the same Home or Away test as the
                                // entry above, so the extra lines come from the same list as the
                                // first line.
                                ArrayList TilastonTyhja = Pelaaja.YhteisTilasto;
                                if (Home.Checked)
                                {
                                    TilastonTyhja = Pelaaja.KotiYhteisTilasto;
                                }
                                else if (Away.Checked)
                                {
                                    TilastonTyhja = Pelaaja.VierasYhteisTilasto;
                                }
                                //Jos joukkueessa vaihdoita, niin tulostetaan ne diffit myös
                                for (int kasi = TilastonTyhja.Count - 2; kasi >= 0; kasi--)
                                {
                                    // Walks from the second-to-last entry down to index 0, because
                                    // the last entry already filled the first line. With a single
                                    // entry the body never runs. Each pass appends one line to the
                                    // display strings, while the values given to the cells stay
                                    // those of the first line.
                                    PelaajanPeliTilasto PelaajanPelitilanteenTilastot = (PelaajanPeliTilasto)TilastonTyhja[kasi];
                                    // The name gets an empty extra line, so it stays on the first
                                    // line while the other text cells grow alongside it.
                                    Tulosnimi = Tulosnimi + System.Environment.NewLine;
                                    // Each extra line shows that entry's team, so a player with
                                    // several entries appears with one team per line.
                                    Tulosjoukkue = Tulosjoukkue + System.Environment.NewLine + PelaajanPelitilanteenTilastot.Joukkueessa.Lyhytnimi;
                                    // The position text is repeated on every line, because it
                                    // comes from the season record, not from the entry.
                                    Tulospos = Tulospos + System.Environment.NewLine + Postiteksti;
                                    PelatutPelit = PelatutPelit + System.Environment.NewLine + PelaajanPelitilanteenTilastot.GP.ToString();
                                    Goals = Goals + System.Environment.NewLine + PelaajanPelitilanteenTilastot.G.ToString();
                                    Assists = Assists + System.Environment.NewLine + PelaajanPelitilanteenTilastot.A.ToString();
                                    // Derived figures are recomputed per entry with the same
                                    // formulas used for the first line.
                                    Points = Points + System.Environment.NewLine + (PelaajanPelitilanteenTilastot.G + PelaajanPelitilanteenTilastot.A).ToString();
                                    PIM = PIM + System.Environment.NewLine + PelaajanPelitilanteenTilastot.PIM().ToString();
                                    PlusS = PlusS + System.Environment.NewLine + PelaajanPelitilanteenTilastot.Plus.ToString();
                                    MiinusS = MiinusS + System.Environment.NewLine + PelaajanPelitilanteenTilastot.Miinus.ToString();
                                    // Per-entry plus-minus, computed the same way as the first
                                    // line's.
                                    PlusMiinusS = PlusMiinusS + System.Environment.NewLine + (PelaajanPelitilanteenTilastot.Plus - PelaajanPelitilanteenTilastot.Miinus).ToString();
                                    APPplus = APPplus + System.Environment.NewLine + PelaajanPelitilanteenTilastot.APP.ToString();
                                    ASHplus = ASHplus + System.Environment.NewLine + PelaajanPelitilanteenTilastot.ASH.ToString();
                                    ShotsPlus = ShotsPlus + System.Environment.NewLine + PelaajanPelitilanteenTilastot.ShotsPlusTasa.ToString();
                                    ShotsMiinus = ShotsMiinus + System.Environment.NewLine + PelaajanPelitilanteenTilastot.ShotsMiinusTasa.ToString();
                                    ShotsPlusMiinus = ShotsPlusMiinus + System.Environment.NewLine + (PelaajanPelitilanteenTilastot.ShotsPlusTasa - PelaajanPelitilanteenTilastot.ShotsMiinusTasa).ToString();
                                    ShotsPlusSH = ShotsPlusSH + System.Environment.NewLine + PelaajanPelitilanteenTilastot.ShotsPlusSH.ToString();
                                    ShotsMiinusSH = ShotsMiinusSH + System.Environment.NewLine + PelaajanPelitilanteenTilastot.ShotsPlusSH.ToString();
                                    ShotsPlusMiinusSH = ShotsPlusMiinusSH + System.Environment.NewLine + (PelaajanPelitilanteenTilastot.ShotsPlusSH - PelaajanPelitilanteenTilastot.ShotsMiinusSH).ToString();
                                    ShotsPlusPP = ShotsPlusPP + System.Environment.NewLine + PelaajanPelitilanteenTilastot.ShotsPlusPP.ToString();
                                    ShotsMiinusPP = ShotsMiinusPP + System.Environment.NewLine + PelaajanPelitilanteenTilastot.ShotsPlusPP.ToString();
                                    ShotsPlusMiinusPP = ShotsPlusMiinusPP + System.Environment.NewLine + (PelaajanPelitilanteenTilastot.ShotsPlusPP - PelaajanPelitilanteenTilastot.ShotsMiinusPP).ToString();
                                    PPplus = PPplus + System.Environment.NewLine + PelaajanPelitilanteenTilastot.PP.ToString();
                                    SHallShots = SHallShots + System.Environment.NewLine + PelaajanPelitilanteenTilastot.SH.ToString();
                                    // Per-entry power-play and short-handed points use the same
                                    // sums as the first line.
                                    PPallPoints = PPallPoints + System.Environment.NewLine + (PelaajanPelitilanteenTilastot.PP + PelaajanPelitilanteenTilastot.APP).ToString();
                                    SHallPoints = SHallPoints + System.Environment.NewLine + (PelaajanPelitilanteenTilastot.SH + PelaajanPelitilanteenTilastot.ASH).ToString();
                                    FGoals = FGoals + System.Environment.NewLine + PelaajanPelitilanteenTilastot.FG.ToString();
                                    GWG = GWG + System.Environment.NewLine + PelaajanPelitilanteenTilastot.GW.ToString();
                                    GTG = GTG + System.Environment.NewLine + PelaajanPelitilanteenTilastot.GT.ToString();
                                    WGG = WGG + System.Environment.NewLine + PelaajanPelitilanteenTilastot.WG.ToString();
                                    ENG = ENG + System.Environment.NewLine + PelaajanPelitilanteenTilastot.EN.ToString();
                                    OTG = OTG + System.Environment.NewLine + PelaajanPelitilanteenTilastot.OT.ToString();
                                    PSA = PSA + System.Environment.NewLine + PelaajanPelitilanteenTilastot.PS.ToString();
                                    PSG = PSG + System.Environment.NewLine + PelaajanPelitilanteenTilastot.PSG.ToString();
                                    Shots = Shots + System.Environment.NewLine + PelaajanPelitilanteenTilastot.Shots.ToString();
                                    ShotsPP = ShotsPP + System.Environment.NewLine + PelaajanPelitilanteenTilastot.ShotsPP.ToString();
                                    ShotsSH = ShotsSH + System.Environment.NewLine + PelaajanPelitilanteenTilastot.ShotsSH.ToString();
                                    IRShots = IRShots + System.Environment.NewLine + PelaajanPelitilanteenTilastot.IRShots.ToString();
                                    IRShotsPP = IRShotsPP + System.Environment.NewLine + PelaajanPelitilanteenTilastot.IRShotsPP.ToString();
                                    IRShotsSH = IRShotsSH + System.Environment.NewLine + PelaajanPelitilanteenTilastot.IRShotsSH.ToString();
                                    // Per-entry time on ice divides by that entry's own GP, not by
                                    // the first line's count.
                                    decimal TOIi = (PelaajanPelitilanteenTilastot.RuudutPP + PelaajanPelitilanteenTilastot.RuudutSH + PelaajanPelitilanteenTilastot.RuudutTasa) / (decimal)PelaajanPelitilanteenTilastot.GP;
                                    TOI = TOI + System.Environment.NewLine + new Yleisfunktiot.Aika(TOIi, false).Teksti();
                                    decimal TOIPPi = PelaajanPelitilanteenTilastot.RuudutPP / (decimal)PelaajanPelitilanteenTilastot.GP;
                                    TOIPP = TOIPP + System.Environment.NewLine + new Yleisfunktiot.Aika(TOIPPi, false).Teksti();
                                    decimal TOISHi = PelaajanPelitilanteenTilastot.RuudutSH / (decimal)PelaajanPelitilanteenTilastot.GP;
                                    TOISH = TOISH + System.Environment.NewLine + new Yleisfunktiot.Aika(TOISHi, false).Teksti();
                                    // Each entry's rates start at 0 and are computed only when
                                    // that entry has shots of the matching kind, with the same
                                    // rounding as the first line.
                                    decimal SHPercenti = 0;
                                    if (PelaajanPelitilanteenTilastot.Shots > 0)
                                    {
                                        SHPercenti = PelaajanPelitilanteenTilastot.G / (decimal)PelaajanPelitilanteenTilastot.Shots;
                                        SHPercenti = Math.Round(SHPercenti * 100, 1);
                                    }
                                    ShotsPercent = ShotsPercent + System.Environment.NewLine + SHPercenti.ToString();
                                    decimal PPShotspercenti = 0;
                                    if (PelaajanPelitilanteenTilastot.ShotsPP > 0)
                                    {
                                        PPShotspercenti = PelaajanPelitilanteenTilastot.PP / (decimal)PelaajanPelitilanteenTilastot.ShotsPP;
                                        PPShotspercenti = Math.Round(PPShotspercenti * 100, 1);
                                    }
                                    PPshotspercent = PPshotspercent + System.Environment.NewLine + PPShotspercenti.ToString();
                                    decimal SHShotspercenti = 0;
                                    if (PelaajanPelitilanteenTilastot.ShotsSH > 0)
                                    {
                                        SHShotspercenti = PelaajanPelitilanteenTilastot.SH / (decimal)PelaajanPelitilanteenTilastot.ShotsSH;
                                        SHShotspercenti = Math.Round(SHShotspercenti * 100, 1);
                                    }
                                    SHshotspercent = SHshotspercent + System.Environment.NewLine + SHShotspercenti.ToString();
                                }
                            }


                            // Menu_Erikois picks the table: 0 for general, 1 for power play and
                            // short-handed, 2 for goal types. Any other index goes to the games
                            // table, whose layout depends on Menu_PelinTyyppi. Only that one table
                            // gets a row for this player.
                            if (Menu_Erikois.SelectedIndex == 0)
                            {
                                // Each TilastoOlio takes the display text first, then the column's
                                // own value, then two more values from the row. The name, team and
                                // position cells pass their single-line string instead of a
                                // number. A DataView sort compares these cell objects, so
                                // TilastoOlio decides the ranking order.
                                TilastoOlio[] Pelaajadens = { new TilastoOlio(Tulosnimi, Pelaajannimi, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(Tulosjoukkue, Joukkue, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(Tulospos, Postiteksti, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(PelatutPelit, (decimal)PelatutPelitKsytetaan, (decimal)Goalsintera, (decimal)PIMintera),
                                        new TilastoOlio(Goals, (decimal)Goalsintera, (decimal)Pointsintera, (decimal)PIMintera),
                                        new TilastoOlio(Assists, (decimal)Assistsintera, (decimal)Pointsintera, (decimal)PIMintera),
                                        new TilastoOlio(Points, (decimal)Pointsintera, (decimal)Goalsintera, (decimal)PIMintera),
                                        new TilastoOlio(PIM, (decimal)PIMintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(PlusS, (decimal)Plusintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(MiinusS, (decimal)Miinusintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(PlusMiinusS, (decimal)PlusMiinusintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(Shots, (decimal)ShotsintEra, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(ShotsPercent, SHPercentintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(ShotsPlus, (decimal)ShotsPlusintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(ShotsMiinus, (decimal)ShotsMiinusintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(ShotsPlusMiinus, (decimal)ShotsPlusMiinusintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(IRShots, (decimal)IRShotsintEra, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(TOI, TOIintEra, (decimal)Pointsintera, (decimal)Goalsintera) };



                                // The array has eighteen cells, the column count of Taulukko.
                                // DataRowCollection.Add throws ArgumentException when handed more
                                // values than the table has columns.
                                Taulukko.Rows.Add(Pelaajadens);
                            }
                            else if (Menu_Erikois.SelectedIndex == 1)
                            {
                                // Power-play cells are paired with PP goals and PP points,
                                // short-handed cells with SH goals and SH points. Both time cells
                                // carry points and goals instead.
                                TilastoOlio[] Pelaajadens = { new TilastoOlio(Tulosnimi, Pelaajannimi, (decimal)PPplusintera, (decimal)PPallpointsintera),
                                        new TilastoOlio(Tulosjoukkue, Joukkue, (decimal)PPplusintera, (decimal)PPallpointsintera),
                                        new TilastoOlio(Tulospos, Postiteksti, (decimal)PPplusintera, (decimal)PPallpointsintera),
                                        new TilastoOlio(PelatutPelit, (decimal)PelatutPelitKsytetaan, (decimal)PPplusintera, (decimal)PPallpointsintera),
                                        new TilastoOlio(PPplus, (decimal)PPplusintera, (decimal)PPallpointsintera, (decimal)SHallShotsintera),
                                        new TilastoOlio(APPplus, (decimal)APPplusintera, (decimal)PPallpointsintera, (decimal)SHallShotsintera),
                                        new TilastoOlio(PPallPoints, (decimal)PPallpointsintera, (decimal)PPplusintera, (decimal)SHallShotsintera),
                                        new TilastoOlio(ShotsPP, (decimal)ShotsPPintEra, (decimal)PPplusintera, (decimal)PPallpointsintera),
                                        new TilastoOlio(PPshotspercent, PPShotspercentintera, (decimal)PPplusintera, (decimal)PPallpointsintera),
                                        new TilastoOlio(IRShotsPP, (decimal)IRShotsPPintera, (decimal)PPplusintera, (decimal)PPallpointsintera),
                                        new TilastoOlio(TOIPP, TOIPPintEra, (decimal)Pointsintera, (decimal)Goalsintera),

                                        new TilastoOlio(SHallShots, (decimal)SHallShotsintera, (decimal)SHallpointsintera, (decimal)SHallShotsintera),
                                        new TilastoOlio(ASHplus, (decimal)ASHplusintera, (decimal)SHallpointsintera, (decimal)SHallShotsintera),
                                        new TilastoOlio(SHallPoints, (decimal)SHallpointsintera, (decimal)SHallShotsintera, (decimal)SHallShotsintera),
                                        new TilastoOlio(ShotsSH, (decimal)ShotsSHintEra, (decimal)SHallShotsintera, (decimal)SHallpointsintera),
                                        new TilastoOlio(SHshotspercent, SHShotspercentintera, (decimal)SHallShotsintera, (decimal)SHallpointsintera),
                                        new TilastoOlio(IRShotsSH, (decimal)IRShotsSHintera, (decimal)SHallShotsintera, (decimal)SHallpointsintera),
                                        new TilastoOlio(TOISH, TOISHintEra, (decimal)Pointsintera, (decimal)Goalsintera),
                                    };

                                // Rows are added in list order. Ranking by "PPP" happens only when
                                // the rows are shown below.
                                TaulukkoErikois.Rows.Add(Pelaajadens);
                            }
                            else if (Menu_Erikois.SelectedIndex == 2)
                            {
                                // Goal-type row: the games and goal cells follow the general
                                // layout, and every goal kind after them is paired with points and
                                // goals.
                                TilastoOlio[] Pelaajadens = { new TilastoOlio(Tulosnimi, Pelaajannimi, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(Tulosjoukkue, Joukkue, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(Tulospos, Postiteksti, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(PelatutPelit, (decimal)PelatutPelitKsytetaan, (decimal)Goalsintera, (decimal)PIMintera),
                                        new TilastoOlio(Goals, (decimal)Goalsintera, (decimal)Pointsintera, (decimal)PIMintera),
                                        new TilastoOlio(PPplus, (decimal)PPplusintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(SHallShots, (decimal)SHallShotsintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(FGoals, (decimal)FGoalsintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(GWG, (decimal)GWGintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(GTG, (decimal)GTGintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(WGG, (decimal)WGGintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(ENG, (decimal)ENGintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(OTG, (decimal)OTGintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(PSA, (decimal)PSAintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                        new TilastoOlio(PSG, (decimal)PSGintera, (decimal)Pointsintera, (decimal)Goalsintera),
                                    };
                                TaulukkoMaalit.Rows.Add(Pelaajadens);
                            }
                            else if (Menu_PelinTyyppi.SelectedIndex == 1)
                            {
                                // The NHLGP, SaaPelata, remaining-games and POSysteemi cells are
                                // built from single-line text, so they do not grow when extra
                                // entries add lines to the name and games cells.
                                TilastoOlio[] Joukkuedens = { new TilastoOlio(Tulosnimi, Pelaajannimi, (decimal)PelatutPelitKsytetaan, (decimal)NHLGP),
                                        new TilastoOlio(Tulosjoukkue, Joukkue, (decimal)PelatutPelitKsytetaan, (decimal)NHLGP),
                                        new TilastoOlio(Tulospos, Postiteksti, (decimal)PelatutPelitKsytetaan, (decimal)NHLGP),
                                        new TilastoOlio(NHLGP.ToString(), (decimal)NHLGP, (decimal)PelatutPelitKsytetaan, (decimal)SaaPelata),
                                        new TilastoOlio(POSysteemi.ToString(), (decimal)NHLGP, (decimal)PelatutPelitKsytetaan, (decimal)SaaPelata),
                                        new TilastoOlio(PelatutPelit, (decimal)PelatutPelitKsytetaan, (decimal)NHLGP, (decimal)SaaPelata),
                                        new TilastoOlio(PelatutPelit_Jaamistot.ToString(), (decimal)PelatutPelit_Jaamistot, (decimal)PelatutPelitKsytetaan, (decimal)NHLGP),
                                        };
                                TaulukkoPelit.Rows.Add(Joukkuedens);

                            }
                            else
                            {
                                // Eight cells in header order: NHLGP, SaaPelata, games played,
                                // games remaining, then the POSysteemi text.
                                TilastoOlio[] Joukkuedens = { new TilastoOlio(Tulosnimi, Pelaajannimi, (decimal)PelatutPelitKsytetaan, (decimal)NHLGP),
                                        new TilastoOlio(Tulosjoukkue, Joukkue, (decimal)PelatutPelitKsytetaan, (decimal)NHLGP),
                                        new TilastoOlio(Tulospos, Postiteksti, (decimal)PelatutPelitKsytetaan, (decimal)NHLGP),
                                        new TilastoOlio(NHLGP.ToString(), (decimal)NHLGP, (decimal)PelatutPelitKsytetaan, (decimal)SaaPelata),
                                        new TilastoOlio(SaaPelata.ToString(), (decimal)SaaPelata, (decimal)PelatutPelitKsytetaan, (decimal)NHLGP),
                                        new TilastoOlio(PelatutPelit, (decimal)PelatutPelitKsytetaan, (decimal)NHLGP, (decimal)SaaPelata),
                                        new TilastoOlio(PelatutPelit_Jaamistot.ToString(), (decimal)PelatutPelit_Jaamistot, (decimal)PelatutPelitKsytetaan, (decimal)NHLGP),
                                                        new TilastoOlio(POSysteemi.ToString(),(decimal)NHLGP,(decimal)PelatutPelitKsytetaan,(decimal)SaaPelata) };
                                TaulukkoPelit.Rows.Add(Joukkuedens);

                            }
                        }
                    }
                }
            }
            // The number of rows shown is the smaller of PelTaulukkoLKM and LKMPitaa. For example,
            // 25 and 18 give 18, and 25 and 40 give 25.
            int ShowedPelaajanLukumaaraa = PelTaulukkoLKM;
            if (PelTaulukkoLKM > LKMPitaa)
            {
                ShowedPelaajanLukumaaraa = LKMPitaa;
            }
            // .NET drops the values past the grid's columns, where Mono adds cells and throws: the grid
            // takes the width of the widest table until LyoPelaajaOtsikot lays it out anew.
            Ruutu.ColumnCount = Math.Max(Ruutu.ColumnCount, Taulukko.Columns.Count);
            // pituus is an offset from PelTaulukkoAlku, which is 1-based: the table row read is
            // PelTaulukkoAlku + pituus - 1. Offsets that pass PelTaulukkoPit are skipped. For
            // example, PelTaulukkoAlku 26, PelTaulukkoPit 40 and 25 rows allowed give pituus 0 to
            // 14 and table rows 25 to 39.
            for (int pituus = 0; pituus < ShowedPelaajanLukumaaraa; pituus++)
            {
                if (PelTaulukkoAlku + pituus <= PelTaulukkoPit)
                {
                    // This must pick the same table the rows were built into, so it repeats the
                    // Menu_Erikois test used above. Any other index falls to the games table in
                    // both places.
                    if (Menu_Erikois.SelectedIndex == 0)
                    {
                        // Setting Sort orders the view. ToTable copies it into a new DataTable in
                        // that order, and assigning the copy back to Taulukko makes index 0 the
                        // row with the most points. This repeats on every pass, but the order does
                        // not change between passes.
                        DataView sortedDataTable = Taulukko.DefaultView;
                        sortedDataTable.Sort = "P DESC";
                        Taulukko = sortedDataTable.ToTable();
                        // ItemArray returns the row's TilastoOlio cells as an object array, which
                        // Ruutu receives as one grid row.
                        Ruutu.Rows.Add(Taulukko.Rows[PelTaulukkoAlku + pituus - 1].ItemArray);
                    }
                    else if (Menu_Erikois.SelectedIndex == 1)
                    {
                        DataView sortedDataTable = TaulukkoErikois.DefaultView;
                        // Ranked by power-play points, highest first.
                        sortedDataTable.Sort = "PPP DESC";
                        TaulukkoErikois = sortedDataTable.ToTable();
                        Ruutu.Rows.Add(TaulukkoErikois.Rows[PelTaulukkoAlku + pituus - 1].ItemArray);
                    }
                    else if (Menu_Erikois.SelectedIndex == 2)
                    {
                        DataView sortedDataTable = TaulukkoMaalit.DefaultView;
                        // Ranked by goals, highest first.
                        sortedDataTable.Sort = "G DESC";
                        TaulukkoMaalit = sortedDataTable.ToTable();
                        Ruutu.Rows.Add(TaulukkoMaalit.Rows[PelTaulukkoAlku + pituus - 1].ItemArray);
                    }
                    else
                    {
                        DataView sortedDataTable = TaulukkoPelit.DefaultView;
                        // The games table is listed by the name cell in ascending order instead of
                        // by a count.
                        sortedDataTable.Sort = "Player name ASC";
                        TaulukkoPelit = sortedDataTable.ToTable();
                        Ruutu.Rows.Add(TaulukkoPelit.Rows[PelTaulukkoAlku + pituus - 1].ItemArray);
                    }
                }
            }
        }
    }
}
