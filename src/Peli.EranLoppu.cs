/*
 * Runs the end-of-game bookkeeping for the Peli form. LoppuTapahtumat credits power plays, the
 * tying or winning goal, goalie and team results and shutouts from the final score, the goal list
 * and the rosters. It then locks the game controls, writes the final score and sets the state to
 * Päättynyt. It copies each player's and goalie's totals into ThreeStarsPisteet and evaluates
 * them, saves the totals and runs the statistics button's click handler. EranLoppuTilastot uses
 * ArrayListErittain to turn cumulative shot, danger and goal totals into per-period entries, but
 * LoppuTapahtumat calls it only for a game that was decided after the third period.
 */
using Yleisfunktiot;
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Collections;
using System.Net.Mail;
using System.Web.UI;
namespace Peli
{
    public partial class Peli : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must run once, after the last goal is recorded in T.Tilasto.Maalit and the final
        /// T.MaalitH, T.MaalitV and T.Era are set, because every credit below is read from those
        /// values.
        /// </summary>
        private void LoppuTapahtumat()
        {
            // Both flags are cleared before any statistics work. SaaEdetaAutomaattisesti is
            // cleared again near the end of the method.
            SaaEdetaAutomaattisesti = false;
            T.PitaaPompauttaa = false;
            // An unequal PlkmH/PlkmV at the end adds power-play and penalty-kill counts. For
            // example, PlkmH 5, PlkmV 4 and one entry in PenaStackAikaEiKuluV add 5 - 4 + 1 = 2 to
            // H's Ylivoimien2Maara, V's Alivoimien2Maara and Ylivoimat2H.
            if (T.PlkmH > T.PlkmV)
            {
                int YvVah = T.PlkmH - T.PlkmV + T.PenaStackAikaEiKuluV.Count;
                T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara += YvVah;
                T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara += YvVah;
                T.Tilasto.Ylivoimat2H += YvVah;
            }
            else if (T.PlkmH < T.PlkmV)
            {
                // This mirrors the H case: the difference plus the count of PenaStackAikaEiKuluH
                // is credited to V as power plays and to H as penalty kills.
                int YvKot = T.PlkmV - T.PlkmH + T.PenaStackAikaEiKuluH.Count;
                T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara += YvKot;
                T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara += YvKot;
                T.Tilasto.Ylivoimat2V += YvKot;
            }
            // A tie with goals is handled here. A 0-0 tie falls through to the final else branch,
            // because every other score is caught by one of the three tests.
            if (T.MaalitH == T.MaalitV && T.MaalitV != 0)
            {
                bool MaalintekijaLoytynyt = false;
                // The last entry in Maalit is taken as the tying goal, because with equal final
                // scores nothing after it changed the result.
                MaaliTilasto mt = (MaaliTilasto)T.Tilasto.Maalit[T.Tilasto.Maalit.Count - 1];
                mt.GT = true;
                string etunimiei = mt.FirstName;
                string sukunimiei = mt.LastName;
                // The scorer is matched by first and last name, first in H's roster. The loop does
                // not break, so every H player with both names equal gets GT.
                for (int i = 0; i < T.PelaajatH.Count; i++)
                {
                    Player p = (Player)T.PelaajatH[i];
                    if (p.FirstName == etunimiei && p.LastName == sukunimiei)
                    {
                        MaalintekijaLoytynyt = true;
                        p.Tilasto.GT += 1;
                    }
                }
                // V's roster is searched only when no H player matched the names.
                if (!MaalintekijaLoytynyt)
                {
                    for (int i = 0; i < T.PelaajatV.Count; i++)
                    {
                        Player p = (Player)T.PelaajatV[i];
                        if (p.FirstName == etunimiei && p.LastName == sukunimiei)
                        {
                            MaalintekijaLoytynyt = true;
                            p.Tilasto.GT += 1;
                        }
                    }
                }
                // Each goalie whose name equals either goalie recorded on the tying goal gets a
                // tie, so both goalies in net at that goal are credited.
                if (mt.MaalivahtiItsella == KokoonpanoH.AloittavaMaalivahti.Name() || mt.MaalivahtiVastustajalla == KokoonpanoH.AloittavaMaalivahti.Name())
                {
                    KokoonpanoH.AloittavaMaalivahti.Tilasto.T += 1;
                }
                if (mt.MaalivahtiItsella == KokoonpanoH.VaraMaalivahti.Name() || mt.MaalivahtiVastustajalla == KokoonpanoH.VaraMaalivahti.Name())
                {
                    KokoonpanoH.VaraMaalivahti.Tilasto.T += 1;
                }
                // A third goalie is checked only in the SM_Liiga_kolmas_VM game type, so other
                // game types never read KolmasMaalivahti here.
                if (T.Pelintyyppi == Pelityyppi.SM_Liiga_kolmas_VM)
                {
                    if (mt.MaalivahtiItsella == KokoonpanoH.KolmasMaalivahti.Name() || mt.MaalivahtiVastustajalla == KokoonpanoH.KolmasMaalivahti.Name())
                    {
                        KokoonpanoH.KolmasMaalivahti.Tilasto.T += 1;
                    }
                }
                if (mt.MaalivahtiItsella == KokoonpanoV.AloittavaMaalivahti.Name() || mt.MaalivahtiVastustajalla == KokoonpanoV.AloittavaMaalivahti.Name())
                {
                    KokoonpanoV.AloittavaMaalivahti.Tilasto.T += 1;
                }
                if (mt.MaalivahtiItsella == KokoonpanoV.VaraMaalivahti.Name() || mt.MaalivahtiVastustajalla == KokoonpanoV.VaraMaalivahti.Name())
                {
                    KokoonpanoV.VaraMaalivahti.Tilasto.T += 1;
                }
                if (T.Pelintyyppi == Pelityyppi.SM_Liiga_kolmas_VM && (mt.MaalivahtiItsella == KokoonpanoV.KolmasMaalivahti.Name() || mt.MaalivahtiVastustajalla == KokoonpanoV.KolmasMaalivahti.Name()))
                {
                    KokoonpanoV.KolmasMaalivahti.Tilasto.T += 1;
                }
            }
            else if (T.MaalitH > T.MaalitV)
            {
                // For an H win, the winning goal is the first entry, in list order, whose H score
                // GH equals MaalitV + 1. For example, with a final of 4-2 it is the goal that took
                // H to 3. MaalintekijaLoytynyt stops any later entry from matching.
                bool MaalintekijaLoytynyt = false;
                for (int i = 0; i < T.Tilasto.Maalit.Count; i++)
                {
                    MaaliTilasto mt = (MaaliTilasto)T.Tilasto.Maalit[i];
                    if (mt.GH == T.MaalitV + 1 && !MaalintekijaLoytynyt)
                    {
                        MaalintekijaLoytynyt = true;
                        mt.GW = true;
                        string etunimier = mt.FirstName;
                        string sukunimier = mt.LastName;
                        // Every H player whose first and last name match the scorer gets GW.
                        for (int z = 0; z < T.PelaajatH.Count; z++)
                        {
                            Player p = (Player)T.PelaajatH[z];
                            if (p.FirstName == etunimier && p.LastName == sukunimier)
                            {
                                p.Tilasto.GW += 1;
                            }
                        }
                        // The win goes to the H goalie named as MaalivahtiItsella on the winning
                        // goal. A goal in a period above 3 gives OTW instead of W. When neither
                        // the starter nor the backup matches, the third goalie is credited in the
                        // SM_Liiga_kolmas_VM type without a name check; in other types no H goalie
                        // gets the win.
                        if (mt.MaalivahtiItsella == KokoonpanoH.AloittavaMaalivahti.Name())
                        {
                            if (mt.Era > 3)
                            {
                                KokoonpanoH.AloittavaMaalivahti.Tilasto.OTW += 1;
                            }
                            else
                            {
                                KokoonpanoH.AloittavaMaalivahti.Tilasto.W += 1;
                            }
                        }
                        else if (mt.MaalivahtiItsella == KokoonpanoH.VaraMaalivahti.Name())
                        {
                            if (mt.Era > 3)
                            {
                                KokoonpanoH.VaraMaalivahti.Tilasto.OTW += 1;
                            }
                            else
                            {
                                KokoonpanoH.VaraMaalivahti.Tilasto.W += 1;
                            }
                        }
                        else if (T.Pelintyyppi == Pelityyppi.SM_Liiga_kolmas_VM)
                        {
                            if (mt.Era > 3)
                            {
                                KokoonpanoH.KolmasMaalivahti.Tilasto.OTW += 1;
                            }
                            else
                            {
                                KokoonpanoH.KolmasMaalivahti.Tilasto.W += 1;
                            }
                        }
                        // The loss goes to the V goalie named as MaalivahtiVastustajalla on the
                        // same goal, using the same period test and fallback order.
                        if (mt.MaalivahtiVastustajalla == KokoonpanoV.AloittavaMaalivahti.Name())
                        {
                            if (mt.Era > 3)
                            {
                                KokoonpanoV.AloittavaMaalivahti.Tilasto.OTL += 1;
                            }
                            else
                            {
                                KokoonpanoV.AloittavaMaalivahti.Tilasto.L += 1;
                            }
                        }
                        else if (mt.MaalivahtiVastustajalla == KokoonpanoV.VaraMaalivahti.Name())
                        {
                            if (mt.Era > 3)
                            {
                                KokoonpanoV.VaraMaalivahti.Tilasto.OTL += 1;
                            }
                            else
                            {
                                KokoonpanoV.VaraMaalivahti.Tilasto.L += 1;
                            }
                        }
                        else if (T.Pelintyyppi == Pelityyppi.SM_Liiga_kolmas_VM)
                        {
                            if (mt.Era > 3)
                            {
                                KokoonpanoV.KolmasMaalivahti.Tilasto.OTL += 1;
                            }
                            else
                            {
                                KokoonpanoV.KolmasMaalivahti.Tilasto.L += 1;
                            }
                        }
                    }
                }
            }
            else if (T.MaalitH < T.MaalitV)
            {
                // This mirrors the H win: the first entry whose V score GV equals MaalitH + 1 is
                // the winning goal. For example, a 1-3 final picks the goal that took V to 2.
                bool MaalintekijaLoytynyt = false;
                for (int i = 0; i < T.Tilasto.Maalit.Count; i++)
                {
                    MaaliTilasto mt = (MaaliTilasto)T.Tilasto.Maalit[i];
                    if (!MaalintekijaLoytynyt && mt.GV == T.MaalitH + 1)
                    {
                        MaalintekijaLoytynyt = true;
                        mt.GW = true;
                        string etunimier = mt.FirstName;
                        string sukunimier = mt.LastName;
                        for (int z = 0; z < T.PelaajatV.Count; z++)
                        {
                            Player p = (Player)T.PelaajatV[z];
                            if (p.FirstName == etunimier && p.LastName == sukunimier)
                            {
                                p.Tilasto.GW += 1;
                            }
                        }

                        // The V goalie named as MaalivahtiItsella gets W, or OTW after period 3,
                        // with the same third-goalie fallback by game type.
                        if (mt.MaalivahtiItsella == KokoonpanoV.AloittavaMaalivahti.Name())
                        {
                            if (mt.Era > 3)
                            {
                                KokoonpanoV.AloittavaMaalivahti.Tilasto.OTW += 1;
                            }
                            else
                            {
                                KokoonpanoV.AloittavaMaalivahti.Tilasto.W += 1;
                            }
                            
                        }
                        else if (mt.MaalivahtiItsella == KokoonpanoV.VaraMaalivahti.Name())
                        {
                            if (mt.Era > 3)
                            {
                                KokoonpanoV.VaraMaalivahti.Tilasto.OTW += 1;
                            }
                            else
                            {
                                KokoonpanoV.VaraMaalivahti.Tilasto.W += 1;
                            }
                        }
                        else if (T.Pelintyyppi == Pelityyppi.SM_Liiga_kolmas_VM)
                        {
                            if (mt.Era > 3)
                            {
                                KokoonpanoV.KolmasMaalivahti.Tilasto.OTW += 1;
                            }
                            else
                            {
                                KokoonpanoV.KolmasMaalivahti.Tilasto.W += 1;
                            }
                        }

                        // The H goalie named as MaalivahtiVastustajalla gets L, or OTL when the
                        // goal came after period 3.
                        if (mt.MaalivahtiVastustajalla == KokoonpanoH.AloittavaMaalivahti.Name())
                        {
                            if (mt.Era > 3)
                            {
                                KokoonpanoH.AloittavaMaalivahti.Tilasto.OTL += 1;
                            }
                            else
                            {
                                KokoonpanoH.AloittavaMaalivahti.Tilasto.L += 1;
                            }
                        }
                        else if (mt.MaalivahtiVastustajalla == KokoonpanoH.VaraMaalivahti.Name())
                        {
                            if (mt.Era > 3)
                            {
                                KokoonpanoH.VaraMaalivahti.Tilasto.OTL += 1;
                            }
                            else
                            {
                                KokoonpanoH.VaraMaalivahti.Tilasto.L += 1;
                            }
                        }
                        else if (mt.MaalivahtiVastustajalla == KokoonpanoH.KolmasMaalivahti.Name())
                        {
                            // Unlike the other fallbacks, the H third goalie here is matched by
                            // name and not by game type, so no goalie is credited if nobody
                            // matches.
                            if (mt.Era > 3)
                            {
                                KokoonpanoH.KolmasMaalivahti.Tilasto.OTL += 1;
                            }
                            else
                            {
                                KokoonpanoH.KolmasMaalivahti.Tilasto.L += 1;
                            }
                        }
                    }
                }
            }
            else //Päättyy tasan erääseen
            {
                // Only a 0-0 game reaches this branch, so no goal entry exists. The tie goes to
                // the goalies currently in net, T.GH and T.GV.
                T.GH.Tilasto.T += 1;
                T.GV.Tilasto.T += 1;
            }
            //Shutoutit
            if (T.MaalitH == 0)
            {
                // When H scored nothing, the individual shutout goes to the V goalie in net only
                // if it is the same object as V's starting goalie. Any other goalie in net counts
                // only as a team shutout for V.
                if (T.GV == KokoonpanoV.AloittavaMaalivahti)
                {
                    T.GV.Tilasto.SO += 1;
                }
                else
                {
                    T.Tilasto.JoukkueenPeliTilastoV.TeamShutOuts += 1;
                }
            }
            if (T.MaalitV == 0)
            {
                // This mirrors the V case: H's starter in net gets SO, and any other H goalie
                // gives H a team shutout.
                if (T.GH == KokoonpanoH.AloittavaMaalivahti)
                {
                    T.GH.Tilasto.SO += 1;
                }
                else
                {
                    T.Tilasto.JoukkueenPeliTilastoH.TeamShutOuts += 1;
                }
            }
            //jvt
            if (T.MaalitV < T.MaalitH)
            {
                // Team results use the game's final period T.Era, not the period of a goal. Ending
                // above period 3 gives OTW and OTL, otherwise W and L.
                if (T.Era > 3)
                {
                    T.Tilasto.JoukkueenPeliTilastoH.OTW += 1;
                    T.Tilasto.JoukkueenPeliTilastoV.OTL += 1;
                }
                else
                {
                    T.Tilasto.JoukkueenPeliTilastoH.W += 1;
                    T.Tilasto.JoukkueenPeliTilastoV.L += 1;
                }
            }
            else if (T.MaalitV > T.MaalitH)
            {
                if (T.Era > 3)
                {
                    T.Tilasto.JoukkueenPeliTilastoV.OTW += 1;
                    T.Tilasto.JoukkueenPeliTilastoH.OTL += 1;
                }
                else
                {
                    T.Tilasto.JoukkueenPeliTilastoV.W += 1;
                    T.Tilasto.JoukkueenPeliTilastoH.L += 1;
                }
            }
            else
            {
                // Only an equal final score reaches this branch, and both teams get a tie.
                T.Tilasto.JoukkueenPeliTilastoH.T += 1;
                T.Tilasto.JoukkueenPeliTilastoV.T += 1;
            }
            // Both teams get the same Ruudut value, the game-wide T.Kokonaisruudut.
            T.Tilasto.JoukkueenPeliTilastoH.Ruudut = T.Kokonaisruudut;
            T.Tilasto.JoukkueenPeliTilastoV.Ruudut = T.Kokonaisruudut;
            // Per-period splits are appended here only for a game decided after the third period.
            if (T.Era > 3 && T.MaalitH != T.MaalitV)
            {
                EranLoppuTilastot();
            }
            // Nappi is disabled before the final score text and the finished state are written.
            Nappi.Enabled = false;
            LisaaTeksti(Environment.NewLine + Environment.NewLine + "Peli päättyy lukemiin " + T.MaalitH.ToString() + "-" + T.MaalitV.ToString() + ".");
            T.Tila = Pelintila.Päättynyt;
            RuutuViiva();
            Selostusloppuun();
            SaaEdetaAutomaattisesti = false;
            // PerformClick raises Click only on a button that can be selected. So in pause state,
            // Pause's handler must run before Pause is disabled on the following line.
            if (T.Pausentila == PausenTila.Paussitila)
            {
                Pause.PerformClick();
            }
            Pause.Enabled = false;
            Nappi.Enabled = false;
            // Each H skater's totals are copied into ThreeStarsPisteet and then scored by
            // Evaluate, so Evaluate sees this game's final GT and GW credits set above.
            for (int i = 0; i < T.PelaajatH.Count; i++)
            {
                Player p = (Player)T.PelaajatH[i];
                p.Tilasto.ThreeStarsPisteet.A = p.Tilasto.A;
                p.Tilasto.ThreeStarsPisteet.G = p.Tilasto.G;
                p.Tilasto.ThreeStarsPisteet.GTG = p.Tilasto.GT;
                p.Tilasto.ThreeStarsPisteet.GWG = p.Tilasto.GW;
                p.Tilasto.ThreeStarsPisteet.IRS = p.Tilasto.IRShots;
                p.Tilasto.ThreeStarsPisteet.Kierros = p.Tilasto.Kierros;
                p.Tilasto.ThreeStarsPisteet.Koti = p.Tilasto.Koti;
                p.Tilasto.ThreeStarsPisteet.Minus = p.Tilasto.Miinus;
                p.Tilasto.ThreeStarsPisteet.OTG = p.Tilasto.OT;
                p.Tilasto.ThreeStarsPisteet.PIM = p.Tilasto.PIM();
                p.Tilasto.ThreeStarsPisteet.Plus = p.Tilasto.Plus;
                p.Tilasto.ThreeStarsPisteet.PPG = p.Tilasto.PP;
                p.Tilasto.ThreeStarsPisteet.SHG = p.Tilasto.SH;
                p.Tilasto.ThreeStarsPisteet.SHT = p.Tilasto.Shots;
                p.Tilasto.ThreeStarsPisteet.WGG = p.Tilasto.WG;
                p.Tilasto.ThreeStarsPisteet.WGG = p.Tilasto.WG;
                // Only the opponent's short name is stored, not the opponent object.
                p.Tilasto.ThreeStarsPisteet.Vastustaja = p.Tilasto.Vastustaja.Lyhytnimi;
                p.Tilasto.ThreeStarsPisteet.Evaluate();
                // The player is removed and put back at the same index i, so the list keeps its
                // order and count and the loop index stays valid.
                T.PelaajatH.RemoveAt(i);
                T.PelaajatH.Insert(i, p);
            }
            // V's skaters get the same copy-and-evaluate pass as H's.
            for (int i = 0; i < T.PelaajatV.Count; i++)
            {
                Player p = (Player)T.PelaajatV[i];
                p.Tilasto.ThreeStarsPisteet.A = p.Tilasto.A;
                p.Tilasto.ThreeStarsPisteet.G = p.Tilasto.G;
                p.Tilasto.ThreeStarsPisteet.GTG = p.Tilasto.GT;
                p.Tilasto.ThreeStarsPisteet.GWG = p.Tilasto.GW;
                p.Tilasto.ThreeStarsPisteet.IRS = p.Tilasto.IRShots;
                p.Tilasto.ThreeStarsPisteet.Kierros = p.Tilasto.Kierros;
                p.Tilasto.ThreeStarsPisteet.Koti = p.Tilasto.Koti;
                p.Tilasto.ThreeStarsPisteet.Minus = p.Tilasto.Miinus;
                p.Tilasto.ThreeStarsPisteet.OTG = p.Tilasto.OT;
                p.Tilasto.ThreeStarsPisteet.PIM = p.Tilasto.PIM();
                p.Tilasto.ThreeStarsPisteet.Plus = p.Tilasto.Plus;
                p.Tilasto.ThreeStarsPisteet.PPG = p.Tilasto.PP;
                p.Tilasto.ThreeStarsPisteet.SHG = p.Tilasto.SH;
                p.Tilasto.ThreeStarsPisteet.SHT = p.Tilasto.Shots;
                p.Tilasto.ThreeStarsPisteet.WGG = p.Tilasto.WG;
                p.Tilasto.ThreeStarsPisteet.Vastustaja = p.Tilasto.Vastustaja.Lyhytnimi;
                p.Tilasto.ThreeStarsPisteet.Evaluate();
                T.PelaajatV.RemoveAt(i);
                T.PelaajatV.Insert(i, p);
            }
            // Exactly four goalies are evaluated: the starter and backup of each side, and no
            // third goalie. Saves come from shots against minus goals against. For example, SA 30
            // and GA 2 give SV 28, and IRSV is computed the same way from IRSA.
            Goalie G1 = KokoonpanoH.AloittavaMaalivahti;
            G1.Tilasto.ThreeStarsPisteet.A = G1.Tilasto.A;
            G1.Tilasto.ThreeStarsPisteet.GA = G1.Tilasto.GA;
            G1.Tilasto.ThreeStarsPisteet.IRSV = G1.Tilasto.IRSA - G1.Tilasto.GA;
            G1.Tilasto.ThreeStarsPisteet.PIM = G1.Tilasto.PIM();
            G1.Tilasto.ThreeStarsPisteet.SO = G1.Tilasto.SO;
            G1.Tilasto.ThreeStarsPisteet.SV = G1.Tilasto.SA - G1.Tilasto.GA;
            G1.Tilasto.ThreeStarsPisteet.Tie = G1.Tilasto.T;
            G1.Tilasto.ThreeStarsPisteet.Win = G1.Tilasto.W;
            G1.Tilasto.ThreeStarsPisteet.Kierros = G1.Tilasto.Kierros;
            G1.Tilasto.ThreeStarsPisteet.Koti = G1.Tilasto.Koti;
            G1.Tilasto.ThreeStarsPisteet.Vastustaja = G1.Tilasto.Vastustaja.Lyhytnimi;
            G1.Tilasto.ThreeStarsPisteet.Evaluate();
            // The goalie is written back to the same lineup slot it was read from.
            KokoonpanoH.AloittavaMaalivahti = G1;
            // The H backup is scored from its own totals even if it never played, so its values
            // may all be zero.
            Goalie G2 = KokoonpanoH.VaraMaalivahti;
            G2.Tilasto.ThreeStarsPisteet.A = G2.Tilasto.A;
            G2.Tilasto.ThreeStarsPisteet.GA = G2.Tilasto.GA;
            G2.Tilasto.ThreeStarsPisteet.IRSV = G2.Tilasto.IRSA - G2.Tilasto.GA;
            G2.Tilasto.ThreeStarsPisteet.PIM = G2.Tilasto.PIM();
            G2.Tilasto.ThreeStarsPisteet.SO = G2.Tilasto.SO;
            G2.Tilasto.ThreeStarsPisteet.SV = G2.Tilasto.SA - G2.Tilasto.GA;
            G2.Tilasto.ThreeStarsPisteet.Tie = G2.Tilasto.T;
            G2.Tilasto.ThreeStarsPisteet.Win = G2.Tilasto.W;
            G2.Tilasto.ThreeStarsPisteet.Kierros = G2.Tilasto.Kierros;
            G2.Tilasto.ThreeStarsPisteet.Koti = G2.Tilasto.Koti;
            G2.Tilasto.ThreeStarsPisteet.Vastustaja = G2.Tilasto.Vastustaja.Lyhytnimi;
            G2.Tilasto.ThreeStarsPisteet.Evaluate();
            KokoonpanoH.VaraMaalivahti = G2;
            // V's starting goalie gets the same fields and derivations as H's.
            Goalie G3 = KokoonpanoV.AloittavaMaalivahti;
            G3.Tilasto.ThreeStarsPisteet.A = G3.Tilasto.A;
            G3.Tilasto.ThreeStarsPisteet.GA = G3.Tilasto.GA;
            G3.Tilasto.ThreeStarsPisteet.IRSV = G3.Tilasto.IRSA - G3.Tilasto.GA;
            G3.Tilasto.ThreeStarsPisteet.PIM = G3.Tilasto.PIM();
            G3.Tilasto.ThreeStarsPisteet.SO = G3.Tilasto.SO;
            G3.Tilasto.ThreeStarsPisteet.SV = G3.Tilasto.SA - G3.Tilasto.GA;
            G3.Tilasto.ThreeStarsPisteet.Tie = G3.Tilasto.T;
            G3.Tilasto.ThreeStarsPisteet.Win = G3.Tilasto.W;
            G3.Tilasto.ThreeStarsPisteet.Kierros = G3.Tilasto.Kierros;
            G3.Tilasto.ThreeStarsPisteet.Koti = G3.Tilasto.Koti;
            G3.Tilasto.ThreeStarsPisteet.Vastustaja = G3.Tilasto.Vastustaja.Lyhytnimi;
            G3.Tilasto.ThreeStarsPisteet.Evaluate();
            KokoonpanoV.AloittavaMaalivahti = G3;
            // V's backup goalie is scored last, before the saved totals are written.
            Goalie G4 = KokoonpanoV.VaraMaalivahti;
            G4.Tilasto.ThreeStarsPisteet.A = G4.Tilasto.A;
            G4.Tilasto.ThreeStarsPisteet.GA = G4.Tilasto.GA;
            G4.Tilasto.ThreeStarsPisteet.IRSV = G4.Tilasto.IRSA - G4.Tilasto.GA;
            G4.Tilasto.ThreeStarsPisteet.PIM = G4.Tilasto.PIM();
            G4.Tilasto.ThreeStarsPisteet.SO = G4.Tilasto.SO;
            G4.Tilasto.ThreeStarsPisteet.SV = G4.Tilasto.SA - G4.Tilasto.GA;
            G4.Tilasto.ThreeStarsPisteet.Tie = G4.Tilasto.T;
            G4.Tilasto.ThreeStarsPisteet.Win = G4.Tilasto.W;
            G4.Tilasto.ThreeStarsPisteet.Kierros = G4.Tilasto.Kierros;
            G4.Tilasto.ThreeStarsPisteet.Koti = G4.Tilasto.Koti;
            G4.Tilasto.ThreeStarsPisteet.Vastustaja = G4.Tilasto.Vastustaja.Lyhytnimi;
            G4.Tilasto.ThreeStarsPisteet.Evaluate();
            KokoonpanoV.VaraMaalivahti = G4;
            // Saving runs only after every skater and goalie has been evaluated, so it runs with
            // all ThreeStarsPisteet values in place. The statistics button's click handler runs
            // last.
            TallennaLopputilasto();
            TilastoNappi.PerformClick();
        }

        /// <summary>
        /// Turns a cumulative total into a new per-period entry. Each entry is the total minus the
        /// sum of the entries already in the list, so all entries always add up to the latest
        /// total. For example, [10, 8] with a total of 25 becomes [10, 8, 7], and an empty list
        /// just gets the total. The list passed in is changed and returned, and every element must
        /// be a boxed int or the cast throws.
        /// </summary>
        private static ArrayList ArrayListErittain(ArrayList Alkuperainen, int Kokonaislukema)
        {

            if (Alkuperainen.Count == 0)
            {
                Alkuperainen.Add(Kokonaislukema);
            }
            else
            {
                int TmpErittain = 0;
                for (int i = 0; i < Alkuperainen.Count; i++)
                {
                    TmpErittain += (int)Alkuperainen[i];
                }
                Alkuperainen.Add(Kokonaislukema - TmpErittain);
            }
            return Alkuperainen;
        }
        /// <summary>
        /// Appends one period entry to each of the twelve split lists. Each team's For lists take
        /// its own totals and its Ag lists take the opponent's totals. For example, if VedotH is 32
        /// and H's VedotForErittain holds [12, 11], the list gets 9.
        /// </summary>
        private void EranLoppuTilastot()
        {
            T.Tilasto.JoukkueenPeliTilastoH.VedotForErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoH.VedotForErittain, T.Tilasto.VedotH);
            T.Tilasto.JoukkueenPeliTilastoH.VaaratForErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoH.VaaratForErittain, T.Tilasto.VaaratH);
            T.Tilasto.JoukkueenPeliTilastoH.MaalitForErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoH.MaalitForErittain, T.Tilasto.MaalitH);
            T.Tilasto.JoukkueenPeliTilastoV.VedotForErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoV.VedotForErittain, T.Tilasto.VedotV);
            T.Tilasto.JoukkueenPeliTilastoV.VaaratForErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoV.VaaratForErittain, T.Tilasto.VaaratV);
            T.Tilasto.JoukkueenPeliTilastoV.MaalitForErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoV.MaalitForErittain, T.Tilasto.MaalitV);

            // The Ag lists use the opposite side's totals. H's against-lists read VedotV, VaaratV
            // and MaalitV, and V's read the H totals, so each team's against-splits follow the
            // other team's for-splits.
            T.Tilasto.JoukkueenPeliTilastoH.VedotAgErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoH.VedotAgErittain, T.Tilasto.VedotV);
            T.Tilasto.JoukkueenPeliTilastoH.VaaratAgErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoH.VaaratAgErittain, T.Tilasto.VaaratV);
            T.Tilasto.JoukkueenPeliTilastoH.MaalitAgErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoH.MaalitAgErittain, T.Tilasto.MaalitV);
            T.Tilasto.JoukkueenPeliTilastoV.VedotAgErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoV.VedotAgErittain, T.Tilasto.VedotH);
            T.Tilasto.JoukkueenPeliTilastoV.VaaratAgErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoV.VaaratAgErittain, T.Tilasto.VaaratH);
            T.Tilasto.JoukkueenPeliTilastoV.MaalitAgErittain = ArrayListErittain(T.Tilasto.JoukkueenPeliTilastoV.MaalitAgErittain, T.Tilasto.MaalitH);
        }
    }
}
