/*
 * Refreshes the on-ice player panels of the game form for the home or the visiting team, and swaps
 * out the puck carrier when the shared game state T asks for it. One method walks a panel's menu
 * slots and its player grid, writing shift and playing times and per-player colours into the grid.
 * Another reads which team and position must change from T, picks the leaving player from T and
 * the incoming one from that team's panel, moves the half-shift mark, and calls PelaajaKentalta
 * before PelaajaKentalle. A third sets the panel's status labels from the game state and which
 * team holds the puck.
 */
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{   
    public partial class Peli : Form
    {
        /// <summary>
        /// The same routine serves either team: the caller passes the home panel or the visiting
        /// panel. For each of the five positions LW, C, RW, LD and RD it handles slots 1 to 5,
        /// which makes 25 calls. Each call passes the slot's menu, its two lisa controls and its
        /// info control, the flag true, and the position. No Sixth slot is touched here.
        /// </summary>
        private void KentallistenvaihtoApufunktio(Kentalliset KentallisetHtaiV)
        {
            // Menujen muutokset
            Menumuutokset(KentallisetHtaiV.LWmenu1, KentallisetHtaiV.LWlisa1, KentallisetHtaiV.LWlisa1b, KentallisetHtaiV.LWinfo1, true, Paikka.LW);
            Menumuutokset(KentallisetHtaiV.LWmenu2, KentallisetHtaiV.LWlisa2, KentallisetHtaiV.LWlisa2b, KentallisetHtaiV.LWinfo2, true, Paikka.LW);
            Menumuutokset(KentallisetHtaiV.LWmenu3, KentallisetHtaiV.LWlisa3, KentallisetHtaiV.LWlisa3b, KentallisetHtaiV.LWinfo3, true, Paikka.LW);
            Menumuutokset(KentallisetHtaiV.LWmenu4, KentallisetHtaiV.LWlisa4, KentallisetHtaiV.LWlisa4b, KentallisetHtaiV.LWinfo4, true, Paikka.LW);
            Menumuutokset(KentallisetHtaiV.LWmenu5, KentallisetHtaiV.LWlisa5, KentallisetHtaiV.LWlisa5b, KentallisetHtaiV.LWinfo5, true, Paikka.LW);
            Menumuutokset(KentallisetHtaiV.Cmenu1, KentallisetHtaiV.Clisa1, KentallisetHtaiV.Clisa1b, KentallisetHtaiV.Cinfo1, true, Paikka.C);
            Menumuutokset(KentallisetHtaiV.Cmenu2, KentallisetHtaiV.Clisa2, KentallisetHtaiV.Clisa2b, KentallisetHtaiV.Cinfo2, true, Paikka.C);
            Menumuutokset(KentallisetHtaiV.Cmenu3, KentallisetHtaiV.Clisa3, KentallisetHtaiV.Clisa3b, KentallisetHtaiV.Cinfo3, true, Paikka.C);
            Menumuutokset(KentallisetHtaiV.Cmenu4, KentallisetHtaiV.Clisa4, KentallisetHtaiV.Clisa4b, KentallisetHtaiV.Cinfo4, true, Paikka.C);
            Menumuutokset(KentallisetHtaiV.Cmenu5, KentallisetHtaiV.Clisa5, KentallisetHtaiV.Clisa5b, KentallisetHtaiV.Cinfo5, true, Paikka.C);
            Menumuutokset(KentallisetHtaiV.RWmenu1, KentallisetHtaiV.RWlisa1, KentallisetHtaiV.RWlisa1b, KentallisetHtaiV.RWinfo1, true, Paikka.RW);
            Menumuutokset(KentallisetHtaiV.RWmenu2, KentallisetHtaiV.RWlisa2, KentallisetHtaiV.RWlisa2b, KentallisetHtaiV.RWinfo2, true, Paikka.RW);
            Menumuutokset(KentallisetHtaiV.RWmenu3, KentallisetHtaiV.RWlisa3, KentallisetHtaiV.RWlisa3b, KentallisetHtaiV.RWinfo3, true, Paikka.RW);
            Menumuutokset(KentallisetHtaiV.RWmenu4, KentallisetHtaiV.RWlisa4, KentallisetHtaiV.RWlisa4b, KentallisetHtaiV.RWinfo4, true, Paikka.RW);
            Menumuutokset(KentallisetHtaiV.RWmenu5, KentallisetHtaiV.RWlisa5, KentallisetHtaiV.RWlisa5b, KentallisetHtaiV.RWinfo5, true, Paikka.RW);
            // The defence slots follow the same pattern as the forward slots above, with LD and RD
            // in place of the forward positions.
            Menumuutokset(KentallisetHtaiV.LDmenu1, KentallisetHtaiV.LDlisa1, KentallisetHtaiV.LDlisa1b, KentallisetHtaiV.LDinfo1, true, Paikka.LD);
            Menumuutokset(KentallisetHtaiV.LDmenu2, KentallisetHtaiV.LDlisa2, KentallisetHtaiV.LDlisa2b, KentallisetHtaiV.LDinfo2, true, Paikka.LD);
            Menumuutokset(KentallisetHtaiV.LDmenu3, KentallisetHtaiV.LDlisa3, KentallisetHtaiV.LDlisa3b, KentallisetHtaiV.LDinfo3, true, Paikka.LD);
            Menumuutokset(KentallisetHtaiV.LDmenu4, KentallisetHtaiV.LDlisa4, KentallisetHtaiV.LDlisa4b, KentallisetHtaiV.LDinfo4, true, Paikka.LD);
            Menumuutokset(KentallisetHtaiV.LDmenu5, KentallisetHtaiV.LDlisa5, KentallisetHtaiV.LDlisa5b, KentallisetHtaiV.LDinfo5, true, Paikka.LD);
            Menumuutokset(KentallisetHtaiV.RDmenu1, KentallisetHtaiV.RDlisa1, KentallisetHtaiV.RDlisa1b, KentallisetHtaiV.RDinfo1, true, Paikka.RD);
            Menumuutokset(KentallisetHtaiV.RDmenu2, KentallisetHtaiV.RDlisa2, KentallisetHtaiV.RDlisa2b, KentallisetHtaiV.RDinfo2, true, Paikka.RD);
            Menumuutokset(KentallisetHtaiV.RDmenu3, KentallisetHtaiV.RDlisa3, KentallisetHtaiV.RDlisa3b, KentallisetHtaiV.RDinfo3, true, Paikka.RD);
            Menumuutokset(KentallisetHtaiV.RDmenu4, KentallisetHtaiV.RDlisa4, KentallisetHtaiV.RDlisa4b, KentallisetHtaiV.RDinfo4, true, Paikka.RD);
            Menumuutokset(KentallisetHtaiV.RDmenu5, KentallisetHtaiV.RDlisa5, KentallisetHtaiV.RDlisa5b, KentallisetHtaiV.RDinfo5, true, Paikka.RD);

            // Pelaajaruudun vaihtojen ajat
            for (int I = 0; I < KentallisetHtaiV.Pelaajalista2.RowCount; I++)
            {
                // Column 0 must hold a Player object. A value of any other type makes this cast
                // throw InvalidCastException. A null value passes the cast but then fails on
                // P.Tilasto below.
                Player P = (Player)KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[0].Value;
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[0].Value = P;
                // Column 1 gets the text form of the player's shift time and column 2 the text
                // form of the playing time, both read from the player's Tilasto.
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[1].Value = (P.Tilasto.PelaajanVaihtoAika().Teksti());
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[2].Value = (P.Tilasto.PelaajanPeliAika().Teksti());

                // A colour helper is built for each row from the player and the form's TaustaVari
                // and InfoFontti. The selection colours are set equal to the normal ones, so a
                // selected cell in a DataGridView looks the same as an unselected one.
                Pelivarit V = new Pelivarit(P, TaustaVari, InfoFontti);
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[0].Style.BackColor = V.PelaajanTaustaVari();
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[0].Style.SelectionBackColor = V.PelaajanTaustaVari();
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[0].Style.ForeColor = V.PelaajanTekstiVari();
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[0].Style.SelectionForeColor = V.PelaajanTekstiVari();
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[2].Style.BackColor = V.PeliAjanTaustaVari();
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[2].Style.SelectionBackColor = V.PeliAjanTaustaVari();
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[2].Style.ForeColor = V.PeliAjanTekstiVari();
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[2].Style.SelectionForeColor = V.PeliAjanTekstiVari();
                // The shift-time column gets only background colours. Its text colour is left as
                // the grid already has it.
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[1].Style.BackColor = V.VaihtoAjanTaustaVari();
                KentallisetHtaiV.Pelaajalista2.Rows[I].Cells[1].Style.SelectionBackColor = V.VaihtoAjanTaustaVari();
            }
        }

        /// <summary>
        /// Does nothing unless T.KiekollinenOnVaihdettava is set. After a swap it clears the flag,
        /// so a second call makes no change until the flag is set again.
        /// </summary>
        private void KorvaaKiekollinen()
        {
                                        
            if (T.KiekollinenOnVaihdettava)
            {
                // These fresh objects are only defaults that the switch below overwrites. If
                // T.VaihdettavanPaikka matches none of the six cases, these new Player objects are
                // what get passed on.
                Player KiekollisenOpen = new Player();
                Player KiekollisenHypattavaTilalle = new Player();
                // For the home team the leaving player comes from T's H fields and the replacement
                // from KentallisetH. For the visitors, T's V fields and KentallisetV are used
                // instead.
                if (T.VaihdettavanJoukkueOnKoti)
                {
                    switch (T.VaihdettavanPaikka)
                    {
                        case Paikka.LW:
                            KiekollisenOpen = T.LWH;
                            // The player leaving is the one T holds at that position. The one
                            // coming on is the player the team's panel has for the same position.
                            KiekollisenHypattavaTilalle = KentallisetH.LW;
                            break;

                        case Paikka.C:
                            KiekollisenOpen = T.CH;
                            KiekollisenHypattavaTilalle = KentallisetH.C;
                            break;

                        case Paikka.RW:
                            KiekollisenOpen = T.RWH;
                            KiekollisenHypattavaTilalle = KentallisetH.RW;
                            break;

                        case Paikka.LD:
                            KiekollisenOpen = T.LDH;
                            KiekollisenHypattavaTilalle = KentallisetH.LD;
                            break;

                        case Paikka.RD:
                            KiekollisenOpen = T.RDH;
                            KiekollisenHypattavaTilalle = KentallisetH.RD;
                            break;

                        case Paikka.Sixth:
                            KiekollisenOpen = T.SixthH;
                            KiekollisenHypattavaTilalle = KentallisetH.Sixth;
                            break;

                    }
                }
                else
                {
                    // This is the same six-way mapping as for the home team, with visiting fields
                    // in place of home fields.
                    switch (T.VaihdettavanPaikka)
                    {
                        case Paikka.LW:
                            KiekollisenOpen = T.LWV;
                            KiekollisenHypattavaTilalle = KentallisetV.LW;
                            break;

                        case Paikka.C:
                            KiekollisenOpen = T.CV;
                            KiekollisenHypattavaTilalle = KentallisetV.C;
                            break;

                        case Paikka.RW:
                            KiekollisenOpen = T.RWV;
                            KiekollisenHypattavaTilalle = KentallisetV.RW;
                            break;

                        case Paikka.LD:
                            KiekollisenOpen = T.LDV;
                            KiekollisenHypattavaTilalle = KentallisetV.LD;
                            break;

                        case Paikka.RD:
                            KiekollisenOpen = T.RDV;
                            KiekollisenHypattavaTilalle = KentallisetV.RD;
                            break;

                        case Paikka.Sixth:
                            KiekollisenOpen = T.SixthV;
                            KiekollisenHypattavaTilalle = KentallisetV.Sixth;
                            break;
                    }
                }

                // A pending half-shift mark passes to the incoming player, and VahennaRuutu is
                // called on the leaving one. The leaving player's own flag is not reset here.
                if (KiekollisenOpen.Tilasto.NytLahteeVainPuolikasRuutu)
                {
                    KiekollisenHypattavaTilalle.Tilasto.NytLahteeVainPuolikasRuutu = true;
                    KiekollisenOpen.VahennaRuutu();
                }

                // The leaving player is taken off before the replacement is put on, both for the
                // same position and team. The flag is cleared only after both calls have run.
                PelaajaKentalta(KiekollisenOpen, T.VaihdettavanPaikka, T.VaihdettavanJoukkueOnKoti);
                PelaajaKentalle(KiekollisenHypattavaTilalle, T.VaihdettavanPaikka, T.VaihdettavanJoukkueOnKoti);
                T.KiekollinenOnVaihdettava = false;
            }
        }

        /// <summary>
        /// Koti picks which panel's Pelitilanne and Tarkennus labels are written. Only the starting
        /// state and the running-game state get real texts; any other state shows a marker text.
        /// </summary>
        private void MuutaKentallisetInfoTekstit(bool Koti)
        {
            // Before play starts the status reads "Aloitus" and the detail label is emptied.
            if (T.Tila == Pelintila.Alkuinfo)
            {
                if (Koti)
                {
                    KentallisetH.Pelitilanne.Text = "Aloitus";
                    KentallisetH.Tarkennus.Text = "";
                }
                else
                {
                    KentallisetV.Pelitilanne.Text = "Aloitus";
                    KentallisetV.Tarkennus.Text = "";
                }
            }
            else if (T.Tila == Pelintila.PelinKulku)
            {
                if (Koti)
                {
                    // T.KieJouKoti being true means the home team holds the puck. The home panel
                    // then says "omilla", and the visiting panel below tests the opposite case.
                    if (T.KieJouKoti)
                    {
                        KentallisetH.Pelitilanne.Text = "Kiekko omilla";
                    }
                    else
                    {
                        KentallisetH.Pelitilanne.Text = "Kiekko vastustajalla";
                    }
                    // The detail label shows the carrier's first initial and last name. For
                    // example, FirstName "Aa" and LastName "Bb" give "(A. Bb)". An empty FirstName
                    // makes Substring(0, 1) throw ArgumentOutOfRangeException.
                    KentallisetH.Tarkennus.Text = "(" + T.Kiekollinen.FirstName.Substring(0, 1) + ". " + T.Kiekollinen.LastName + ")";
                }
                else
                {
                    if (!T.KieJouKoti)
                    {
                        KentallisetV.Pelitilanne.Text = "Kiekko omilla";
                    }
                    else
                    {
                        KentallisetV.Pelitilanne.Text = "Kiekko vastustajalla";
                    }
                    KentallisetV.Tarkennus.Text = "(" + T.Kiekollinen.FirstName.Substring(0, 1) + ". " + T.Kiekollinen.LastName + ")";
                }
            }

            else
            {
                // Any state other than Alkuinfo or PelinKulku shows "Virhe?" and clears the detail
                // label.
                if (Koti)
                {
                    KentallisetH.Pelitilanne.Text = "Virhe?";
                    KentallisetH.Tarkennus.Text = "";
                }
                else
                {
                    KentallisetV.Pelitilanne.Text = "Virhe?";
                    KentallisetV.Tarkennus.Text = "";
                }

            }
        }        
    }
}
