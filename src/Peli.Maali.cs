/*
 * Records a goal by T.Kiekollinen on the Peli form and then moves play on to a restart. Maali
 * updates the scorer's Tilasto counters, the H and V totals in T.Tilasto, both KentallisetH and
 * KentallisetV, and the Plus and Miinus counts of the players on both sides. It then draws zero,
 * one or two assisters with T.Luku from a list of on-ice candidates, and it may also draw the
 * scoring side's goalie. Every path appends exactly one MaaliTilasto to T.Tilasto.Maalit, which is
 * then read back as the last entry so that goalie names and the situation flags gathered earlier
 * can be attached to it. Finally it updates the score label and either runs the penalty and
 * restart steps (Era below 4) or calls LoppuTapahtumat.
 */
using System;
using System.Collections;
using System.Web;
using System.Windows.Forms;
using Yleisfunktiot;
namespace Peli
{
    public partial class Peli : Form
    {
        /// <summary>
        /// Takes no arguments and works only on shared form state: T, KentallisetH, KentallisetV,
        /// MaaliOliPSG and several controls. T.KieJouKoti decides which side is credited, so it has
        /// to name the scoring side when this runs.
        /// </summary>
        private void Maali()
        {
            // Set here at entry and set again just before KorvaaKiekollinen near the end.
            T.KiekollisenSaaVaihtaa = true;
            // Time stamp for this goal, built from T.Kokonaisruudut plus one. The same aaa object
            // goes into the scorer text and into whichever MaaliTilasto entry is created below.
            Aika aaa = new Aika((decimal)T.Kokonaisruudut + 1M, false);
            // Appends the scorer's name and the formatted time to the game text before any counter
            // is changed.
            LisaaTeksti(Environment.NewLine + "Maalintekijänä " + T.Kiekollinen.FirstName + " " + T.Kiekollinen.LastName + " ajassa " + aaa.Teksti().ToString() + Environment.NewLine);

            // Candidate assisters from the scoring side, skipping the scorer. They are added in
            // the fixed order LW, C, RW, LD, RD, then the sixth player. Later picks index into
            // this list, so this order is what the 1-based positions returned by SyottoArvontaYksi
            // and SyottoArvonta refer to.
            ArrayList syoton = new ArrayList();

            // Number of assists drawn below: 0, 1 or 2.
            int syottolkm = 0;
            // Every goal adds one G to the scorer before any situation check.
            T.Kiekollinen.Tilasto.G += 1;//maalit

            // Situation flags collected while counting. They are copied onto the MaaliTilasto
            // entry only after that entry has been created further down.
            bool fg = false;
            bool en = false;
            bool pp = false;
            bool ot = false;
            bool sh = false;
            bool asmiinus = false;

            // Checked before either score is incremented, so it is true only for the first goal of
            // the game. At 0-0 this sets FG; at 1-0 it does not.
            if (T.MaalitH == 0 && T.MaalitV == 0)
            {
                T.Kiekollinen.Tilasto.FG += 1;
                fg = true;
            }
            // Any Era above 3 marks the goal as OT. The same Era value later decides between the
            // restart steps and LoppuTapahtumat.
            if (T.Era > 3)
            {
                T.Kiekollinen.Tilasto.OT += 1;
                ot = true;
            }
            if(T.KieJouKoti)//KOTI MAALI
            {
                // The scoring side's KentallisetH gets MaalitItsella and the opposing KentallisetV
                // gets MaalitToisella; the V branch mirrors this.
                KentallisetH.MaalitItsella += 1;
                KentallisetV.MaalitToisella += 1;
                T.MaalitH += 1;
                T.Tilasto.MaalitH += 1;
                T.Tilasto.JoukkueenPeliTilastoH.MaalitFor += 1;
                T.Tilasto.JoukkueenPeliTilastoV.MaalitAg += 1;
                // A player becomes a candidate only if it is not the scorer and its AS is above
                // zero. LWH and RWH are left out when PlkmH is 3, and CH when PlkmH is 4, matching
                // the Plus rules below.
                if (T.Kiekollinen != T.LWH && T.LWH.AS > 0 && T.PlkmH != 3)
                {
                    syoton.Add(T.LWH);
                }
                if (T.Kiekollinen != T.CH && T.CH.AS > 0 && T.PlkmH != 4)
                {
                    syoton.Add(T.CH);
                }
                if (T.Kiekollinen != T.RWH && T.RWH.AS > 0 && T.PlkmH != 3)
                {
                    syoton.Add(T.RWH);
                }
                if (T.Kiekollinen != T.LDH && T.LDH.AS > 0)
                {
                    syoton.Add(T.LDH);
                }
                if (T.Kiekollinen != T.RDH && T.RDH.AS > 0)
                {
                    syoton.Add(T.RDH);
                }
                // SixthH is considered only while T.KuudesH is set.
                if (T.KuudesH && T.Kiekollinen != T.SixthH && T.SixthH.AS > 0)
                {
                    syoton.Add(T.SixthH);
                }
                // Plus and Miinus are given only when the scoring side does not outnumber the
                // other, so a PP goal changes no Plus or Miinus. Example: PlkmH 4 against PlkmV 5
                // gives Plus to LWH, RWH, LDH and RDH (CH is skipped because PlkmH is 4) and
                // Miinus to LWV, RWV, CV, LDV and RDV.
                if(T.PlkmH <= T.PlkmV)//Not PP
                {
                    if (T.PlkmH != 3)
                    {
                        T.LWH.Tilasto.Plus += 1;
                        T.RWH.Tilasto.Plus += 1;
                    }
                    if (T.PlkmV != 3)
                    {
                        T.LWV.Tilasto.Miinus += 1;
                        T.RWV.Tilasto.Miinus += 1;
                    }
                    if(T.PlkmH != 4)
                        T.CH.Tilasto.Plus += 1;
                    if(T.PlkmV != 4)
                        T.CV.Tilasto.Miinus += 1;

                    // LDH and RDH are counted for every Plkm value, with no Plkm check.
                    T.LDH.Tilasto.Plus += 1;
                    T.RDH.Tilasto.Plus += 1;

                    T.LDV.Tilasto.Miinus += 1;
                    T.RDV.Tilasto.Miinus += 1;

                    // SixthH and SixthV take part only while their own Kuudes flag is set.
                    if (T.KuudesH)
                        T.SixthH.Tilasto.Plus += 1;

                    if (T.KuudesV)
                        T.SixthV.Tilasto.Miinus += 1;
                }
                // PP and SH are decided from the player counts alone, and equal counts set neither
                // flag. The side totals in T.Tilasto and both JoukkueenPeliTilasto objects are
                // updated together.
                if (T.PlkmH > T.PlkmV)//PP
                {
                    T.Kiekollinen.Tilasto.PP += 1;
                    T.Tilasto.YVMaalitH += 1;
                    T.Tilasto.JoukkueenPeliTilastoH.YlivoimamaalitFor += 1;
                    T.Tilasto.JoukkueenPeliTilastoV.YlivoimamaalitAg += 1;
                    pp = true;
                }
                else if (T.PlkmH < T.PlkmV)//SH
                {
                    T.Kiekollinen.Tilasto.SH += 1;
                    T.Tilasto.AVMaalitH += 1;
                    T.Tilasto.JoukkueenPeliTilastoH.AlivoimamaalitFor += 1;
                    T.Tilasto.JoukkueenPeliTilastoV.AlivoimamaalitAg += 1;
                    sh = true;
                }
                // WG is credited whenever the scoring side has KuudesH set, independent of the
                // count comparison above.
                if (T.KuudesH)//WG
                {
                    T.Kiekollinen.Tilasto.WG += 1;
                    asmiinus = true;
                }
                // If the conceding side had its sixth player on, the goal is EN for both the
                // scorer and GV; otherwise GV takes a GA. Each H goal gives GV exactly one of EN
                // or GA.
                if (T.KuudesV)//EN
                {
                    T.Kiekollinen.Tilasto.EN += 1;
                    T.GV.Tilasto.EN += 1;
                    en = true;
                }
                else
                {
                    T.GV.Tilasto.GA += 1;
                    en = false;
                }
            }
            else
            //VIERAS MAALI
            {
                // Mirror image of the H branch with H and V swapped. The count comparisons are
                // reversed so that PP still means the scoring V side has more players.
                KentallisetV.MaalitItsella += 1;
                KentallisetH.MaalitToisella += 1;
                T.MaalitV += 1;
                T.Tilasto.MaalitV += 1;
                T.Tilasto.JoukkueenPeliTilastoV.MaalitFor += 1;
                T.Tilasto.JoukkueenPeliTilastoH.MaalitAg += 1;

                // Same candidate rules as the H branch, now tested against PlkmV.
                if (T.Kiekollinen != T.LWV && T.LWV.AS > 0 && T.PlkmV != 3)
                {
                    syoton.Add(T.LWV);
                }
                if (T.Kiekollinen != T.CV && T.CV.AS > 0 && T.PlkmV != 4)
                {
                    syoton.Add(T.CV);
                }
                if (T.Kiekollinen != T.RWV && T.RWV.AS > 0 && T.PlkmV != 3)
                {
                    syoton.Add(T.RWV);
                }
                if (T.Kiekollinen != T.LDV && T.LDV.AS > 0)
                {
                    syoton.Add(T.LDV);
                }
                if (T.Kiekollinen != T.RDV && T.RDV.AS > 0)
                {
                    syoton.Add(T.RDV);
                }
                if (T.KuudesV && T.Kiekollinen != T.SixthV && T.SixthV.AS > 0)
                {
                    syoton.Add(T.SixthV);
                }
                // Plus and Miinus are given only when PlkmV does not exceed PlkmH.
                if (T.PlkmV <= T.PlkmH)//Not PP
                {
                    if (T.PlkmV != 3)
                    {
                        T.LWV.Tilasto.Plus += 1;
                        T.RWV.Tilasto.Plus += 1;
                    }
                    if (T.PlkmH != 3)
                    {
                        T.LWH.Tilasto.Miinus += 1;
                        T.RWH.Tilasto.Miinus += 1;
                    }
                    if (T.PlkmV != 4)
                        T.CV.Tilasto.Plus += 1;
                    if (T.PlkmH != 4)
                        T.CH.Tilasto.Miinus += 1;

                    T.LDV.Tilasto.Plus += 1;
                    T.RDV.Tilasto.Plus += 1;

                    T.LDH.Tilasto.Miinus += 1;
                    T.RDH.Tilasto.Miinus += 1;

                    if (T.KuudesV)
                        T.SixthV.Tilasto.Plus += 1;

                    if (T.KuudesH)
                        T.SixthH.Tilasto.Miinus += 1;
                }

                // Here PlkmH below PlkmV is PP for the scoring V side, and PlkmH above PlkmV is
                // SH.
                if (T.PlkmH < T.PlkmV)//PP
                {
                    T.Kiekollinen.Tilasto.PP += 1;
                    T.Tilasto.YVMaalitV += 1;
                    T.Tilasto.JoukkueenPeliTilastoV.YlivoimamaalitFor += 1;
                    T.Tilasto.JoukkueenPeliTilastoH.YlivoimamaalitAg += 1;
                    pp = true;
                }
                else if (T.PlkmH > T.PlkmV)//SH
                {
                    T.Kiekollinen.Tilasto.SH += 1;
                    T.Tilasto.AVMaalitV += 1;
                    T.Tilasto.JoukkueenPeliTilastoV.AlivoimamaalitFor += 1;
                    T.Tilasto.JoukkueenPeliTilastoH.AlivoimamaalitAg += 1;
                    sh = true;
                }
                if (T.KuudesV)//WG
                {
                    T.Kiekollinen.Tilasto.WG += 1;
                    asmiinus = true;
                }
                // EN goes to the scorer and GH when KuudesH was set; otherwise GH takes a GA.
                if (T.KuudesH)//EN
                {
                    T.Kiekollinen.Tilasto.EN += 1;
                    T.GH.Tilasto.EN += 1;
                    en = true;
                }
                else
                {
                    T.GH.Tilasto.GA += 1;
                    en = false;
                }
            }

            // One draw from T.Luku in [0,1) is compared with cumulative thresholds. With
            // EiSyottojaTN 0.1 and YksiSyottoTN 0.3, a draw of 0.05 gives 0, 0.25 gives 1 and 0.7
            // gives 2. An empty candidate list or MaaliOliPSG forces 0, and a single candidate
            // caps the result at 1.
            double luku = T.Luku.NextDouble();
            if (luku < T.EiSyottojaTN || syoton.Count == 0 || MaaliOliPSG)
            {
                syottolkm = 0;
            }
            else if (luku < T.EiSyottojaTN + T.YksiSyottoTN || syoton.Count == 1)
            {
                syottolkm = 1;
            }
            else
            {
                syottolkm = 2;
            }
            if (syottolkm > 0)
            {
                // sop tells whether the scoring side's goalie takes one of the assists. It stays
                // false when that side has its sixth player on, because both goalie branches below
                // require KuudesH or KuudesV to be off.
                bool sop = false;
                // guess1 and guess3 are each 1 to 6, since the upper bound of Next is exclusive,
                // and guess2 is the sum of two such values, 2 to 12. KoodiMuunnokset.Inrange
                // compares them, in this order, with the goalie's ASkoodiNum array.
                int guess1 = T.Luku.Next(1, 7);
                int guess2 = T.Luku.Next(1, 7) + T.Luku.Next(1, 7);
                int guess3 = T.Luku.Next(1, 7);
                int[] sopGuess = new int[3] { guess1 , guess2 , guess3};
                // Stays empty unless sop becomes true; it is read only in branches that require
                // sop.
                string goalieName = "";
                if (T.KieJouKoti && !T.KuudesH)
                {
                    int[] maalut = T.GH.ASkoodiNum();
                    // Inrange is consulted only when the first element of ASkoodiNum is above
                    // zero; otherwise sop stays false.
                    if (maalut[0] > 0)
                    {
                        sop = KoodiMuunnokset.Inrange(maalut,sopGuess);
                    }
                    if (sop)
                    {
                        // A goalie assist counts as APP or ASH using the same count comparison as
                        // the H-side PP/SH decision. Equal counts add only A.
                        T.GH.Tilasto.A += 1;
                        if (T.PlkmH > T.PlkmV)
                        {
                            T.GH.Tilasto.APP += 1;
                        }
                        else if (T.PlkmH < T.PlkmV)
                        {
                            T.GH.Tilasto.ASH += 1;
                        }
                        goalieName = T.GH.FirstName + " " + T.GH.LastName;
                    }
                }
                else if (!T.KieJouKoti && !T.KuudesV)
                {
                    // V-side mirror: GV is considered only when the V side scored and KuudesV is
                    // off. APP is added when PlkmV is above PlkmH, and ASH when it is below.
                    int[] maalut = T.GV.ASkoodiNum();
                    if (maalut[0] > 0)
                    {
                        sop = KoodiMuunnokset.Inrange(maalut, sopGuess);
                    }
                    if (sop)
                    {
                        T.GV.Tilasto.A += 1;
                        if(T.PlkmH < T.PlkmV)
                        {
                            T.GV.Tilasto.APP += 1;
                        }else if(T.PlkmH > T.PlkmV)
                        {
                            T.GV.Tilasto.ASH += 1;
                        }
                        goalieName = T.GV.FirstName + " " + T.GV.LastName;
                    }
                }
                // When sop is set and only one assist was drawn, the goalie is the sole assister
                // and no candidate is credited. The goalie is always handled apart from the
                // candidate list.
                if (sop && syottolkm == 1)//ONLY GOALIE ASSIST
                {
                    LisaaTeksti("Syöttäjä " + goalieName);
                    if (T.KieJouKoti)
                        T.Tilasto.Maalit.Add(
                        new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                        T.Kiekollinen, T.GH, aaa)
                        );
                    else
                        T.Tilasto.Maalit.Add(
                        new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                        T.Kiekollinen, T.GV, aaa)
                        );
                }
                else
                {
                    // Exactly one candidate: that player gets an assist, and the goalie is added
                    // as second assister when sop is set.
                    if (syoton.Count == 1 && (!sop || (sop && syottolkm == 2)))//ONLY ONE RANK ASSIST
                    {
                        Yleisfunktiot.Player syottaja = (Yleisfunktiot.Player)syoton[0];
                        syottaja.Tilasto.A += 1;
                        // APP or ASH follows from which side scored and which side has more
                        // players. More players on the scoring side gives APP, fewer gives ASH,
                        // and equal counts give neither.
                        if (T.KieJouKoti && T.PlkmH > T.PlkmV)
                            syottaja.Tilasto.APP += 1;
                        else if (T.KieJouKoti && T.PlkmH < T.PlkmV)
                            syottaja.Tilasto.ASH += 1;
                        else if (!T.KieJouKoti && T.PlkmH > T.PlkmV)
                            syottaja.Tilasto.ASH += 1;
                        else if (!T.KieJouKoti && T.PlkmH < T.PlkmV)
                            syottaja.Tilasto.APP += 1;
                        // The goalie was already credited above; this step only chooses the text
                        // and the MaaliTilasto constructor that lists the goalie as second
                        // assister.
                        if (sop)
                        {
                            LisaaTeksti("Syöttäjät " + syottaja.FirstName + " " + syottaja.LastName + " ja " + goalieName);
                            if(T.KieJouKoti)
                                T.Tilasto.Maalit.Add(
                                    new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                                    T.Kiekollinen, syottaja, T.GH, aaa)
                                    );
                            else
                                T.Tilasto.Maalit.Add(
                                    new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                                    T.Kiekollinen, syottaja, T.GV, aaa)
                                    );
                        }
                        else
                        {
                            LisaaTeksti("Syöttäjä " + syottaja.FirstName + " " + syottaja.LastName);
                            if (T.KieJouKoti)
                                T.Tilasto.Maalit.Add(
                                    new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                                    T.Kiekollinen, syottaja, aaa)
                                    );
                            else
                                T.Tilasto.Maalit.Add(
                                    new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                                    T.Kiekollinen, syottaja, aaa)
                                    );
                        }
                    }
                    else if (syottolkm == 1 || syottolkm == 2 & sop)//ONLY ONE ASSIST OR RANK ASSIST + GOALIE ASSIST
                    {
                        // Reached through syottolkm == 1 || (syottolkm == 2 & sop), since & binds
                        // tighter than ||. One candidate is drawn either when one assist was drawn
                        // without a goalie assist, or when two were drawn and the goalie already
                        // holds one. The first candidate is the default pick, and with two to five
                        // candidates it is replaced by a weighted draw.
                        Yleisfunktiot.Player syottaja = (Yleisfunktiot.Player)syoton[0];
                        if (syoton.Count == 2)
                        {
                            Yleisfunktiot.Player puoli = (Yleisfunktiot.Player)syoton[0];
                            Yleisfunktiot.Player keski = (Yleisfunktiot.Player)syoton[1];
                            // SyottoArvontaYksi receives the AS values in list order and returns a
                            // 1-based position, hence the minus one.
                            int arvotutIndeksi = SyottoArvontaYksi(puoli.AS, keski.AS, T.Luku) - 1;
                            syottaja = (Yleisfunktiot.Player)syoton[arvotutIndeksi];
                        }
                        else if (syoton.Count == 3)
                        {
                            Yleisfunktiot.Player puoli = (Yleisfunktiot.Player)syoton[0];
                            Yleisfunktiot.Player keski = (Yleisfunktiot.Player)syoton[1];
                            Yleisfunktiot.Player puoli2 = (Yleisfunktiot.Player)syoton[2];
                            int arvotutIndeksi = SyottoArvontaYksi(puoli.AS, keski.AS, puoli2.AS, T.Luku) - 1;
                            syottaja = (Yleisfunktiot.Player)syoton[arvotutIndeksi];
                        }
                        else if (syoton.Count == 4)
                        {
                            Yleisfunktiot.Player puoli1 = (Yleisfunktiot.Player)syoton[0];
                            Yleisfunktiot.Player puoli2 = (Yleisfunktiot.Player)syoton[1];
                            Yleisfunktiot.Player puoli3 = (Yleisfunktiot.Player)syoton[2];
                            Yleisfunktiot.Player puoli4 = (Yleisfunktiot.Player)syoton[3];
                            int arvotutIndeksi = SyottoArvontaYksi(puoli1.AS, puoli2.AS, puoli3.AS, puoli4.AS, T.Luku) - 1;
                            syottaja = (Yleisfunktiot.Player)syoton[arvotutIndeksi];
                        }
                        else
                        {
                            // With five or more candidates, only the first five are passed to the
                            // draw.
                            Yleisfunktiot.Player puoli1 = (Yleisfunktiot.Player)syoton[0];
                            Yleisfunktiot.Player puoli2 = (Yleisfunktiot.Player)syoton[1];
                            Yleisfunktiot.Player keski = (Yleisfunktiot.Player)syoton[2];
                            Yleisfunktiot.Player puoli3 = (Yleisfunktiot.Player)syoton[3];
                            Yleisfunktiot.Player puoli4 = (Yleisfunktiot.Player)syoton[4];
                            int arvotutIndeksi = SyottoArvontaYksi(puoli1.AS, puoli2.AS, keski.AS, puoli3.AS, puoli4.AS, T.Luku) - 1;
                            syottaja = (Yleisfunktiot.Player)syoton[arvotutIndeksi];
                        }
                        syottaja.Tilasto.A += 1;
                        if (T.KieJouKoti && T.PlkmH > T.PlkmV)
                            syottaja.Tilasto.APP += 1;
                        else if (T.KieJouKoti && T.PlkmH < T.PlkmV)
                            syottaja.Tilasto.ASH += 1;
                        else if (!T.KieJouKoti && T.PlkmH > T.PlkmV)
                            syottaja.Tilasto.ASH += 1;
                        else if (!T.KieJouKoti && T.PlkmH < T.PlkmV)
                            syottaja.Tilasto.APP += 1;
                        if (sop)
                        {
                            LisaaTeksti("Syöttäjät " + syottaja.FirstName + " " + syottaja.LastName + " ja " + goalieName);
                            if (T.KieJouKoti)
                                T.Tilasto.Maalit.Add(
                                    new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                                    T.Kiekollinen, syottaja, T.GH, aaa)
                                    );
                            else
                                T.Tilasto.Maalit.Add(
                                    new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                                    T.Kiekollinen, syottaja, T.GV, aaa)
                                    );
                        }
                        else
                        {
                            LisaaTeksti("Syöttäjä " + syottaja.FirstName + " " + syottaja.LastName);
                            if (T.KieJouKoti)
                                T.Tilasto.Maalit.Add(
                                    new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                                    T.Kiekollinen, syottaja, aaa)
                                    );
                            else
                                T.Tilasto.Maalit.Add(
                                    new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                                    T.Kiekollinen, syottaja, aaa)
                                    );
                        }
                    }
                    else if (syoton.Count == 2)//TWO RANK ASSISTS
                    {
                        // Two assists, no goalie, exactly two candidates: both are credited. A
                        // coin flip on T.Luku decides which one is listed first in the text and in
                        // MaaliTilasto.
                        Yleisfunktiot.Player syottaja1 = (Yleisfunktiot.Player)syoton[1];
                        Yleisfunktiot.Player syottaja2 = (Yleisfunktiot.Player)syoton[0];
                        if(T.Luku.NextDouble() < .5)
                        {
                            syottaja1 = (Yleisfunktiot.Player)syoton[0];
                            syottaja2 = (Yleisfunktiot.Player)syoton[1];
                        }
                        // The text and the MaaliTilasto entry use the same order. Both players get
                        // A plus the same APP or ASH, decided by the scoring side and the player
                        // counts.
                        LisaaTeksti("Syöttäjät " + syottaja1.FirstName + " " + syottaja1.LastName + " ja " + syottaja2.FirstName + " " + syottaja2.LastName);
                        syottaja1.Tilasto.A += 1;
                        syottaja2.Tilasto.A += 1;
                        T.Tilasto.Maalit.Add(
                                new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                                T.Kiekollinen, syottaja1, syottaja2, aaa)
                                );
                        if (T.KieJouKoti && T.PlkmH > T.PlkmV)
                        {
                            syottaja1.Tilasto.APP += 1;
                            syottaja2.Tilasto.APP += 1;
                        }
                        else if (T.KieJouKoti && T.PlkmH < T.PlkmV)
                        {
                            syottaja1.Tilasto.ASH += 1;
                            syottaja2.Tilasto.ASH += 1;
                        }
                        else if (!T.KieJouKoti && T.PlkmH > T.PlkmV)
                        {
                            syottaja1.Tilasto.ASH += 1;
                            syottaja2.Tilasto.ASH += 1;
                        }
                        else if (!T.KieJouKoti && T.PlkmH < T.PlkmV)
                        {
                            syottaja1.Tilasto.APP += 1;
                            syottaja2.Tilasto.APP += 1;
                        }

                    }
                    else//TWO SYOTTAJA
                    {
                        // Three or more candidates: SyottoArvonta draws two 1-based positions from
                        // the AS values, and each position is turned into a list index with the
                        // minus one.
                        Yleisfunktiot.Player syottaja1 = (Yleisfunktiot.Player)syoton[0];
                        Yleisfunktiot.Player syottaja2 = (Yleisfunktiot.Player)syoton[0];
                        if (syoton.Count == 3)
                        {
                            Yleisfunktiot.Player puoli = (Yleisfunktiot.Player)syoton[0];
                            Yleisfunktiot.Player keski = (Yleisfunktiot.Player)syoton[1];
                            Yleisfunktiot.Player puoli2 = (Yleisfunktiot.Player)syoton[2];
                            int[] arvotutKaksi = SyottoArvonta(puoli.AS, keski.AS, puoli2.AS, T.Luku);
                            syottaja1 = (Yleisfunktiot.Player)syoton[arvotutKaksi[0] - 1];
                            syottaja2 = (Yleisfunktiot.Player)syoton[arvotutKaksi[1] - 1];
                        }
                        else if (syoton.Count == 4)
                        {
                            Yleisfunktiot.Player puoli1 = (Yleisfunktiot.Player)syoton[0];
                            Yleisfunktiot.Player puoli2 = (Yleisfunktiot.Player)syoton[1];
                            Yleisfunktiot.Player puoli3 = (Yleisfunktiot.Player)syoton[2];
                            Yleisfunktiot.Player puoli4 = (Yleisfunktiot.Player)syoton[3];
                            int[] arvotutKaksi = SyottoArvonta(puoli1.AS, puoli2.AS, puoli3.AS, puoli4.AS, T.Luku);
                            syottaja1 = (Yleisfunktiot.Player)syoton[arvotutKaksi[0] - 1];
                            syottaja2 = (Yleisfunktiot.Player)syoton[arvotutKaksi[1] - 1];
                        }
                        else
                        {
                            Yleisfunktiot.Player puoli1 = (Yleisfunktiot.Player)syoton[0];
                            Yleisfunktiot.Player puoli2 = (Yleisfunktiot.Player)syoton[1];
                            Yleisfunktiot.Player keski = (Yleisfunktiot.Player)syoton[2];
                            Yleisfunktiot.Player puoli3 = (Yleisfunktiot.Player)syoton[3];
                            Yleisfunktiot.Player puoli4 = (Yleisfunktiot.Player)syoton[4];
                            int[] arvotutKaksi = SyottoArvonta(puoli1.AS, puoli2.AS, keski.AS, puoli3.AS, puoli4.AS, T.Luku);
                            syottaja1 = (Yleisfunktiot.Player)syoton[arvotutKaksi[0] - 1];
                            syottaja2 = (Yleisfunktiot.Player)syoton[arvotutKaksi[1] - 1];
                        }
                        LisaaTeksti("Syöttäjät " + syottaja1.FirstName + " " + syottaja1.LastName + " ja " + syottaja2.FirstName + " " + syottaja2.LastName);
                        syottaja1.Tilasto.A += 1;
                        syottaja2.Tilasto.A += 1;
                        T.Tilasto.Maalit.Add(
                                new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                                T.Kiekollinen, syottaja1, syottaja2, aaa)
                                );
                        if (T.KieJouKoti && T.PlkmH > T.PlkmV)
                        {
                            syottaja1.Tilasto.APP += 1;
                            syottaja2.Tilasto.APP += 1;
                        }
                        else if (T.KieJouKoti && T.PlkmH < T.PlkmV)
                        {
                            syottaja1.Tilasto.ASH += 1;
                            syottaja2.Tilasto.ASH += 1;
                        }
                        else if (!T.KieJouKoti && T.PlkmH > T.PlkmV)
                        {
                            syottaja1.Tilasto.ASH += 1;
                            syottaja2.Tilasto.ASH += 1;
                        }
                        else if (!T.KieJouKoti && T.PlkmH < T.PlkmV)
                        {
                            syottaja1.Tilasto.APP += 1;
                            syottaja2.Tilasto.APP += 1;
                        }
                    }
                }
            }
            else
            {
                // No assists: the entry is created with only the scorer and the time.
                LisaaTeksti("Ei syöttäjiä");
                T.Tilasto.Maalit.Add(
                    new MaaliTilasto(T.Era, T.MaalitH, T.MaalitV,
                    T.Kiekollinen, aaa)
                    );
            }


            // Every branch above adds exactly one MaaliTilasto, so the last element is the entry
            // for this goal.
            MaaliTilasto nyt = (MaaliTilasto)T.Tilasto.Maalit[T.Tilasto.Maalit.Count - 1];
            if (T.KieJouKoti)
            {
                // MaalivahtiItsella receives the scoring side's goalie and MaalivahtiVastustajalla
                // the other side's goalie, regardless of KuudesH or KuudesV.
                nyt.MaalivahtiItsella = T.GH.Name();
                nyt.MaalivahtiVastustajalla = T.GV.Name();
            }
            else
            {
                nyt.MaalivahtiItsella = T.GV.Name();
                nyt.MaalivahtiVastustajalla = T.GH.Name();
            }
            // Each flag is copied to the entry. EN, PP, PS, SH and WG also append a line of text;
            // FG and OT do not.
            if (en)
            {
                nyt.EN = true;
                LisaaTeksti(Environment.NewLine + "Maali tyhjiin" + Environment.NewLine);
            }
            if (fg)
            {
                nyt.FG = true;
            }
            if (ot)
            {
                nyt.OT = true;
            }
            if (pp)
            {
                nyt.PP = true;
                LisaaTeksti(Environment.NewLine + "Ylivoimamaali" + Environment.NewLine);
            }
            // MaaliOliPSG has been used both to suppress assists and to mark the entry. It is
            // cleared here so the next goal starts with it false.
            if (MaaliOliPSG)
            {
                nyt.PS = true;
                LisaaTeksti(Environment.NewLine + "Maali rangaistuslaukauksesta" + Environment.NewLine);
                MaaliOliPSG = false;
            }
            if (sh)
            {
                nyt.SH = true;
                LisaaTeksti(Environment.NewLine + "Alivoimamaali" + Environment.NewLine);
            }
            if (asmiinus)
            {
                nyt.WG = true;
                LisaaTeksti(Environment.NewLine + "Maali kuudella kenttäpelaajalla" + Environment.NewLine);
            }
            // The score label shows the H score first, then the V score, before MaaliBox runs.
            Maalit.Text = T.MaalitH.ToString() + "-" + T.MaalitV.ToString();
            MaaliBox();
            // Below 4 the game continues with a restart. Otherwise (the OT case above)
            // LoppuTapahtumat is called and no restart is prepared.
            if (T.Era < 4)
            {
                LisaaTeksti(Environment.NewLine + "Lukemat " + T.MaalitH.ToString() + "-" + T.MaalitV.ToString());
                T.Odotus = true;
                Nappi.Text = "OK";
                // Penalty handling before the restart. Without a pending delayed penalty,
                // MaaliPenaTarkistus runs for the scoring side and Ruutuvahennys follows.
                if (!T.DelayedPenaOnTulossa)
                {
                    MaaliPenaTarkistus(T.KieJouKoti);
                    Ruutuvahennys();
                }
                else if ((T.KieJouKoti && T.PlkmH > T.PlkmV) || (!T.KieJouKoti && T.PlkmH < T.PlkmV))
                {
                    // A delayed penalty is pending and the scoring side has more players. The
                    // existing penalty check runs first, then JokuPenaLoppui, or else the result
                    // of SiirrettyPenaMaaliTarkistus, decides whether SiirrettyPenaTodeksi or
                    // Ruutuvahennys follows.
                    MaaliPenaTarkistus(T.KieJouKoti);
                    if (T.JokuPenaLoppui)
                    {
                        SiirrettyPenaTodeksi();
                    }
                    else
                    {
                        SiirrettyPenaMaaliTarkistus();
                        if (T.DelayedPenaOnTulossa)
                        {
                            SiirrettyPenaTodeksi();
                        }
                        else
                        {
                            Ruutuvahennys();
                        }
                    }
                }
                else
                {
                    // A delayed penalty is pending in any other count situation.
                    // MaaliPenaTarkistus is skipped, and DelayedPenaOnTulossa is forced back to
                    // true afterwards, so the control updates below run whatever state these two
                    // calls left it in.
                    SiirrettyPenaMaaliTarkistus();
                    if (T.DelayedPenaOnTulossa)
                    {
                        SiirrettyPenaTodeksi();
                    }
                    else
                    {
                        Ruutuvahennys();
                    }
                    T.DelayedPenaOnTulossa = true;
                }
                // Set again just before KorvaaKiekollinen, so it is true there whatever the
                // penalty calls above did to it.
                T.KiekollisenSaaVaihtaa = true;
                KorvaaKiekollinen();
                TilaOnAloitus();
                LisaaTeksti(Environment.NewLine + "Aloitus keskialueelta" + Environment.NewLine);

                // DelayedPenaOnTulossa is read here and cleared right after, so it is true only
                // across this block. Depending on PenanSaavanJoukkueOnKoti, the V or H checkbox is
                // unchecked and its menu is set to DelayedinTapaukasessaMokenIndeksi, unless
                // DelayedinTapauksessaOlikoMokkeJoPoissa is set.
                if (T.DelayedPenaOnTulossa)
                {
                    if (T.PenanSaavanJoukkueOnKoti && !T.DelayedinTapauksessaOlikoMokkeJoPoissa)
                    {
                        GVvaara.Checked = false;
                        // The menu index is left unchanged only when DelayedPenaLuokka is
                        // Penaluokka.e and KiekollisenPaikka is Paikka.e at the same time.
                        if (!(T.DelayedPenaLuokka == Penaluokka.e && T.KiekollisenPaikka == Paikka.e))
                        {
                            GVmenu.SelectedIndex = T.DelayedinTapaukasessaMokenIndeksi;
                        }
                    }
                    else if (!T.PenanSaavanJoukkueOnKoti && !T.DelayedinTapauksessaOlikoMokkeJoPoissa)
                    {
                        GHvaara.Checked = false;
                        if (!(T.DelayedPenaLuokka == Penaluokka.e && T.KiekollisenPaikka == Paikka.e))
                        {
                            GHmenu.SelectedIndex = T.DelayedinTapaukasessaMokenIndeksi;
                        }
                    }
                }
                T.DelayedPenaOnTulossa = false;
                // Runs last, after the restart state and any menu changes are in place.
                KetjujenVaihtoTarkistus();
            }
            else
            {
                LoppuTapahtumat();
            }
        }
    }
}
