/*
 * Runs the penalty draws and the goal banner for the game form, reading team state from T: the
 * lineup slots, the player lists, the skater counts PlkmH/PlkmV, the KuudesH/KuudesV flags and the
 * shared random source T.Luku. The on-ice draws weight each eligible slot by its MI or MA value
 * and return a Paikka, with Ei_Penaa meaning nobody gets the penalty. The bench draw weights
 * players by GM and returns a Player. Each draw writes its working, values, totals and drawn
 * number, to the commentary through LisaaTeksti. Choosing a substitute blocks on a modal dialog
 * and then passes the penalty on to Rangaistus.
 */
namespace Peli
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Threading;
    using System.Web;
    using System.Windows.Forms;
    using Yleisfunktiot;

    public partial class Peli : Form
    {
        // Pelaajan valintaikkuna boksiin menevää pelaajaa varten.
        private void RangaistusSijainen(bool Koti, Yleisfunktiot.Penaluokka Penantyyppi,
             Yleisfunktiot.PenanTila Ptila, double ConnectionLuku, bool BenchTaiMokenPena)
        {
            // Both T flags are set to true before the dialog opens, so they are already set
            // whichever player is later chosen.
            T.PitaaPompauttaa = true;

            T.KiekollisenSaaVaihtaa = true;

            // Holds the candidates shown in the dialog; for home (Koti true) it is filled from
            // T.PelaajatH, otherwise from T.PelaajatV.
            ArrayList Pelaajat = new ArrayList();

            if (Koti)
            {
                for (int i = 0; i < T.PelaajatH.Count; i++)
                {
                    Yleisfunktiot.Player P = (Yleisfunktiot.Player)T.PelaajatH[i];
                    // A player is offered only with no current penalty (Penantyyppi still Default)
                    // and no injury (Ei_vaurioitunut); anyone already penalised or hurt in any way
                    // is left out.
                    if ((P.Tilasto.Rangaistukset.Penantyyppi == Yleisfunktiot.Penaluokka.Default)
                        && (P.Tilasto.Loukkaantumistyyppi == Yleisfunktiot.Loukkaantunut.Ei_vaurioitunut))
                    {
                        Pelaajat.Add(P);
                    }
                }
            }
            else
            {
                for (int i = 0; i < T.PelaajatV.Count; i++)
                {
                    Yleisfunktiot.Player P = (Yleisfunktiot.Player)T.PelaajatV[i];
                    // Same filter as for the home list: only players with penalty type Default and
                    // no injury are offered.
                    if ((P.Tilasto.Rangaistukset.Penantyyppi == Yleisfunktiot.Penaluokka.Default)
                        && (P.Tilasto.Loukkaantumistyyppi == Yleisfunktiot.Loukkaantunut.Ei_vaurioitunut))
                    {
                        Pelaajat.Add(P);
                    }
                }
            }

            Yleisfunktiot.Player Player;

            // Selostusloppuun is called before the modal dialog opens, so it runs first.
            Selostusloppuun();
            Pelaajavalinta Valinta = new Pelaajavalinta(Pelaajat);
            // Placeholder value; it is replaced by the dialog's chosen player once the dialog
            // returns OK.
            Player = new Yleisfunktiot.Player();
            Valinta.Text = "Valitse boksiin menevä pelaaja";
            // The dialog text is built in two parts: a fixed heading here, then a duration string
            // that depends on the penalty type in the switch below.
            Valinta.Teksti.Text = "Valitse sijainen" + System.Environment.NewLine
                + "Rangaistuksen tyyppi:" + System.Environment.NewLine;
            // Maps each penalty type to the time shown to the user, e.g. SivuiltaTakaaUhkaavaUrhe
            // shows "2+10 min". A type with no case leaves the heading without a duration.
            switch (Penantyyppi)
            {
                case Yleisfunktiot.Penaluokka.Imrvalintarike:
                    Valinta.Teksti.Text += "2+2 min";
                    break;

                case Yleisfunktiot.Penaluokka.Urheilullinenkiekkorike:
                    Valinta.Teksti.Text += "2+2+10 min";
                    break;

                // Default and these single-slot penalty types show a fixed notice instead of a
                // duration.
                case Yleisfunktiot.Penaluokka.Default:
                case Yleisfunktiot.Penaluokka.Epuheilu:
                case Yleisfunktiot.Penaluokka.ErilliseenPuntariin:
                case Yleisfunktiot.Penaluokka.Estapotista:
                case Yleisfunktiot.Penaluokka.Estovarpaita:
                case Yleisfunktiot.Penaluokka.Estovarustus:
                case Yleisfunktiot.Penaluokka.Jaahyvareikoukku:
                case Yleisfunktiot.Penaluokka.Jaahyvarekampitaklari:
                case Yleisfunktiot.Penaluokka.Kunnostusjaasay:
                case Yleisfunktiot.Penaluokka.Maalintorkkiminen:
                case Yleisfunktiot.Penaluokka.Oikeatrikolointi:
                case Yleisfunktiot.Penaluokka.Paalamiekalla:
                    Valinta.Teksti.Text += "Ei pitäisi olla tällaista penaa.";
                    break;

                case Yleisfunktiot.Penaluokka.HaitallinenKarkeily:
                    Valinta.Teksti.Text += "5 min";
                    break;

                case Yleisfunktiot.Penaluokka.HaitallinenKarkeilyUhalla:
                    Valinta.Teksti.Text += "5+2 min";
                    break;

                case Yleisfunktiot.Penaluokka.HaitallinenKarkeilyUhallaUrhe:
                    Valinta.Teksti.Text += "5+2+10 min";
                    break;

                case Yleisfunktiot.Penaluokka.HaitallinenKarkeilyUrheilullinen:
                    Valinta.Teksti.Text += "5+10 min";
                    break;

                case Yleisfunktiot.Penaluokka.SivuiltaTakaaUhkaava:
                    Valinta.Teksti.Text += "2 min";
                    break;

                case Yleisfunktiot.Penaluokka.SivuiltaTakaaUhkaavaUrhe:
                    Valinta.Teksti.Text += "2+10 min";
                    break;
                case Yleisfunktiot.Penaluokka.HaitallinenKarkeilyUrheilullinenUhalla:
                    Valinta.Teksti.Text += "10 min";
                    break;
            }

            // Closing the window asks again, so the time is always served by a player chosen.
            while (Valinta.ShowDialog() != DialogResult.OK) { }
            // The loop above only ends on OK, so this block runs each time; it takes the chosen
            // player and releases the dialog.
            if (Valinta.DialogResult == DialogResult.OK)
            {
                Player = Valinta.Pelaaja();
                Valinta.Dispose();
            }
            // The two calls differ only in the sixth argument, which is true when ConnectionLuku
            // is positive. The replacement type is always Default and the seventh argument is
            // always false.
            if (ConnectionLuku > 0)
            {
                Rangaistus(Player, Koti, Penantyyppi, Ptila, Yleisfunktiot.Penaluokka.Default, true, false, ConnectionLuku,
                    BenchTaiMokenPena);
            }
            else
            {
                Rangaistus(Player, Koti, Penantyyppi, Ptila, Yleisfunktiot.Penaluokka.Default, false, false, ConnectionLuku,
                    BenchTaiMokenPena);
            }
        }

        // Retaliation-arvonta. MA true => MA-arvonta. MA false => MI-arvonta
        public Yleisfunktiot.Paikka Retaliationarvonta(bool Koti, bool MA)
        {
            // Starts at the on-ice slot order LW, C, RW, LD, RD, sixth; each index of
            // CombinedValues below lines up with one of these slots.
            Yleisfunktiot.Paikka Paikka;
            string sana = "";
            Yleisfunktiot.Player Player1, Player2, Player3, Player4, Player5, Player6;
            int _plkm;
            bool _Kuudes;
            // Copies the six slot players, the skater count and the sixth-player flag of the
            // chosen team into locals so the rest of the method is the same for both teams.
            if (Koti)
            {
                Player1 = T.LWH;
                Player2 = T.CH;
                Player3 = T.RWH;
                Player4 = T.LDH;
                Player5 = T.RDH;
                Player6 = T.SixthH;
                _plkm = T.PlkmH;
                _Kuudes = T.KuudesH;
            }
            else
            {
                Player1 = T.LWV;
                Player2 = T.CV;
                Player3 = T.RWV;
                Player4 = T.LDV;
                Player5 = T.RDV;
                Player6 = T.SixthV;
                _plkm = T.PlkmV;
                _Kuudes = T.KuudesV;
            }

            // Slots that are skipped below keep the default 0, so they add nothing to the sum and
            // get an empty range in the cumulative test.
            int[] CombinedValues = new int[6];
            // Label for each row of the commentary; switched to the MA label when drawing on MA
            // values.
            string MI = ": MI = ";
            if (MA == true)
            {
                MI = ": MA = ";
            }

            // With a skater count of 3 both wing slots (indexes 0 and 2) are skipped; with a count
            // of 4 the centre (index 1) is skipped.
            if (_plkm != 3)
            {
                sana += Player1.LastName;
                if (MA)
                {
                    CombinedValues[0] = Player1.MA;
                }
                else
                {
                    CombinedValues[0] = Player1.MI;
                }
                sana += MI + CombinedValues[0].ToString() +
                    System.Environment.NewLine;
            }
            if (_plkm != 4)
            {
                sana += Player2.LastName;
                if (MA)
                {
                    CombinedValues[1] = Player2.MA;
                }
                else
                {
                    CombinedValues[1] = Player2.MI;
                }
                sana += MI + CombinedValues[1].ToString() +
                   System.Environment.NewLine;
            }
            if (_plkm != 3)
            {
                sana += Player3.LastName;
                if (MA)
                {
                    CombinedValues[2] = Player3.MA;
                }
                else
                {
                    CombinedValues[2] = Player3.MI;
                }
                sana += MI + CombinedValues[2].ToString() +
                   System.Environment.NewLine;
            }

            // Both defence slots are always counted, whatever the skater count.
            sana += Player4.LastName;
            if (MA)
            {
                CombinedValues[3] = Player4.MA;
                CombinedValues[4] = Player5.MA;
            }
            else
            {
                CombinedValues[3] = Player4.MI;
                CombinedValues[4] = Player5.MI;
            }
            sana += MI + CombinedValues[3].ToString() +
                System.Environment.NewLine;
            sana += Player5.LastName;
            sana += MI + CombinedValues[4].ToString() +
                   System.Environment.NewLine;
            // The sixth slot is counted only when the team's sixth-player flag is set.
            if (_Kuudes)
            {
                sana += Player6.LastName;
                if (MA)
                {
                    CombinedValues[5] = Player6.MA;
                }
                else
                {
                    CombinedValues[5] = Player6.MI;
                }
                sana += MI + CombinedValues[5].ToString() +
                   System.Environment.NewLine;
            }
            // Total weight of the draw; the commentary shows it as the sum of the counted values.
            int Sum = Yleisfunktiot.KoodiMuunnokset.Sum(CombinedValues);


            if (MA)
            {
                sana += "MA-arvojen summa = " + Sum.ToString() +
                    System.Environment.NewLine;
            }
            else
            {
                sana += "MI-arvojen summa = " + Sum.ToString() +
                    System.Environment.NewLine;
            }

            // With a zero total nobody is penalised and Ei_Penaa is returned without a draw.
            if (Sum == 0)
            {
                sana += "-> Ei penoja";
                Paikka = Yleisfunktiot.Paikka.Ei_Penaa;
            }
            else
            {
                int Arpoja = T.Luku.Next(0, 1);
                // The drawn number is matched against running totals of the slot values, in slot
                // order.
                int PenanLuku = T.Luku.Next(1, Sum + 1);
                sana += "Arvontaluku = " + PenanLuku.ToString() +
                    System.Environment.NewLine +
                    "-> Penan saa ";
                // Worked case: values 3,0,2,1,4,0 give Sum 10. Draw 1 to 3 goes to the left wing.
                // The centre range is empty because the running total stays 3. Draw 4 to 5 goes to
                // the right wing, 6 to the left defence, and 7 to 10 to the right defence.
                if (PenanLuku <= CombinedValues[0])
                {
                    sana += Player1.LastName; Paikka = Yleisfunktiot.Paikka.Ring_Left_Wing;
                }
                else if (PenanLuku <= CombinedValues[0] + CombinedValues[1])
                {
                    sana += Player2.LastName; Paikka = Yleisfunktiot.Paikka.Ring_Centre;
                }
                else if (PenanLuku <= CombinedValues[0] + CombinedValues[1] + CombinedValues[2])
                {
                    sana += Player3.LastName; Paikka = Yleisfunktiot.Paikka.Ring_Right_Wing;
                }
                else if (PenanLuku <= CombinedValues[0] + CombinedValues[1] + CombinedValues[2]
                             + CombinedValues[3])
                {
                    sana += Player4.LastName; Paikka = Yleisfunktiot.Paikka.Ring_Left_Def;
                }
                else if (PenanLuku <= CombinedValues[0] + CombinedValues[1] + CombinedValues[2]
                            + CombinedValues[3] + CombinedValues[4])
                {
                    sana += Player5.LastName; Paikka = Yleisfunktiot.Paikka.Ring_Right_Def;
                }
                else
                {
                    // Any number above the first five running totals lands on the sixth slot,
                    // reported as Ring_Goalie.
                    sana += Player6.LastName; Paikka = Yleisfunktiot.Paikka.Ring_Goalie;
                }
            }
            // The whole working is added to the commentary in one call, after the result is known.
            LisaaTeksti(System.Environment.NewLine + sana + System.Environment.NewLine);
            return Paikka;
        }

        // Etsii korkeimman MI/MA-arvon.
        private Yleisfunktiot.Paikka KorkeinMIMAarvo(bool Koti, Yleisfunktiot.Paikka ValtettavaPaikka, bool MA)
        {
            // Calls the four-argument version with Ei_Penaa as the second place to avoid, so only
            // the one given place is excluded.
            return KorkeinMIMAarvo(Koti, ValtettavaPaikka, Yleisfunktiot.Paikka.Ei_Penaa, MA);
        }

        // Arpoo GM-arvojen perusteella penkiltä pelaajan, joka saa penan.
        private Yleisfunktiot.Player GMarvonta(bool Koti, int Pelinnop)
        {
            // Builds the bench draw: eligible players are listed, their GM values turned into
            // running totals, and a drawn number picks the player whose range holds it.
            string Lauseke = "";
            Yleisfunktiot.Player Player = new Yleisfunktiot.Player();
            // Candidate list; the order of the team's player list is kept, and it sets the order
            // of the GM ranges.
            ArrayList Penkkirankkari = new ArrayList();
            int i;
            // Täytetään penkkirankkarijono:
            if (Koti == true)
            {
                for (i = 0;
                    i < T.PelaajatH.Count;
                    i++)
                {
                    Yleisfunktiot.Player Pelaaja =
                        (Yleisfunktiot.Player)T.PelaajatH[i];
                    // A player is a candidate only with GM above 0, without a medium or serious
                    // injury, and without any of the nine listed penalty types. Lighter injuries
                    // and other penalty types do not exclude.
                    if ((Pelaaja.GM > 0)
                          && (Pelaaja.Tilasto.Loukkaantumistyyppi
                              != Yleisfunktiot.Loukkaantunut.Keskivaikea_loukkaantuminen)
                          && (Pelaaja.Tilasto.Loukkaantumistyyppi
                              != Yleisfunktiot.Loukkaantunut.Vakava_loukkaantuminen)
                        && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Epuheilu)
                        && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Kunnostusjaasay)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Estapotista)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Jaahyvareikoukku)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Jaahyvarekampitaklari)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Estovarustus)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Estovarpaita)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.ErilliseenPuntariin)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Maalintorkkiminen))
                    {
                        Penkkirankkari.Add(Pelaaja);
                    }
                }
            }
            else
            {
                for (i = 0;
                    i < T.PelaajatV.Count;
                    i++)
                {
                    Yleisfunktiot.Player Pelaaja =
                        (Yleisfunktiot.Player)T.PelaajatV[i];
                    // The away team's filter is identical to the home one.
                    if ((Pelaaja.GM > 0)
                          && (Pelaaja.Tilasto.Loukkaantumistyyppi
                              != Yleisfunktiot.Loukkaantunut.Keskivaikea_loukkaantuminen)
                          && (Pelaaja.Tilasto.Loukkaantumistyyppi
                              != Yleisfunktiot.Loukkaantunut.Vakava_loukkaantuminen)
                        && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Epuheilu)
                        && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Kunnostusjaasay)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Estapotista)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Jaahyvareikoukku)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Jaahyvarekampitaklari)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Estovarustus)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Estovarpaita)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.ErilliseenPuntariin)
                       && (Pelaaja.Tilasto.Rangaistukset.Penantyyppi
                                != Yleisfunktiot.Penaluokka.Maalintorkkiminen))
                    {
                        Penkkirankkari.Add(Pelaaja);
                    }
                }
            }

            // With no candidates no draw is made; Player stays the fresh object created above, and
            // the commentary ends with its LastName.
            if (Penkkirankkari.Count == 0)
            {
                Lauseke = "GM ei ole kenelläkään yli nollan";
            }
            else
            {
                Lauseke = "Pelaajien GM-luvut:" + System.Environment.NewLine;
                int[] TmpGMjono = new int[Penkkirankkari.Count];
                // GMjono holds running totals of GM in list order, e.g. GM 3,2,5 gives 3,5,10;
                // TmpGMjono keeps the single values for the sum.
                int[] GMjono = new int[Penkkirankkari.Count];
                GMjono[0] = 0;
                for (i = 0;
                    i < Penkkirankkari.Count;
                    i++)
                {
                    Yleisfunktiot.Player P = (Yleisfunktiot.Player)Penkkirankkari[i];
                    TmpGMjono[i] = P.GM;
                    if (i > 0)
                    {
                        GMjono[i] = GMjono[i - 1] + TmpGMjono[i];
                    }
                    else
                    {
                        GMjono[i] = TmpGMjono[i];
                    }
                    Lauseke = Lauseke + P.LastName + ": " + P.GM.ToString() + " - "
                            + GMjono[i].ToString() + System.Environment.NewLine;
                    // Pauses after each listed player to pace the commentary. The pause scales
                    // with game speed: Pelinnop 1 waits 1000 ms, 5 waits 200 ms, 6 waits 0.
                    Thread.Sleep((6 - Pelinnop) * 200);
                }
                int GMyht = Yleisfunktiot.KoodiMuunnokset.Sum(TmpGMjono);
                Lauseke = Lauseke + "GM-arvojen summa = " + GMyht.ToString() + System.Environment.NewLine;
                // Draws the number that is compared against the running totals in GMjono.
                int Arpa = T.Luku.Next(1, GMyht + 1);
                Lauseke = Lauseke + "Arvontaluku = " + Arpa.ToString() + System.Environment.NewLine +
                    "-> Penan saa ";
                bool Eiskanna = false;
                int Selin = 0;
                // Scans the running totals from the last one down and stops at the first total the
                // draw reaches. If the draw is above GMjono[i], the player is i+1; if it equals
                // GMjono[i], the player is i. With totals 3,5,10, a draw of 4 passes 10 and 5 and
                // exceeds 3, so it gives index 1. A draw of 5 equals 5, so it also gives index 1.
                // A draw of 1 to 3 matches nothing and keeps index 0.
                for (i = Penkkirankkari.Count - 1;
                   i > -1;
                   i--)
                {
                    // Once a match is set, the flag makes the rest of the downward scan change
                    // nothing.
                    if (Eiskanna == false)
                    {
                        if (Arpa > GMjono[i])
                        {
                            Eiskanna = true;
                            Selin = i + 1;
                        }
                        else if (Arpa == GMjono[i])
                        {
                            Eiskanna = true;
                            Selin = i;
                        }
                    }
                }
                Player = (Yleisfunktiot.Player)Penkkirankkari[Selin];
            }

            // The chosen player's name closes the working in the commentary.
            LisaaTeksti(Lauseke + Player.LastName + System.Environment.NewLine);
            return Player;
        }

        // Etsii korkeimman MI/MA-arvon.
        // Paikka ValtettavaPaikka voi olla eri kuin Paikka ei_penna. Silloin penan sai arvonnan takia joku toinen pelaaja,
        // ja valittu paikka pitää välttää. 
        private Yleisfunktiot.Paikka KorkeinMIMAarvo(bool Koti, Yleisfunktiot.Paikka ValtettavaPaikka1,
             Yleisfunktiot.Paikka ValtettavaPaikka2, bool MA)
        {
            // Running maximum; starting at 0 means only values above 0 can win, so all-zero values
            // yield Ei_Penaa.
            int Arvo = 0;
            // Holds every slot tied at the current maximum; it is cleared when a larger value
            // appears.
            ArrayList Paikat = new ArrayList();
            Yleisfunktiot.Paikka Paikka = Yleisfunktiot.Paikka.Ei_Penaa;
            if (Koti == true)
            {
                // Slots are visited in the order LW, C, RW, LD, RD, sixth. A slot is skipped when
                // excluded by the skater count (3 drops wings, 4 drops centre), when the
                // sixth-player flag is off, or when it equals either avoided place. Every visited
                // value is written to the commentary, even if it loses.
                if ((T.PlkmH != 3) &&
                    (ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Left_Wing) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Left_Wing))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.LWH.LastName + ": MA = " + T.LWH.MA.ToString() + System.Environment.NewLine);
                        // As the first slot visited the list is still empty, so there is nothing
                        // to clear and no tie to handle.
                        if (T.LWH.MA > Arvo)
                        {
                            Arvo = T.LWH.MA; Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Wing);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.LWH.LastName + ": MI = " + T.LWH.MI.ToString() + System.Environment.NewLine);
                        if (T.LWH.MI > Arvo)
                        {
                            Arvo = T.LWH.MI; Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Wing);
                        }
                    }
                }
                if ((T.PlkmH != 4) &&
                    (ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Centre) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Centre))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.CH.LastName + ": MA = " + T.CH.MA.ToString() + System.Environment.NewLine);
                        // Worked case: LW 2, C 3, RW 3. After LW the list is [LW] with max 2; C's
                        // 3 clears it to [C]; RW ties, giving [C, RW], and a random pick decides.
                        if (T.CH.MA > Arvo)
                        {
                            Arvo = T.CH.MA; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Centre);
                        }
                        else if ((T.CH.MA == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Centre);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.CH.LastName + ": MI = " + T.CH.MI.ToString() + System.Environment.NewLine);
                        if (T.CH.MI > Arvo)
                        {
                            Arvo = T.CH.MI; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Centre);
                        }
                        else if ((T.CH.MI == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Centre);
                        }
                    }
                }
                if ((T.PlkmH != 3) &&
                    (ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Right_Wing) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Right_Wing))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.RWH.LastName + ": MA = " + T.RWH.MA.ToString() + System.Environment.NewLine);
                        if (T.RWH.MA > Arvo)
                        {
                            Arvo = T.RWH.MA; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Wing);
                        }
                        else if ((T.RWH.MA == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Wing);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.RWH.LastName + ": MI = " + T.RWH.MI.ToString() + System.Environment.NewLine);
                        if (T.RWH.MI > Arvo)
                        {
                            Arvo = T.RWH.MI; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Wing);
                        }
                        else if ((T.RWH.MI == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Wing);
                        }
                    }
                }
                if ((ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Left_Def) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Left_Def))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.LDH.LastName + ": MA = " + T.LDH.MA.ToString() + System.Environment.NewLine);
                        if (T.LDH.MA > Arvo)
                        {
                            Arvo = T.LDH.MA; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Def);
                        }
                        else if ((T.LDH.MA == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Def);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.LDH.LastName + ": MI = " + T.LDH.MI.ToString() + System.Environment.NewLine);
                        if (T.LDH.MI > Arvo)
                        {
                            Arvo = T.LDH.MI; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Def);
                        }
                        else if ((T.LDH.MI == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Def);
                        }
                    }
                }
                if ((ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Right_Def) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Right_Def))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.RDH.LastName + ": MA = " + T.RDH.MA.ToString() + System.Environment.NewLine);
                        if (T.RDH.MA > Arvo)
                        {
                            Arvo = T.RDH.MA; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Def);
                        }
                        else if ((T.RDH.MA == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Def);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.RDH.LastName + ": MI = " + T.RDH.MI.ToString() + System.Environment.NewLine);
                        if (T.RDH.MI > Arvo)
                        {
                            Arvo = T.RDH.MI; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Def);
                        }
                        else if ((T.RDH.MI == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Def);
                        }
                    }
                }
                // The sixth slot is considered only when the home team's sixth-player flag is set,
                // and it is reported as Ring_Goalie.
                if (T.KuudesH && (ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Goalie) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Goalie))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.SixthH.LastName + ": MA = " + T.SixthH.MA.ToString() + System.Environment.NewLine);
                        if (T.SixthH.MA > Arvo)
                        {
                            Arvo = T.SixthH.MA; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Goalie);
                        }
                        else if ((T.SixthH.MA == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Goalie);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.SixthH.LastName + ": MI = " + T.SixthH.MI.ToString() + System.Environment.NewLine);
                        if (T.SixthH.MI > Arvo)
                        {
                            Arvo = T.SixthH.MI; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Goalie);
                        }
                        else if ((T.SixthH.MI == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Goalie);
                        }
                    }
                }
            }
            else
            {
                // The away branch mirrors the home one, using the away slots, count PlkmV and flag
                // KuudesV.
                if ((T.PlkmV != 3) &&
                    (ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Left_Wing) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Left_Wing))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.LWV.LastName + ": MA = " + T.LWV.MA.ToString() + System.Environment.NewLine);
                        if (T.LWV.MA > Arvo)
                        {
                            Arvo = T.LWV.MA; Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Wing);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.LWV.LastName + ": MI = " + T.LWV.MI.ToString() + System.Environment.NewLine);
                        if (T.LWV.MI > Arvo)
                        {
                            Arvo = T.LWV.MI; Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Wing);
                        }
                    }
                }
                if ((T.PlkmV != 4) &&
                    (ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Centre) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Centre))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.CV.LastName + ": MA = " + T.CV.MA.ToString() + System.Environment.NewLine);
                        if (T.CV.MA > Arvo)
                        {
                            Arvo = T.CV.MA; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Centre);
                        }
                        else if ((T.CV.MA == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Centre);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.CV.LastName + ": MI = " + T.CV.MI.ToString() + System.Environment.NewLine);
                        if (T.CV.MI > Arvo)
                        {
                            Arvo = T.CV.MI; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Centre);
                        }
                        else if ((T.CV.MI == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Centre);
                        }
                    }
                }
                if ((T.PlkmV != 3) &&
                    (ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Right_Wing) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Right_Wing))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.RWV.LastName + ": MA = " + T.RWV.MA.ToString() + System.Environment.NewLine);
                        if (T.RWV.MA > Arvo)
                        {
                            Arvo = T.RWV.MA; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Wing);
                        }
                        else if ((T.RWV.MA == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Wing);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.RWV.LastName + ": MI = " + T.RWV.MI.ToString() + System.Environment.NewLine);
                        if (T.RWV.MI > Arvo)
                        {
                            Arvo = T.RWV.MI; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Wing);
                        }
                        else if ((T.RWV.MI == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Wing);
                        }
                    }
                }
                if ((ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Left_Def) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Left_Def))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.LDV.LastName + ": MA = " + T.LDV.MA.ToString() + System.Environment.NewLine);
                        if (T.LDV.MA > Arvo)
                        {
                            Arvo = T.LDV.MA; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Def);
                        }
                        else if ((T.LDV.MA == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Def);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.LDV.LastName + ": MI = " + T.LDV.MI.ToString() + System.Environment.NewLine);
                        if (T.LDV.MI > Arvo)
                        {
                            Arvo = T.LDV.MI; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Def);
                        }
                        else if ((T.LDV.MI == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Left_Def);
                        }
                    }
                }
                if ((ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Right_Def) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Right_Def))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.RDV.LastName + ": MA = " + T.RDV.MA.ToString() + System.Environment.NewLine);
                        if (T.RDV.MA > Arvo)
                        {
                            Arvo = T.RDV.MA; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Def);
                        }
                        else if ((T.RDV.MA == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Def);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.RDV.LastName + ": MI = " + T.RDV.MI.ToString() + System.Environment.NewLine);
                        if (T.RDV.MI > Arvo)
                        {
                            Arvo = T.RDV.MI; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Def);
                        }
                        else if ((T.RDV.MI == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Right_Def);
                        }
                    }
                }
                if (T.KuudesV && (ValtettavaPaikka1 != Yleisfunktiot.Paikka.Ring_Goalie) && (ValtettavaPaikka2 != Yleisfunktiot.Paikka.Ring_Goalie))
                {
                    if (MA)
                    {
                        LisaaTeksti(T.SixthV.LastName + ": MA = " + T.SixthV.MA.ToString() + System.Environment.NewLine);
                        if (T.SixthV.MA > Arvo)
                        {
                            Arvo = T.SixthV.MA; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Goalie);
                        }
                        else if ((T.SixthV.MA == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Goalie);
                        }
                    }
                    else
                    {
                        LisaaTeksti(T.SixthV.LastName + ": MI = " + T.SixthV.MI.ToString() + System.Environment.NewLine);
                        if (T.SixthV.MI > Arvo)
                        {
                            Arvo = T.SixthV.MI; Paikat.Clear(); Paikat.Add(Yleisfunktiot.Paikka.Ring_Goalie);
                        }
                        else if ((T.SixthV.MI == Arvo) && (Arvo > 0))
                        {
                            Paikat.Add(Yleisfunktiot.Paikka.Ring_Goalie);
                        }
                    }

                }
            }
            // The number of tied top slots decides the result: none gives Ei_Penaa, one is
            // returned directly, more than one is chosen at random and the pick is reported in the
            // commentary.
            int Luku = Paikat.Count;
            if (Luku == 0)
            {
                Paikka = Yleisfunktiot.Paikka.Ei_Penaa;
            }
            else if (Luku == 1)
            {
                Paikka = (Yleisfunktiot.Paikka)Paikat[0];
            }
            else
            {
                // Picks an index of the tied list at random from T.Luku, the shared random source
                // also used by the other draws.
                Paikka = (Yleisfunktiot.Paikka)Paikat[T.Luku.Next(0, Luku)];
                LisaaTeksti("Pitää arpoa paikka: Menee " + Paikka.ToString() + ":lle" + System.Environment.NewLine);
            }


            return Paikka;
        }

        /// <summary>
        /// Shows the goal banner for the scorer T.Kiekollinen with the logo of the team that has
        /// the puck (T.KieJouKoti), then hides it again.
        /// </summary>
        private void MaaliBox()
        {
            if (T.KieJouKoti) { this.Boxi.Kuva.Image = Aputiedostot.Logo(T.KotiJoukkue); }
            else { this.Boxi.Kuva.Image = Aputiedostot.Logo(T.VierasJoukkue); }

            // The tie check comes first, so an equalising goal shows the equaliser text even when
            // T.Era is above 3. Only a goal that leaves the score unequal in a period above 3
            // shows the winning-team text.
            if (T.MaalitH == T.MaalitV)
            {
                this.Boxi.YlaRivi.Text = T.Kiekollinen.LastName.ToUpper();
                this.Boxi.label1.Text = "TASOITTAA!";
            }
            else if (T.Era > 3)
            {
                this.Boxi.YlaRivi.Text = T.Kiekollinen.LastName.ToUpper() + " SCORES!";
                if (T.KieJouKoti)
                {
                    this.Boxi.label1.Text = T.KotiJoukkue.KutsumaNimi() + " Voittaa!!";
                }
                else
                {
                    this.Boxi.label1.Text = T.VierasJoukkue.KutsumaNimi() + " Voittaa!!";
                }
            }
            else
            {
                this.Boxi.YlaRivi.Text = T.Kiekollinen.LastName.ToUpper();
                this.Boxi.label1.Text = "SCORES!";
            }
            this.Boxi.YlaRivi.ForeColor = System.Drawing.Color.Red;
            this.Boxi.label1.ForeColor = System.Drawing.Color.Red;
            // DoEvents lets the form paint the banner before Sleep blocks the UI thread for three
            // seconds; without it the banner could be hidden before ever being drawn.
            this.Boxi.Visible = true;
            Application.DoEvents();
            System.Threading.Thread.Sleep(3000);
            this.Boxi.Visible = false;
        }

        /// <summary>
        /// Has an empty body; calling it does nothing.
        /// </summary>
        private void Splash()
        {
        }
    }
}
