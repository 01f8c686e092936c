/*
 * Updates shot statistics for each shot and turns a called penalty into penalty records for a
 * skater or a goalie, as part of the Peli form. VetoTilastot reads shared game state in T (which
 * team has the puck, skater counts PlkmH and PlkmV, sixth-skater flags) and raises team, goalie
 * and per-player counters, split into power play, shorthanded and even strength. The two penalty
 * methods both call TuleekoMisconduct first. They then branch on whether the puck carrier plays
 * Paikka.MM, on ejection and on T.KiekolliselleMisconduct, and pass the work to Rangaistus,
 * RangaistusSijainen or RangaistusMokelle. Nappi_Click advances the game through Eteneminen.
 */
using System;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{
    public partial class Peli : Form
    {
        /// <summary>
        /// Records one shot by T.Kiekollinen. The home (H) and away (V) halves mirror each other,
        /// with For and Plus going to the shooting side and Against and Miinus to the other side.
        /// </summary>
        void VetoTilastot()
        {
            // Counted before any branch, so the shooter's total rises on every shot whatever the
            // strength.
            T.Kiekollinen.Tilasto.Shots++;
            // True means the shooter's team is the home side. The away goalie faces the shot
            // unless the away team has a sixth skater on instead of its goalie.
            if (T.KieJouKoti)
            {
                T.Tilasto.JoukkueenPeliTilastoH.VedotFor++;
                T.Tilasto.JoukkueenPeliTilastoV.VedotAg++;
                T.Tilasto.VedotH++;

                // maalivahdin tilasto
                if (!T.KuudesV)
                    T.GV.Tilasto.SA++;

                // Strength comes only from comparing skater counts. For example, PlkmH 5 against
                // PlkmV 4 makes this a home power play and adds to the shooter's ShotsPP.
                if (T.PlkmH > T.PlkmV)
                {
                    T.Kiekollinen.Tilasto.ShotsPP++;
                    // A count of 3 is treated as having no wingers on ice, and a count of 4 as
                    // having no center. At 5 against 4, the home wingers and center get PlusPP,
                    // the away wingers get MiinusSH, and the away center is skipped because PlkmV
                    // is 4.
                    if (T.PlkmH != 3)
                    {
                        T.LWH.Tilasto.ShotsPlusPP++;
                        T.RWH.Tilasto.ShotsPlusPP++;
                    }
                    if (T.PlkmV != 3)
                    {
                        T.LWV.Tilasto.ShotsMiinusSH++;
                        T.RWV.Tilasto.ShotsMiinusSH++;
                    }
                    if (T.PlkmH != 4) T.CH.Tilasto.ShotsPlusPP++;
                    if (T.PlkmV != 4) T.CV.Tilasto.ShotsMiinusSH++;

                    // The sixth skater is credited on top of the regular positions, on either
                    // side.
                    if (T.KuudesH)
                        T.SixthH.Tilasto.ShotsPlusPP++;
                    if (T.KuudesV)
                        T.SixthV.Tilasto.ShotsMiinusSH++;
                }
                else if (T.PlkmH < T.PlkmV)
                {
                    // Mirror of the power-play case with the roles swapped. The shooting home side
                    // gets the SH counters, and the away side gets MiinusPP.
                    T.Kiekollinen.Tilasto.ShotsSH++;
                    if (T.PlkmH != 3)
                    {
                        T.LWH.Tilasto.ShotsPlusSH++;
                        T.RWH.Tilasto.ShotsPlusSH++;
                    }
                    if (T.PlkmV != 3)
                    {
                        T.LWV.Tilasto.ShotsMiinusPP++;
                        T.RWV.Tilasto.ShotsMiinusPP++;
                    }
                    if (T.PlkmH != 4) T.CH.Tilasto.ShotsPlusSH++;
                    if (T.PlkmV != 4) T.CV.Tilasto.ShotsMiinusPP++;

                    if (T.KuudesH)
                        T.SixthH.Tilasto.ShotsPlusSH++;
                    if (T.KuudesV)
                        T.SixthV.Tilasto.ShotsMiinusPP++;
                }
                else
                {
                    // Counts are equal here, so PlkmH alone decides whether wingers and centers of
                    // both teams are on ice.
                    if (T.PlkmH != 3)
                    {
                        T.LWH.Tilasto.ShotsPlusTasa++;
                        T.RWH.Tilasto.ShotsPlusTasa++;
                        T.LWV.Tilasto.ShotsMiinusTasa++;
                        T.RWV.Tilasto.ShotsMiinusTasa++;
                    }
                    if (T.PlkmH != 4)
                    {
                        T.CH.Tilasto.ShotsPlusTasa++;
                        T.CV.Tilasto.ShotsMiinusTasa++;
                    }
                    // Defensemen are updated only in this even-strength branch, and with no count
                    // check, so both pairs are always credited at equal strength.
                    T.LDH.Tilasto.ShotsPlusTasa++;
                    T.LDV.Tilasto.ShotsMiinusTasa++;
                    T.RDH.Tilasto.ShotsPlusTasa++;
                    T.RDV.Tilasto.ShotsMiinusTasa++;

                    if (T.KuudesH)
                        T.SixthH.Tilasto.ShotsPlusTasa++;
                    if (T.KuudesV)
                        T.SixthV.Tilasto.ShotsMiinusTasa++;
                }
            }
            else
            {
                // Away team shot. This is the same logic as the home half with H and V exchanged.
                T.Tilasto.JoukkueenPeliTilastoV.VedotFor++;
                T.Tilasto.JoukkueenPeliTilastoH.VedotAg++;
                T.Tilasto.VedotV++;

                // maalivahdin tilasto
                if (!T.KuudesH)
                    T.GH.Tilasto.SA++;

                // An away power play when the away team has more skaters. The same 3 (no wingers)
                // and 4 (no center) rules apply per team.
                if (T.PlkmV > T.PlkmH)
                {
                    T.Kiekollinen.Tilasto.ShotsPP++;
                    if (T.PlkmV != 3)
                    {
                        T.LWV.Tilasto.ShotsPlusPP++;
                        T.RWV.Tilasto.ShotsPlusPP++;
                    }
                    if (T.PlkmH != 3)
                    {
                        T.LWH.Tilasto.ShotsMiinusSH++;
                        T.RWH.Tilasto.ShotsMiinusSH++;
                    }
                    if (T.PlkmV != 4) T.CV.Tilasto.ShotsPlusPP++;
                    if (T.PlkmH != 4) T.CH.Tilasto.ShotsMiinusSH++;

                    if (T.KuudesV)
                        T.SixthV.Tilasto.ShotsPlusPP++;
                    if (T.KuudesH)
                        T.SixthH.Tilasto.ShotsMiinusSH++;
                }
                else if (T.PlkmV < T.PlkmH)
                {
                    // Away team shoots while shorthanded.
                    T.Kiekollinen.Tilasto.ShotsSH++;
                    if (T.PlkmV != 3)
                    {
                        T.LWV.Tilasto.ShotsPlusSH++;
                        T.RWV.Tilasto.ShotsPlusSH++;
                    }
                    if (T.PlkmH != 3)
                    {
                        T.LWH.Tilasto.ShotsMiinusPP++;
                        T.RWH.Tilasto.ShotsMiinusPP++;
                    }
                    if (T.PlkmV != 4) T.CV.Tilasto.ShotsPlusSH++;
                    if (T.PlkmH != 4) T.CH.Tilasto.ShotsMiinusPP++;

                    if (T.KuudesV)
                        T.SixthV.Tilasto.ShotsPlusSH++;
                    if (T.KuudesH)
                        T.SixthH.Tilasto.ShotsMiinusPP++;
                }
                else
                {
                    // Equal strength, so PlkmV alone gates wingers and centers of both sides.
                    // Defensemen follow unconditionally.
                    if (T.PlkmV != 3)
                    {
                        T.LWV.Tilasto.ShotsPlusTasa++;
                        T.RWV.Tilasto.ShotsPlusTasa++;
                        T.LWH.Tilasto.ShotsMiinusTasa++;
                        T.RWH.Tilasto.ShotsMiinusTasa++;
                    }
                    if (T.PlkmV != 4)
                    {
                        T.CV.Tilasto.ShotsPlusTasa++;
                        T.CH.Tilasto.ShotsMiinusTasa++;
                    }
                    T.LDV.Tilasto.ShotsPlusTasa++;
                    T.LDH.Tilasto.ShotsMiinusTasa++;
                    T.RDV.Tilasto.ShotsPlusTasa++;
                    T.RDH.Tilasto.ShotsMiinusTasa++;

                    if (T.KuudesV)
                        T.SixthV.Tilasto.ShotsPlusTasa++;
                    if (T.KuudesH)
                        T.SixthH.Tilasto.ShotsMiinusTasa++;
                }
            }
        }
        /// <summary>
        /// Button handler that only advances the game one step.
        /// </summary>
        void Nappi_Click(object sender, EventArgs e)
        {
            Eteneminen();
        }
        //---------------------------------------------------------------------------------------------------------
        void MajorTaiMajorMinorTodeksi(Yleisfunktiot.Penaluokka PLuokka, Yleisfunktiot.Goalie Maalivahti, bool MMisconduct)
        {
            // Runs before any branch below reads T.KiekolliselleMisconduct.
            TuleekoMisconduct();

            double tehtiin;

            // Skaters take this branch. Paikka.MM sends the carrier to the goalie handling in the
            // else part.
            if (T.KiekollisenPaikka != Paikka.MM)
            {
                // Ejection happens when MajorLuku is exactly 3 at this point, or when forced by
                // MMisconduct.
                if (MMisconduct || T.Kiekollinen.Tilasto.MajorLuku == 3)
                {
                    // The third-major message is written only when the ejection comes from the
                    // count, not from MMisconduct.
                    if (!MMisconduct)
                        LisaaTeksti(T.Kiekollinen.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);
                    if (T.KiekolliselleMisconduct)
                    {
                        // With a misconduct, a MAJOR maps to a 10-minute misconduct record, and
                        // anything else maps to a game misconduct.
                        if (PLuokka == Yleisfunktiot.Penaluokka.MAJOR)
                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MISCONDUCT10MIN, Yleisfunktiot.PenanTila.RANGAISTU, Yleisfunktiot.Penaluokka.MISCONDUCT10MIN);
                        else
                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.GAMEMISCONDUCT, Yleisfunktiot.PenanTila.RANGAISTU, Yleisfunktiot.Penaluokka.GAMEMISCONDUCT);

                        // A substitute serves the original PLuokka, so the team still plays
                        // shorthanded while the ejected player is out. The last argument 0 links
                        // the record to no connection group.
                        RangaistusSijainen(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, 0);
                    }
                    else
                    {
                        if (PLuokka == Yleisfunktiot.Penaluokka.MAJOR)
                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MAJOR_MISCONDUCT10MIN, Yleisfunktiot.PenanTila.RANGAISTU, Yleisfunktiot.Penaluokka.MAJOR_MISCONDUCT10MIN);
                        else
                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MAJOR_GAMEMISCONDUCT, Yleisfunktiot.PenanTila.RANGAISTU, Yleisfunktiot.Penaluokka.MAJOR_GAMEMISCONDUCT);

                        RangaistusSijainen(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, 0);
                    }
                }
                else
                {
                    if (T.KiekolliselleMisconduct)
                    {
                        // The shared connection counter gives the player's record and the
                        // substitute's record one common id. If the counter was 4, both calls get
                        // 5.
                        T.Tilasto.ConnectionLuvut++;
                        tehtiin = T.Tilasto.ConnectionLuvut;
                        if (PLuokka == Yleisfunktiot.Penaluokka.MAJOR)
                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.CONNECTIONMINOR, Yleisfunktiot.PenanTila.EIRANGAISTU, Yleisfunktiot.Penaluokka.MAJOR_CONNECTION, true, true, tehtiin);
                        else
                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.CONNECTIONMINOR, Yleisfunktiot.PenanTila.EIRANGAISTU, Yleisfunktiot.Penaluokka.MAJOR_CONNECTIONGAME, true, true, tehtiin);

                        RangaistusSijainen(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, tehtiin);
                    }
                    else
                    {
                        // No misconduct and no ejection, so the carrier gets exactly the called
                        // penalty.
                        Rangaistus(T.Kiekollinen, T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, PLuokka);
                    }
                }
            }
            //------------------------------------------------------------------------------------------------
            else //------------------------------------------------------------------------------------------
            {
                // okei records whether the carrier's own goalie is already out of the net.
                bool okei = false;

                if (T.KieJouKoti)
                {
                    if (T.MokkeOnUlkonaH)
                        okei = true;
                }
                else
                {
                    if (T.MokkeOnUlkonaV)
                        okei = true;
                }

                // The goalie ejection check is skipped when the goalie is out, or when the game
                // type is PJ.
                if (!okei && T.Pelintyyppi != Yleisfunktiot.Pelityyppi.PJ)
                {
                    // This is the same third-major or forced rule as for skaters, but it reads the
                    // Maalivahti argument's count.
                    if (MMisconduct || Maalivahti.Tilasto.MajorLuku == 3)
                    {
                        if (!MMisconduct)
                            LisaaTeksti(Maalivahti.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);
                        if (T.KiekolliselleMisconduct)
                        {
                            if (PLuokka == Yleisfunktiot.Penaluokka.MAJOR)
                                RangaistusMokelle(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, Yleisfunktiot.Penaluokka.MISCONDUCT10MIN);
                            else
                                RangaistusMokelle(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, Yleisfunktiot.Penaluokka.GAMEMISCONDUCT);
                        }
                        else
                        {
                            if (PLuokka == Yleisfunktiot.Penaluokka.MAJOR)
                                RangaistusMokelle(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, Yleisfunktiot.Penaluokka.MAJOR_MISCONDUCT10MIN);
                            else
                                RangaistusMokelle(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, Yleisfunktiot.Penaluokka.MAJOR_GAMEMISCONDUCT);
                        }

                        // The early return stops the code below, so an ejected goalie gets no
                        // second penalty record and LentaakoMokke is not called.
                        MaalivahtiUlos(T.KieJouKoti);
                        return;
                    }
                }

                // The goalie always receives PLuokka in the first call. The misconduct choice
                // changes only the fourth argument and adds a second CONNECTIONMINOR record.
                if (T.KiekolliselleMisconduct)
                {
                    if (PLuokka == Yleisfunktiot.Penaluokka.MAJOR)
                    {
                        RangaistusMokelle(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, Yleisfunktiot.Penaluokka.MAJOR_CONNECTION);
                        // The connection minor is recorded as EIRANGAISTU with a 0 fourth
                        // argument, next to the main major.
                        RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.CONNECTIONMINOR, Yleisfunktiot.PenanTila.EIRANGAISTU, 0); // connection ekstrat
                    }
                    else
                    {
                        RangaistusMokelle(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, Yleisfunktiot.Penaluokka.MAJOR_CONNECTIONGAME);
                        RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.CONNECTIONMINOR, Yleisfunktiot.PenanTila.EIRANGAISTU, 0); // connection ekstrat
                    }
                }
                else
                    RangaistusMokelle(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, PLuokka);

                // LentaakoMokke runs only when the goalie was in net when the penalty was called.
                if (!okei)
                    LentaakoMokke(Maalivahti);
            }
        }
        //---------------------------------------------------------------------------------------------------------
        void MinorTaiDoubleMinorTodeksi(Yleisfunktiot.Penaluokka PLuokka)
        {
            // Must run before T.KiekolliselleMisconduct is read below.
            TuleekoMisconduct();

            double tehtiin;

            if (T.KiekollisenPaikka != Paikka.MM)
            {
                // A misconduct here always takes a new connection id. The player's record and the
                // substitute's record share it, as in the major path.
                if (T.KiekolliselleMisconduct)
                {
                    T.Tilasto.ConnectionLuvut++;
                    tehtiin = T.Tilasto.ConnectionLuvut;
                    // A MINOR maps to CONNECTION, and any other class, such as a double minor,
                    // maps to CONNECTIONGAME.
                    if (PLuokka == Yleisfunktiot.Penaluokka.MINOR)
                        Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.CONNECTIONMINOR, Yleisfunktiot.PenanTila.EIRANGAISTU, Yleisfunktiot.Penaluokka.CONNECTION, true, true, tehtiin);
                    else
                        Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.CONNECTIONMINOR, Yleisfunktiot.PenanTila.EIRANGAISTU, Yleisfunktiot.Penaluokka.CONNECTIONGAME, true, true, tehtiin);

                    // The substitute serves the called minor, so the team's shorthanded time still
                    // follows PLuokka.
                    RangaistusSijainen(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, tehtiin);
                }
                else
                    Rangaistus(T.Kiekollinen, T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, PLuokka);
            }
            //------------------------------------------------------------------------------------------------
            else //------------------------------------------------------------------------------------------
            {
                // The goalie branch does not raise ConnectionLuvut. The linking value goes
                // straight into the fourth argument of RangaistusMokelle.
                if (T.KiekolliselleMisconduct)
                {
                    if (PLuokka == Yleisfunktiot.Penaluokka.MINOR)
                    {
                        RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.CONNECTIONMINOR, Yleisfunktiot.PenanTila.EIRANGAISTU, Yleisfunktiot.Penaluokka.CONNECTION); // connection ekstrat
                    }
                    else
                    {
                        RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.CONNECTIONMINOR, Yleisfunktiot.PenanTila.EIRANGAISTU, Yleisfunktiot.Penaluokka.CONNECTIONGAME); // connection ekstrat
                    }

                    // Recorded after the connection extras, and with 0 as the fourth argument,
                    // because the connection type already went on the previous record.
                    RangaistusMokelle(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, 0); // iha normi minor
                }
                else
                    RangaistusMokelle(T.KieJouKoti, PLuokka, Yleisfunktiot.PenanTila.EOLE, PLuokka); // iha normi minor
            }
        }
    }
}
