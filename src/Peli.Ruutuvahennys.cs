/*
 * Counts down penalty squares for both teams and keeps the penalty box lists, the on-ice player
 * counts and the power-play statistics in step. PenaruutuvahennysTavallisetPenat runs the same
 * steps for the H side and then the V side. Each player in the ordinary penalty stack is ticked
 * and their box row is refreshed or removed. A freed player either returns a skater to the ice or
 * passes the running clock to the next player in the stopped-clock stack. Minor and misconduct
 * penalties that reach five squares are switched to a major, and those switches plus the change in
 * player counts feed the power-play totals at the end.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Yleisfunktiot;
using TableLibrary;
using Microsoft.Win32;

namespace Peli
{
    public partial class Peli : Form
    {
        /// <summary>
        /// Ticks one square off every running ordinary penalty of both teams and then credits power
        /// plays and penalty kills from what changed during the call.
        /// </summary>
        private void PenaruutuvahennysTavallisetPenat()
        {
            // Player counts from before any tick, so the checks at the end can compare them with
            // T.PlkmH and T.PlkmV as they stand after both loops.
            int p = T.PlkmH;
            int px = T.PlkmV;
            // Count how many H (ennen) and V (ennenx) penalties switched to a major on this tick;
            // each one is later credited as a power play to the opposing team.
            int ennen = 0;
            int ennenx = 0;
            // Freed players are collected here and removed only after the loop, because removing
            // them during it would shift later entries down and skip them.
            ArrayList apu = new ArrayList();
            // The length is read once, so a player appended to the stack inside the loop is not
            // ticked until the next call.
            int pit = T.PenaStackTavallisetH.Count;
            for (int i = 0; i < pit; i++)
            {
                Player penaRanko = (Player)T.PenaStackTavallisetH[i];
                // A player whose PenaSaaKulua is false loses no square on this call, only the flag
                // is set; a 4-square penalty therefore stays at 4 now and becomes 3 on the next
                // call.
                if (penaRanko.Tilasto.PenaSaaKulua) { penaRanko.Tilasto.Rangaistukset.Penaruudut = penaRanko.Tilasto.Rangaistukset.Penaruudut - 1; }
                else { penaRanko.Tilasto.PenaSaaKulua = true; }
                // The same index is used for PenaAikaH, PenaBoxH and both T mirror lists, so those
                // four lists must stay aligned row by row with the player in PenaBoxH.
                int indeksi = PenaBoxH.Items.IndexOf(penaRanko);
                if (penaRanko.Tilasto.Rangaistukset.Penaruudut == 0)
                {
                    PenaAikaH.Items.RemoveAt(indeksi);
                    T.PenaAjatItemsH.RemoveAt(indeksi);
                    PenaBoxH.Items.RemoveAt(indeksi);
                    T.PenaBoxItemsH.RemoveAt(indeksi);
                    apu.Add(penaRanko);
                    // With four players the team is one short, so this release restores five and
                    // clears the player's penalty link fields.
                    if (T.PlkmH == 4) {
                        MuutaPlkmH(5);
                        MenunPoistoTaiPalautus(Paikka.VasenPuolustaja, true, true);
                        penaRanko.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.EiPenaalla;
                        penaRanko.Tilasto.ConnectedPena = false;
                        penaRanko.Tilasto.ConnectedPenaNro = 0;
                        penaRanko.Tilasto.ConnectedSaaKulua = true;
                        LisaaTeksti(Environment.NewLine + penaRanko.LastName + " pääsee kentälle" + Environment.NewLine); }
                    else { 
                        // With three players the team goes back to four only when no penalty is
                        // waiting with a stopped clock.
                        if (T.PlkmH == 3 && T.PenaStackAikaEiKuluH.Count == 0)
                        {
                            MuutaPlkmH(4);
                            MenunPoistoTaiPalautus(Paikka.VasenPuolustaja, true, false);
                            MenunPoistoTaiPalautus(Paikka.Maalivahti, true, true);
                            MenunPoistoTaiPalautus(Paikka.OikeaPuolustaja, true, true);
                            penaRanko.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.EiPenaalla;
                            penaRanko.Tilasto.ConnectedPena = false;
                            penaRanko.Tilasto.ConnectedPenaNro = 0;
                            penaRanko.Tilasto.ConnectedSaaKulua = true;
                            LisaaTeksti(Environment.NewLine + penaRanko.LastName + " pääsee kentälle" + Environment.NewLine);
                        }   
                        else { T.PenaStackOdottaaKatkoaH.Add(penaRanko);
                            Player toApu = (Player)T.PenaStackAikaEiKuluH[0];
                            toApu.Tilasto.PenaSaaKulua = true;
                            T.PenaStackTavallisetH.Add(toApu);
                            T.PenaStackAikaEiKuluH.Remove(toApu); } }
                }
                else
                {
                    // The penalty is still running, so only the displayed time is refreshed, in
                    // both the list box and its mirror in T.
                    PenaAikaH.Items[indeksi] = new Aika(penaRanko.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                    T.PenaAjatItemsH[indeksi] = new Aika(penaRanko.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                }
                // A minor or misconduct that reaches exactly five remaining squares is relabelled
                // as a major, and the player's next stretch of the penalty is logged.
                if(penaRanko.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.MinorPenalty && penaRanko.Tilasto.Rangaistukset.Penaruudut == 5)
                {
                    penaRanko.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.MajorPenalty;
                    LisaaTeksti(Environment.NewLine + penaRanko.LastName + " alkaa istumaan toista kakkostaan" + Environment.NewLine);
                    ennen = ennen + 1;
                }
                else if (penaRanko.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.MisconductPenalty && penaRanko.Tilasto.Rangaistukset.Penaruudut == 5)
                {
                    penaRanko.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.MajorPenalty;
                    LisaaTeksti(Environment.NewLine + penaRanko.LastName + " alkaa istumaan kakkosta eli major päättyi" + Environment.NewLine);
                    ennen = ennen + 1;
                }
            }

            // Drop the freed players from the running stack now that the index-based loop has
            // finished.
            for (int i = 0; i < apu.Count; i++)
            {
                T.PenaStackTavallisetH.Remove(apu[i]);
            }
            apu.Clear();
            // The V side repeats the same steps with its own lists, the false team flag for
            // MenunPoistoTaiPalautus, and ennenx.
            pit = T.PenaStackTavallisetV.Count;

            for (int i = 0; i < pit; i++)
            {
                Player penaRanko = (Player)T.PenaStackTavallisetV[i];

                if (penaRanko.Tilasto.PenaSaaKulua) { penaRanko.Tilasto.Rangaistukset.Penaruudut = penaRanko.Tilasto.Rangaistukset.Penaruudut - 1; }
                else { penaRanko.Tilasto.PenaSaaKulua = true; }
                int indeksi = PenaBoxV.Items.IndexOf(penaRanko);
                if (penaRanko.Tilasto.Rangaistukset.Penaruudut == 0)
                {
                    PenaAikaV.Items.RemoveAt(indeksi);
                    T.PenaAjatItemsV.RemoveAt(indeksi);
                    PenaBoxV.Items.RemoveAt(indeksi);
                    T.PenaBoxItemsV.RemoveAt(indeksi);
                    apu.Add(penaRanko);
                    if (T.PlkmV == 4) {
                        MuutaPlkmV(5);
                        MenunPoistoTaiPalautus(Paikka.VasenPuolustaja, false, true);
                        penaRanko.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.EiPenaalla;
                        LisaaTeksti(Environment.NewLine + penaRanko.LastName + " pääsee kentälle" + Environment.NewLine);
                        penaRanko.Tilasto.ConnectedPena = false;
                        penaRanko.Tilasto.ConnectedPenaNro = 0;
                        penaRanko.Tilasto.ConnectedSaaKulua = true;
                    }
                    else { 
                        if (T.PlkmV == 3 && T.PenaStackAikaEiKuluV.Count == 0)
                        {
                            MuutaPlkmV(4);
                            MenunPoistoTaiPalautus(Paikka.VasenPuolustaja, false, false);
                            MenunPoistoTaiPalautus(Paikka.Maalivahti, false, true);
                            MenunPoistoTaiPalautus(Paikka.OikeaPuolustaja, false, true);
                            penaRanko.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.EiPenaalla;
                            LisaaTeksti(Environment.NewLine + penaRanko.LastName + " pääsee kentälle" + Environment.NewLine);
                            penaRanko.Tilasto.ConnectedPena = false;
                            penaRanko.Tilasto.ConnectedPenaNro = 0;
                            penaRanko.Tilasto.ConnectedSaaKulua = true;
                        }
                        else { T.PenaStackOdottaaKatkoaV.Add(penaRanko); 
                            Player toApu = (Player)T.PenaStackAikaEiKuluV[0];
                            toApu.Tilasto.PenaSaaKulua = true;
                            T.PenaStackTavallisetV.Add(toApu);
                            T.PenaStackAikaEiKuluV.Remove(toApu); } } 
                }
                else
                {
                    PenaAikaV.Items[indeksi] = new Aika(penaRanko.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                    T.PenaAjatItemsV[indeksi] = new Aika(penaRanko.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                }
                if (penaRanko.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.MinorPenalty && penaRanko.Tilasto.Rangaistukset.Penaruudut == 5)
                {
                    penaRanko.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.MajorPenalty;
                    LisaaTeksti(Environment.NewLine + penaRanko.LastName + " alkaa istumaan toista kakkostaan" + Environment.NewLine);
                    ennenx = ennenx + 1;
                }
                else if (penaRanko.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.MisconductPenalty && penaRanko.Tilasto.Rangaistukset.Penaruudut == 5)
                {
                    penaRanko.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.MajorPenalty;
                    LisaaTeksti(Environment.NewLine + penaRanko.LastName + " alkaa istumaan kakkosta eli major päättyi" + Environment.NewLine);
                    ennenx = ennenx + 1;
                }
            }

            for (int i = 0; i < apu.Count; i++)
            {
                T.PenaStackTavallisetV.Remove(apu[i]);
            }
            // Switches to a major are credited only to a team that started the tick with more
            // players; for example, with p 5 and px 4, two V switches add 2 to H's power plays and
            // to V's penalty kills.
            if (p > px)
            { 
                T.Tilasto.Ylivoimat2H = T.Tilasto.Ylivoimat2H + ennenx;

                T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara + ennenx;
                T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara + ennenx;
            }
            else if (p < px)
            {
                T.Tilasto.Ylivoimat2V = T.Tilasto.Ylivoimat2V + ennen;

                T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara + ennen;
                T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara + ennen;
            }
            // Counts a new H power play when V regained players on this tick but H still has a
            // smaller edge than before. For example, p 5, px 3, PlkmH 5 and PlkmV 4 give 2 > 1 and
            // add 1.
            if (p > px && T.PlkmV>px && (p-px)>(T.PlkmH-T.PlkmV))
            {
                // Going from five against three straight back to five against five adds 2 instead
                // of 1.
                if (p == 5 && px == 3 && T.PlkmV == 5)
                {
                    T.Tilasto.Ylivoimat2H = T.Tilasto.Ylivoimat2H + 2;
                    T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara + 2;
                    T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara + 2;
                }
                else
                {
                    T.Tilasto.Ylivoimat2H = T.Tilasto.Ylivoimat2H + 1;
                    T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara + 1;
                    T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara + 1;
                }
                return;
            }
            else if (px > p && T.PlkmH>p && (px - p) > (T.PlkmV- T.PlkmH))
            {
                if (px == 5 && p == 3 && T.PlkmH == 5)
                {
                    T.Tilasto.Ylivoimat2V = T.Tilasto.Ylivoimat2V + 2;
                    T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara + 2;
                    T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara + 2;
                }
                else
                {
                    T.Tilasto.Ylivoimat2V = T.Tilasto.Ylivoimat2V + 1;
                    T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara + 1;
                    T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara = T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara + 1;
                }
            }
        }
        /// <summary>
        /// Only forwards to RuutuvahennysEiViivaa, without writing the separator that RuutuViiva
        /// adds.
        /// </summary>
        private void Ruutuvahennys()
        {

            RuutuvahennysEiViivaa();

        }

        /// <summary>
        /// Writes a dashed separator line followed by an empty line into the text log.
        /// </summary>
        private void RuutuViiva()
        {
            LisaaTeksti(Environment.NewLine + "---------------------" + Environment.NewLine + Environment.NewLine);
        }
    }
}
