/*
 * Builds a plain-text match report from the statistics in T when the statistics button is clicked,
 * then shows it in a TekstiIkkuna dialog and writes it to a file named from Tiedostonimi. The
 * report is built section by section: a header with teams and duration, then per-period tables of
 * goals, shots and dangerous chances, power-play ratios, goal and penalty logs, injuries, and
 * skater and goalie tables for both teams. The same file also holds the BackgroundWorker handlers.
 * Back_DoWork sleeps for a delay chosen from PelinNopeus, and Back_RunWorkerCompleted then calls
 * Eteneminen when automatic advancing is allowed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Yleisfunktiot;
using TableLibrary;
using System.ComponentModel;


namespace Peli
{
    public partial class Peli : System.Windows.Forms.Form
    {

        /// <summary>
        /// Reads T.Tilasto, T's goal, shot and danger totals, the goalie names in KokoonpanoH and
        /// KokoonpanoV, and Tiedostonimi. It appends every section to one string, Teksti, in a
        /// fixed order. Each section ends with its own blank line, so removing or reordering a
        /// block keeps the spacing between the others. The file is written before the dialog opens,
        /// so the saved text exists even while the window is still showing.
        /// </summary>
        private void TilastoNappi_Click(object sender, System.EventArgs e)
        {
            TekstiIkkuna UusiTekstiIkkuna = new TekstiIkkuna();
            string Teksti = "";
            // The duration comes from T.Kokonaisruudut, formatted through Aika. It is cleared in
            // the Mestaruusottelu state, so the header line then shows only the two team names.
            string Kesto = " ajassa " + new Aika(T.Kokonaisruudut, false).Teksti();
            if (T.Tila == Pelintila.Mestaruusottelu) Kesto = "";
            Teksti += T.Tilasto.Kotijoukkue.JoukkueenNimi() + " - " + T.Tilasto.Vierasjoukkue.JoukkueenNimi() + Kesto + Environment.NewLine + Environment.NewLine;
            // These "city name" labels are the row titles of the three breakdown tables. The
            // longer of the two sets the label column width, so both teams' numbers start in the
            // same column.
            string EkaRivi = T.Tilasto.Kotijoukkue.Kaupunki() + " " + T.Tilasto.Kotijoukkue.JoukkueenNimi();
            string TokaRivi = T.Tilasto.Vierasjoukkue.Kaupunki() + " " + T.Tilasto.Vierasjoukkue.JoukkueenNimi();
            String ErittelyOtsakeRivi1, ErittelyOtsakeRivi2;
            string LyhyempiRivi = "Maalit";
            string LyhyempiRivi2 = "";
            // Worked example: with EkaRivi 12 characters and TokaRivi 9, "Maalit" is padded right
            // to 12, the dash row becomes 12 spaces, and TokaRivi is padded left to 12 so it lines
            // up right under EkaRivi. With equal lengths the else branch runs and its padding
            // changes nothing.
            if (EkaRivi.Length > TokaRivi.Length)
            {
                LyhyempiRivi = LyhyempiRivi.PadRight(EkaRivi.Length);
                LyhyempiRivi2 = LyhyempiRivi2.PadLeft(EkaRivi.Length);
                ErittelyOtsakeRivi1 = EkaRivi;
                ErittelyOtsakeRivi2 = TokaRivi.PadLeft(EkaRivi.Length);
            }
            else
            {
                LyhyempiRivi = LyhyempiRivi.PadRight(TokaRivi.Length);
                LyhyempiRivi2 = LyhyempiRivi2.PadLeft(TokaRivi.Length);
                ErittelyOtsakeRivi2 = TokaRivi;
                ErittelyOtsakeRivi1 = EkaRivi.PadLeft(TokaRivi.Length);
            }
            string Maalijakauma = "";
            string Maalijakauma2 = "";
            // This extra space separates the label column from the period columns in the header
            // and dash rows.
            LyhyempiRivi += " ";
            LyhyempiRivi2 += " ";
            // The column count comes from the home team's MaalitForErittain, and the away list is
            // read with the same index. The away list must therefore have at least as many
            // entries, and each entry i is labelled as period i+1. Entries are stored as objects
            // and cast to int.
            for (int i = 0; i < T.Tilasto.JoukkueenPeliTilastoH.MaalitForErittain.Count; i++)
            {
                LyhyempiRivi += " " + (i + 1).ToString() + "  ";
                LyhyempiRivi2 += "--- ";
                int MH = (int)T.Tilasto.JoukkueenPeliTilastoH.MaalitForErittain[i];
                int MV = (int)T.Tilasto.JoukkueenPeliTilastoV.MaalitForErittain[i];
                // Numbers below 10 get two leading spaces and larger ones get one, so both fill a
                // four-character column: 7 becomes "  7 " and 12 becomes " 12 ". A three-digit
                // value would widen its column.
                if (MH < 10) Maalijakauma += "  " + MH.ToString() + " ";
                else Maalijakauma += " " + MH.ToString() + " ";
                if (MV < 10) Maalijakauma2 += "  " + MV.ToString() + " ";
                else Maalijakauma2 += " " + MV.ToString() + " ";
            }
            // The header and dash rows end with the "Yht" column, under which the totals are
            // placed.
            Teksti += LyhyempiRivi + "Yht" + Environment.NewLine;
            Teksti += LyhyempiRivi2 + "---" + Environment.NewLine;
            string MaaliSumma = "";
            string MaaliSumma2 = "";
            // The totals are read from T.MaalitH and T.MaalitV, not summed from the per-period
            // list. They are right-aligned to three characters, so 4 becomes "  4" and 15 becomes
            // " 15".
            if (T.MaalitH >= 10) MaaliSumma = " " + T.MaalitH.ToString();
            else MaaliSumma = "  " + T.MaalitH.ToString();
            if (T.MaalitV >= 10) MaaliSumma2 = " " + T.MaalitV.ToString();
            else MaaliSumma2 = "  " + T.MaalitV.ToString();
            Teksti += ErittelyOtsakeRivi1 + Maalijakauma + MaaliSumma + Environment.NewLine;
            Teksti += ErittelyOtsakeRivi2 + Maalijakauma2 + MaaliSumma2 + Environment.NewLine + Environment.NewLine;
            // The same table layout is repeated for shots, using VedotForErittain and T.VedotH/V.
            // The label, dash and row variables are rebuilt from scratch because the goal table
            // has already consumed them.
            LyhyempiRivi = "Vedot";
            LyhyempiRivi2 = "";
            if (EkaRivi.Length > TokaRivi.Length)
            {
                LyhyempiRivi = LyhyempiRivi.PadRight(EkaRivi.Length);
                LyhyempiRivi2 = LyhyempiRivi2.PadLeft(EkaRivi.Length);
                ErittelyOtsakeRivi1 = EkaRivi;
                ErittelyOtsakeRivi2 = TokaRivi.PadLeft(EkaRivi.Length);
            }
            else
            {
                LyhyempiRivi = LyhyempiRivi.PadRight(TokaRivi.Length);
                LyhyempiRivi2 = LyhyempiRivi2.PadLeft(TokaRivi.Length);
                ErittelyOtsakeRivi2 = TokaRivi;
                ErittelyOtsakeRivi1 = EkaRivi.PadLeft(TokaRivi.Length);
            }
            Maalijakauma = "";
            Maalijakauma2 = "";
            LyhyempiRivi += " ";
            LyhyempiRivi2 += " ";
            for (int i = 0; i < T.Tilasto.JoukkueenPeliTilastoH.VedotForErittain.Count; i++)
            {
                LyhyempiRivi += " " + (i + 1).ToString() + "  ";
                LyhyempiRivi2 += "--- ";
                int MH = (int)T.Tilasto.JoukkueenPeliTilastoH.VedotForErittain[i];
                int MV = (int)T.Tilasto.JoukkueenPeliTilastoV.VedotForErittain[i];
                if (MH < 10) Maalijakauma += "  " + MH.ToString() + " ";
                else Maalijakauma += " " + MH.ToString() + " ";
                if (MV < 10) Maalijakauma2 += "  " + MV.ToString() + " ";
                else Maalijakauma2 += " " + MV.ToString() + " ";
            }
            Teksti += LyhyempiRivi + "Yht" + Environment.NewLine;
            Teksti += LyhyempiRivi2 + "---" + Environment.NewLine;
            MaaliSumma = "";
            MaaliSumma2 = "";
            if (T.VedotH >= 10) MaaliSumma = " " + T.VedotH.ToString();
            else MaaliSumma = "  " + T.VedotH.ToString();
            if (T.VedotV >= 10) MaaliSumma2 = " " + T.VedotV.ToString();
            else MaaliSumma2 = "  " + T.VedotV.ToString();
            Teksti += ErittelyOtsakeRivi1 + Maalijakauma + MaaliSumma + Environment.NewLine;
            Teksti += ErittelyOtsakeRivi2 + Maalijakauma2 + MaaliSumma2 + Environment.NewLine + Environment.NewLine;
            // This is the third repetition, for dangerous chances. It reads VaaratForErittain and
            // the totals T.VaaratH/V.
            LyhyempiRivi = "Vaaralliset";
            LyhyempiRivi2 = "";
            if (EkaRivi.Length > TokaRivi.Length)
            {
                LyhyempiRivi = LyhyempiRivi.PadRight(EkaRivi.Length);
                LyhyempiRivi2 = LyhyempiRivi2.PadLeft(EkaRivi.Length);
                ErittelyOtsakeRivi1 = EkaRivi;
                ErittelyOtsakeRivi2 = TokaRivi.PadLeft(EkaRivi.Length);
            }
            else
            {
                LyhyempiRivi = LyhyempiRivi.PadRight(TokaRivi.Length);
                LyhyempiRivi2 = LyhyempiRivi2.PadLeft(TokaRivi.Length);
                ErittelyOtsakeRivi2 = TokaRivi;
                ErittelyOtsakeRivi1 = EkaRivi.PadLeft(TokaRivi.Length);
            }
            Maalijakauma = "";
            Maalijakauma2 = "";
            LyhyempiRivi += " ";
            LyhyempiRivi2 += " ";
            for (int i = 0; i < T.Tilasto.JoukkueenPeliTilastoH.VaaratForErittain.Count; i++)
            {
                LyhyempiRivi += " " + (i + 1).ToString() + "  ";
                LyhyempiRivi2 += "--- ";
                int MH = (int)T.Tilasto.JoukkueenPeliTilastoH.VaaratForErittain[i];
                int MV = (int)T.Tilasto.JoukkueenPeliTilastoV.VaaratForErittain[i];
                if (MH < 10) Maalijakauma += "  " + MH.ToString() + " ";
                else Maalijakauma += " " + MH.ToString() + " ";
                if (MV < 10) Maalijakauma2 += "  " + MV.ToString() + " ";
                else Maalijakauma2 += " " + MV.ToString() + " ";
            }
            Teksti += LyhyempiRivi + "Yht" + Environment.NewLine;
            Teksti += LyhyempiRivi2 + "---" + Environment.NewLine;
            MaaliSumma = "";
            MaaliSumma2 = "";
            if (T.VaaratH >= 10) MaaliSumma = " " + T.VaaratH.ToString();
            else MaaliSumma = "  " + T.VaaratH.ToString();
            if (T.VaaratV >= 10) MaaliSumma2 = " " + T.VaaratV.ToString();
            else MaaliSumma2 = "  " + T.VaaratV.ToString();
            Teksti += ErittelyOtsakeRivi1 + Maalijakauma + MaaliSumma + Environment.NewLine;
            Teksti += ErittelyOtsakeRivi2 + Maalijakauma2 + MaaliSumma2 + Environment.NewLine + Environment.NewLine;
            // Each team's line shows power-play goals over Ylivoimien2Maara, for example "ABC:
            // 1/4", taken from that team's game statistics.
            Teksti += "Ylivoimat:" + Environment.NewLine;
            Teksti += T.Tilasto.Kotijoukkue.Lyhytnimi + ": " + T.Tilasto.JoukkueenPeliTilastoH.YlivoimamaalitFor.ToString() + "/" + T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara.ToString() + Environment.NewLine;
            Teksti += T.Tilasto.Vierasjoukkue.Lyhytnimi + ": " + T.Tilasto.JoukkueenPeliTilastoV.YlivoimamaalitFor.ToString() + "/" + T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara.ToString() + Environment.NewLine + Environment.NewLine;
            Teksti += "Maalit:" + Environment.NewLine;
            // Each entry in T.Tilasto.Maalit is cast to MaaliTilasto. The line shows the time
            // right-aligned to five characters, the running score GH - GV, the scorer and then the
            // assists.
            for (int i = 0; i < T.Tilasto.Maalit.Count; i++)
            {
                MaaliTilasto UusiMaalitilasto = (MaaliTilasto)T.Tilasto.Maalit[i];
                Teksti += UusiMaalitilasto.Tekoaika.PadLeft(5) + " ";
                Teksti += UusiMaalitilasto.GH.ToString() + " - " + UusiMaalitilasto.GV.ToString() + " ";
                Teksti += UusiMaalitilasto.FirstName + " " + UusiMaalitilasto.LastName;
                // The second assister is only looked at when a first assister exists. The closing
                // parenthesis is written in both branches, so the brackets always pair up.
                if (UusiMaalitilasto.Syottaja1 != "")
                {
                    Teksti += " (" + UusiMaalitilasto.Syottaja1;
                    if (UusiMaalitilasto.Syottaja2 != "") Teksti += ", " + UusiMaalitilasto.Syottaja2 + ")";
                    else Teksti += ")";
                }
                // GW and GT exclude each other, and GW wins if both are set. PP and SH work the
                // same way with PP first. PS, WG and EN are independent, so one goal can carry
                // several tags, such as " GW PP EN".
                if (UusiMaalitilasto.GW) Teksti += " GW";
                else if (UusiMaalitilasto.GT) Teksti += " GT";
                if (UusiMaalitilasto.PP) Teksti += " PP";
                else if (UusiMaalitilasto.SH) Teksti += " SH";
                if (UusiMaalitilasto.PS) Teksti += " PS";
                if (UusiMaalitilasto.WG) Teksti += " WG";
                if (UusiMaalitilasto.EN) Teksti += " EN";
                Teksti += Environment.NewLine;
            }
            Teksti += Environment.NewLine;
            Teksti += "Jäähyt:" + Environment.NewLine;
            // Each entry is cast to PenaTilasto and printed as time, team short name and player,
            // followed by text for its Penantyyppi. A type not matched in the chain adds no text
            // after "player, ".
            for (int i = 0; i < T.Tilasto.Penat.Count; i++)
            {
                PenaTilasto penatilasto = (PenaTilasto)T.Tilasto.Penat[i];
                Teksti += penatilasto.Tekoaika.PadLeft(5) + " ";
                Teksti += penatilasto.PelaajanJoukkue.Lyhytnimi + " ";
                Teksti += penatilasto.Pelaaja + ", ";
                if (penatilasto.Penantyyppi == Penaluokka.Kahden) Teksti += "2+2 min";
                else if (penatilasto.Penantyyppi == Penaluokka.Kahden2plus10) Teksti += "2+2+10 min";
                else if (penatilasto.Penantyyppi == Penaluokka.Pelirangaistus) Teksti += "Pelirangaistus";
                else if (penatilasto.Penantyyppi == Penaluokka.Pelirangaistus10) Teksti += "10 min + Pelirangaistus";
                else if (penatilasto.Penantyyppi == Penaluokka.Pelirangaistus5 || penatilasto.Penantyyppi == Penaluokka.Pelirangaistus5_P) Teksti += "5 min + Pelirangaistus";
                else if (penatilasto.Penantyyppi == Penaluokka.Viiden) Teksti += "5 min";
                else if (penatilasto.Penantyyppi == Penaluokka.Viiden2) Teksti += "5+2 min";
                else if (penatilasto.Penantyyppi == Penaluokka.Viiden2_Pelirangaistus) Teksti += "5+2 min + Pelirangaistus";
                else if (penatilasto.Penantyyppi == Penaluokka.Viiden2_10min) Teksti += "5+2+10 min";
                else if (penatilasto.Penantyyppi == Penaluokka.Viiden2_10min_Pelirangaistus) Teksti += "5+2+10 min + Pelirangaistus";
                else if (penatilasto.Penantyyppi == Penaluokka.Viiden10) Teksti += "5+10 min";
                else if (penatilasto.Penantyyppi == Penaluokka.Viiden10_Pelirangaistus) Teksti += "5+10 min + Pelirangaistus";
                else if (penatilasto.Penantyyppi == Penaluokka.Ottelurangaistus) Teksti += "Ottelurangaistus";
                else if (penatilasto.Penantyyppi == Penaluokka.Ottelurangaistus10) Teksti += "10 min + Ottelurangaistus";
                else if (penatilasto.Penantyyppi == Penaluokka.Peruskaksi) Teksti += "2 min";
                else if (penatilasto.Penantyyppi == Penaluokka.Peruskaksi10) Teksti += "2+10 min";
                else if (penatilasto.Penantyyppi == Penaluokka.Peruskasi) Teksti += "10 min";
                else if (penatilasto.Penantyyppi == Penaluokka.Viiden_Ottelurangaistus) Teksti += "5 min + Ottelurangaistus";
                else if (penatilasto.Penantyyppi == Penaluokka.Viiden10_Ottelurangaistus) Teksti += "5+10 min + Ottelurangaistus";
                // Every penalty line ends here, even when no type text was added.
                Teksti += Environment.NewLine;
            }
            Teksti += Environment.NewLine;
            // The injury heading and its block appear only when at least one injury is recorded.
            // Each entry is written through its own ToString.
            if (T.Tilasto.Loukkaantuneet.Count > 0)
            {
                Teksti += "Loukkaantuneet:" + Environment.NewLine;
                for (int i = 0; i < T.Tilasto.Loukkaantuneet.Count; i++) Teksti += T.Tilasto.Loukkaantuneet[i].ToString() + Environment.NewLine;
                Teksti += Environment.NewLine;
            }

            // PisinNimi is the longest "Last, First" name among both teams' skater statistics, or
            // the longest of the four goalie Name() values from the lineups if that is greater.
            // All skater and goalie tables pad their name column from this one value so they line
            // up with each other.
            int PisinNimi = 0;
            for (int i = 0; i < T.Tilasto.JoukkueenPeliTilastoH.PelaajienTilastot.Count; i++)
            {
                PelaajanPeliTilasto UusiPelaaja = (PelaajanPeliTilasto)T.Tilasto.JoukkueenPeliTilastoH.PelaajienTilastot[i];
                string UusiNimi = UusiPelaaja.LastName + ", " + UusiPelaaja.FirstName;
                if (UusiNimi.Length > PisinNimi) PisinNimi = UusiNimi.Length;
            }
            for (int i = 0; i < T.Tilasto.JoukkueenPeliTilastoV.PelaajienTilastot.Count; i++)
            {
                PelaajanPeliTilasto UusiPelaaja = (PelaajanPeliTilasto)T.Tilasto.JoukkueenPeliTilastoV.PelaajienTilastot[i];
                string UusiNimi = UusiPelaaja.LastName + ", " + UusiPelaaja.FirstName;
                if (UusiNimi.Length > PisinNimi) PisinNimi = UusiNimi.Length;
            }
            if (KokoonpanoH.AloittavaMaalivahti.Name().Length > PisinNimi) PisinNimi = KokoonpanoH.AloittavaMaalivahti.Name().Length;
            if (KokoonpanoH.VaraMaalivahti.Name().Length > PisinNimi) PisinNimi = KokoonpanoH.VaraMaalivahti.Name().Length;
            if (KokoonpanoV.AloittavaMaalivahti.Name().Length > PisinNimi) PisinNimi = KokoonpanoV.AloittavaMaalivahti.Name().Length;
            if (KokoonpanoV.VaraMaalivahti.Name().Length > PisinNimi) PisinNimi = KokoonpanoV.VaraMaalivahti.Name().Length;
            // The team name is padded to the same width as the player names below it, and a fixed
            // header string follows. The column titles line up with the data only while the values
            // stay within the widths used below.
            Teksti += T.Tilasto.Kotijoukkue.KutsumaNimi().PadRight(PisinNimi + 2);
            Teksti += " Aika    PP     SH    G   A   P  PIM  +/-  PP  SH  FG  GW  GT  WG  EN  OT  PS PSG  SH  IR";
            Teksti += Environment.NewLine;
            for (int i = 0; i < T.Tilasto.JoukkueenPeliTilastoH.PelaajienTilastot.Count; i++)
            {
                PelaajanPeliTilasto UusiPelaajatilasto = (PelaajanPeliTilasto)T.Tilasto.JoukkueenPeliTilastoH.PelaajienTilastot[i];
                string UusiNimi = UusiPelaajatilasto.LastName + ", " + UusiPelaajatilasto.FirstName;
                Teksti += UusiNimi.PadRight(PisinNimi + 2);
                // Total ice time is the sum of even-strength, power-play and short-handed frames
                // converted through Aika. It is right-aligned to five characters, followed by the
                // power-play and short-handed times on their own.
                Teksti += new Aika(UusiPelaajatilasto.RuudutTasa + UusiPelaajatilasto.RuudutPP + UusiPelaajatilasto.RuudutSH, false).Teksti().PadLeft(5) + "  ";
                Teksti += new Aika(UusiPelaajatilasto.RuudutPP, false).Teksti().PadLeft(5) + "  ";
                Teksti += new Aika(UusiPelaajatilasto.RuudutSH, false).Teksti().PadLeft(5) + "  ";
                Teksti += UusiPelaajatilasto.G.ToString().PadLeft(2) + "  ";
                Teksti += UusiPelaajatilasto.A.ToString().PadLeft(2) + "  ";
                // Points are computed here as G + A rather than read from the statistics object.
                Teksti += (UusiPelaajatilasto.G + UusiPelaajatilasto.A).ToString().PadLeft(2) + "   ";
                Teksti += UusiPelaajatilasto.PIM().ToString().PadLeft(2) + "  ";
                // Plus and minus are shown as two counts, such as "3/1", not as their difference.
                Teksti += UusiPelaajatilasto.Plus.ToString() + "/";
                Teksti += UusiPelaajatilasto.Miinus.ToString() + "   ";
                // From here on the counts are unpadded with fixed gaps, so a two-digit value
                // pushes every later column one character to the right.
                Teksti += UusiPelaajatilasto.PP.ToString() + "   ";
                Teksti += UusiPelaajatilasto.SH.ToString() + "   ";
                Teksti += UusiPelaajatilasto.FG.ToString() + "   ";
                Teksti += UusiPelaajatilasto.GW.ToString() + "   ";
                Teksti += UusiPelaajatilasto.GT.ToString() + "   ";
                Teksti += UusiPelaajatilasto.WG.ToString() + "   ";
                Teksti += UusiPelaajatilasto.EN.ToString() + "   ";
                Teksti += UusiPelaajatilasto.OT.ToString() + "   ";
                Teksti += UusiPelaajatilasto.PS.ToString() + "   ";
                Teksti += UusiPelaajatilasto.PSG.ToString() + "   ";
                Teksti += UusiPelaajatilasto.Shots.ToString() + "   ";
                Teksti += UusiPelaajatilasto.IRShots.ToString();
                Teksti += Environment.NewLine;

            }
            Teksti += Environment.NewLine;
            // The away skater table uses the same layout and the same name width as the home
            // table.
            Teksti += T.Tilasto.Vierasjoukkue.KutsumaNimi().PadRight(PisinNimi + 2);
            Teksti += " Aika    PP     SH    G   A   P  PIM  +/-  PP  SH  FG  GW  GT  WG  EN  OT  PS PSG  SH  IR";
            Teksti += Environment.NewLine;
            for (int i = 0; i < T.Tilasto.JoukkueenPeliTilastoV.PelaajienTilastot.Count; i++)
            {
                PelaajanPeliTilasto UusiPelaajatilasto = (PelaajanPeliTilasto)T.Tilasto.JoukkueenPeliTilastoV.PelaajienTilastot[i];
                string UusiNimi = UusiPelaajatilasto.LastName + ", " + UusiPelaajatilasto.FirstName;
                Teksti += UusiNimi.PadRight(PisinNimi + 2);
                Teksti += new Aika(UusiPelaajatilasto.RuudutTasa + UusiPelaajatilasto.RuudutPP + UusiPelaajatilasto.RuudutSH, false).Teksti().PadLeft(5) + "  ";
                Teksti += new Aika(UusiPelaajatilasto.RuudutPP, false).Teksti().PadLeft(5) + "  ";
                Teksti += new Aika(UusiPelaajatilasto.RuudutSH, false).Teksti().PadLeft(5) + "  ";
                Teksti += UusiPelaajatilasto.G.ToString().PadLeft(2) + "  ";
                Teksti += UusiPelaajatilasto.A.ToString().PadLeft(2) + "  ";
                Teksti += (UusiPelaajatilasto.G + UusiPelaajatilasto.A).ToString().PadLeft(2) + "   ";
                Teksti += UusiPelaajatilasto.PIM().ToString().PadLeft(2) + "  ";
                Teksti += UusiPelaajatilasto.Plus.ToString() + "/";
                Teksti += UusiPelaajatilasto.Miinus.ToString() + "   ";
                Teksti += UusiPelaajatilasto.PP.ToString() + "   ";
                Teksti += UusiPelaajatilasto.SH.ToString() + "   ";
                Teksti += UusiPelaajatilasto.FG.ToString() + "   ";
                Teksti += UusiPelaajatilasto.GW.ToString() + "   ";
                Teksti += UusiPelaajatilasto.GT.ToString() + "   ";
                Teksti += UusiPelaajatilasto.WG.ToString() + "   ";
                Teksti += UusiPelaajatilasto.EN.ToString() + "   ";
                Teksti += UusiPelaajatilasto.OT.ToString() + "   ";
                Teksti += UusiPelaajatilasto.PS.ToString() + "   ";
                Teksti += UusiPelaajatilasto.PSG.ToString() + "   ";
                Teksti += UusiPelaajatilasto.Shots.ToString() + "   ";
                Teksti += UusiPelaajatilasto.IRShots.ToString();
                Teksti += Environment.NewLine;

            }
            Teksti += Environment.NewLine;
            // The goalie header is padded two characters wider than the goalie names below it,
            // which shifts the column titles to the right.
            Teksti += T.Tilasto.Kotijoukkue.KutsumaNimi().PadRight(PisinNimi + 4);
            Teksti += "MIN  W L T OTW OTL SA SV GA   SV% IRSA IRSV% PIM AS SO PS PSG EN" + Environment.NewLine;
            // The starting goalie row is always printed. It shows the name from the statistics
            // object, not the lineup name that was used to size PisinNimi.
            MaalivahdinPeliTilasto Maali = T.Tilasto.JoukkueenPeliTilastoH.AloittavanMokenTilasto;
            string MaaliNimi0 = Maali.LastName + ", " + Maali.FirstName;
            Teksti += MaaliNimi0.PadRight(PisinNimi + 2);
            Teksti += new Aika(Maali.Ruudut, false).Teksti().PadLeft(5) + "  ";
            Teksti += Maali.W.ToString() + " ";
            Teksti += Maali.L.ToString() + " ";
            Teksti += Maali.T.ToString() + "  ";
            Teksti += Maali.OTW.ToString() + "   ";
            Teksti += Maali.OTL.ToString() + "  ";
            Teksti += Maali.SA.ToString().PadLeft(2) + " ";
            // Saves are derived as SA - GA. For example, 30 shots against and 2 goals gives 28.
            Teksti += (Maali.SA - Maali.GA).ToString().PadLeft(2) + " ";
            Teksti += Maali.GA.ToString().PadLeft(2) + " ";
            // Save percentage is (SA - GA) / SA in decimal arithmetic, times 100, rounded to one
            // place. For example, 28/30 gives 0.9333…, then 93.333…, then 93.3. Decimal Math.Round
            // uses banker's rounding by default, so 91.25 becomes 91.2. When SA is 0, SV stays 0.0
            // instead of dividing by zero. ToString follows the current culture, so the decimal
            // separator may be a comma.
            decimal SV = 0.0M;
            if (Maali.SA > 0) SV = ((decimal)Maali.SA - (decimal)Maali.GA) / (decimal)Maali.SA;
            SV = Math.Round(SV * 100, 1);
            Teksti += SV.ToString().PadLeft(5) + "   ";
            Teksti += Maali.IRSA.ToString().PadLeft(2) + " ";
            SV = 0.0M;
            // The in-range save percentage uses the same formula with IRSA as the denominator and
            // GA as the goals, and is likewise guarded against IRSA being 0.
            if (Maali.IRSA > 0) SV = ((decimal)Maali.IRSA - (decimal)Maali.GA) / (decimal)Maali.IRSA;
            SV = Math.Round(SV * 100, 1);
            Teksti += SV.ToString().PadLeft(5) + "  ";
            Teksti += Maali.PIM().ToString().PadLeft(2) + "  ";
            Teksti += Maali.A.ToString() + "  ";
            Teksti += Maali.SO.ToString() + "  ";
            Teksti += Maali.PSA.ToString() + "   ";
            Teksti += Maali.PSGA.ToString() + "  ";
            Teksti += Maali.EN.ToString();
            Teksti += Environment.NewLine;
            // The backup goalie row appears only if that goalie played at least one frame, so an
            // unused backup is left out.
            if (T.Tilasto.JoukkueenPeliTilastoH.VaraMokenTilasto.Ruudut > 0)
            {
                Maali = T.Tilasto.JoukkueenPeliTilastoH.VaraMokenTilasto;
                string MaaliNimi1 = Maali.LastName + ", " + Maali.FirstName;
                Teksti += MaaliNimi1.PadRight(PisinNimi + 2);
                Teksti += new Aika(Maali.Ruudut, false).Teksti().PadLeft(5) + "  ";
                Teksti += Maali.W.ToString() + " ";
                Teksti += Maali.L.ToString() + " ";
                Teksti += Maali.T.ToString() + "  ";
                Teksti += Maali.OTW.ToString() + "   ";
                Teksti += Maali.OTL.ToString() + "  ";
                Teksti += Maali.SA.ToString().PadLeft(2) + " ";
                Teksti += (Maali.SA - Maali.GA).ToString().PadLeft(2) + " ";
                Teksti += Maali.GA.ToString().PadLeft(2) + " ";
                SV = 0.0M;
                if (Maali.SA > 0) SV = ((decimal)Maali.SA - (decimal)Maali.GA) / (decimal)Maali.SA;
                SV = Math.Round(SV * 100, 1);
                Teksti += SV.ToString().PadLeft(5) + "   ";
                Teksti += Maali.IRSA.ToString().PadLeft(2) + " ";
                SV = 0.0M;
                if (Maali.IRSA > 0) SV = ((decimal)Maali.IRSA - (decimal)Maali.GA) / (decimal)Maali.IRSA;
                SV = Math.Round(SV * 100, 1);
                Teksti += SV.ToString().PadLeft(5) + "  ";
                Teksti += Maali.PIM().ToString().PadLeft(2) + "  ";
                Teksti += Maali.A.ToString() + "  ";
                Teksti += Maali.SO.ToString() + "  ";
                Teksti += Maali.PSA.ToString() + "   ";
                Teksti += Maali.PSGA.ToString() + "  ";
                Teksti += Maali.EN.ToString();
                Teksti += Environment.NewLine;


            }
            // A third goalie row is considered only in a mestaruuspeli game, and only if that
            // goalie played at least one frame.
            if (T.Pelintyyppi == Pelityyppi.mestaruuspeli)
            {
                if (T.Tilasto.JoukkueenPeliTilastoH.KolmannenMokenTilasto.Ruudut > 0)
                {
                    Maali = T.Tilasto.JoukkueenPeliTilastoH.KolmannenMokenTilasto;
                    string MaaliNimi1 = Maali.LastName + ", " + Maali.FirstName;
                    Teksti += MaaliNimi1.PadRight(PisinNimi + 2);
                    Teksti += new Aika(Maali.Ruudut, false).Teksti().PadLeft(5) + "  ";
                    Teksti += Maali.W.ToString() + " ";
                    Teksti += Maali.L.ToString() + " ";
                    Teksti += Maali.T.ToString() + "  ";
                    Teksti += Maali.OTW.ToString() + "   ";
                    Teksti += Maali.OTL.ToString() + "  ";
                    Teksti += Maali.SA.ToString().PadLeft(2) + " ";
                    Teksti += (Maali.SA - Maali.GA).ToString().PadLeft(2) + " ";
                    Teksti += Maali.GA.ToString().PadLeft(2) + " ";
                    SV = 0.0M;
                    if (Maali.SA > 0) SV = ((decimal)Maali.SA - (decimal)Maali.GA) / (decimal)Maali.SA;
                    SV = Math.Round(SV * 100, 1);
                    Teksti += SV.ToString().PadLeft(5) + "   ";
                    Teksti += Maali.IRSA.ToString().PadLeft(2) + " ";
                    SV = 0.0M;
                    if (Maali.IRSA > 0) SV = ((decimal)Maali.IRSA - (decimal)Maali.GA) / (decimal)Maali.IRSA;
                    SV = Math.Round(SV * 100, 1);
                    Teksti += SV.ToString().PadLeft(5) + "  ";
                    Teksti += Maali.PIM().ToString().PadLeft(2) + "  ";
                    Teksti += Maali.A.ToString() + "  ";
                    Teksti += Maali.SO.ToString() + "  ";
                    Teksti += Maali.PSA.ToString() + "   ";
                    Teksti += Maali.PSGA.ToString() + "  ";
                    Teksti += Maali.EN.ToString();
                    Teksti += Environment.NewLine;
                }
            }
            Teksti += Environment.NewLine;
            // The away goalie section follows the same order and rules: the starter always, the
            // backup if it played, and the third goalie only in mestaruuspeli.
            Teksti += T.Tilasto.Vierasjoukkue.KutsumaNimi().PadRight(PisinNimi + 4);
            Teksti += "MIN  W L T OTW OTL SA SV GA   SV% IRSA IRSV% PIM AS SO PS PSG EN" + Environment.NewLine;
            Maali = T.Tilasto.JoukkueenPeliTilastoV.AloittavanMokenTilasto;
            string VierasMaali0 = Maali.LastName + ", " + Maali.FirstName;
            Teksti += VierasMaali0.PadRight(PisinNimi + 2);
            Teksti += new Aika(Maali.Ruudut, false).Teksti().PadLeft(5) + "  ";
            Teksti += Maali.W.ToString() + " ";
            Teksti += Maali.L.ToString() + " ";
            Teksti += Maali.T.ToString() + "  ";
            Teksti += Maali.OTW.ToString() + "   ";
            Teksti += Maali.OTL.ToString() + "  ";
            Teksti += Maali.SA.ToString().PadLeft(2) + " ";
            Teksti += (Maali.SA - Maali.GA).ToString().PadLeft(2) + " ";
            Teksti += Maali.GA.ToString().PadLeft(2) + " ";
            SV = 0.0M;
            if (Maali.SA > 0) SV = ((decimal)Maali.SA - (decimal)Maali.GA) / (decimal)Maali.SA;
            SV = Math.Round(SV * 100, 1);
            Teksti += SV.ToString().PadLeft(5) + "   ";
            Teksti += Maali.IRSA.ToString().PadLeft(2) + " ";
            SV = 0.0M;
            if (Maali.IRSA > 0) SV = ((decimal)Maali.IRSA - (decimal)Maali.GA) / (decimal)Maali.IRSA;
            SV = Math.Round(SV * 100, 1);
            Teksti += SV.ToString().PadLeft(5) + "  ";
            Teksti += Maali.PIM().ToString().PadLeft(2) + "  ";
            Teksti += Maali.A.ToString() + "  ";
            Teksti += Maali.SO.ToString() + "  ";
            Teksti += Maali.PSA.ToString() + "   ";
            Teksti += Maali.PSGA.ToString() + "  ";
            Teksti += Maali.EN.ToString();
            Teksti += Environment.NewLine;
            if (T.Tilasto.JoukkueenPeliTilastoV.VaraMokenTilasto.Ruudut > 0)
            {
                Maali = T.Tilasto.JoukkueenPeliTilastoV.VaraMokenTilasto;
                string VierasMaali1 = Maali.LastName + ", " + Maali.FirstName;
                Teksti += VierasMaali1.PadRight(PisinNimi + 2);
                Teksti += new Aika(Maali.Ruudut, false).Teksti().PadLeft(5) + "  ";
                Teksti += Maali.W.ToString() + " ";
                Teksti += Maali.L.ToString() + " ";
                Teksti += Maali.T.ToString() + "  ";
                Teksti += Maali.OTW.ToString() + "   ";
                Teksti += Maali.OTL.ToString() + "  ";
                Teksti += Maali.SA.ToString().PadLeft(2) + " ";
                Teksti += (Maali.SA - Maali.GA).ToString().PadLeft(2) + " ";
                Teksti += Maali.GA.ToString().PadLeft(2) + " ";
                SV = 0.0M;
                if (Maali.SA > 0) SV = ((decimal)Maali.SA - (decimal)Maali.GA) / (decimal)Maali.SA;
                SV = Math.Round(SV * 100, 1);
                Teksti += SV.ToString().PadLeft(5) + "   ";
                Teksti += Maali.IRSA.ToString().PadLeft(2) + " ";
                SV = 0.0M;
                if (Maali.IRSA > 0) SV = ((decimal)Maali.IRSA - (decimal)Maali.GA) / (decimal)Maali.IRSA;
                SV = Math.Round(SV * 100, 1);
                Teksti += SV.ToString().PadLeft(5) + "  ";
                Teksti += Maali.PIM().ToString().PadLeft(2) + "  ";
                Teksti += Maali.A.ToString() + "  ";
                Teksti += Maali.SO.ToString() + "  ";
                Teksti += Maali.PSA.ToString() + "   ";
                Teksti += Maali.PSGA.ToString() + "  ";
                Teksti += Maali.EN.ToString();
                Teksti += Environment.NewLine;


            }
            if (T.Pelintyyppi == Pelityyppi.mestaruuspeli)
            {
                if (T.Tilasto.JoukkueenPeliTilastoV.KolmannenMokenTilasto.Ruudut > 0)
                {
                    Maali = T.Tilasto.JoukkueenPeliTilastoV.KolmannenMokenTilasto;
                    string VierasMaali1 = Maali.LastName + ", " + Maali.FirstName;
                    Teksti += VierasMaali1.PadRight(PisinNimi + 2);
                    Teksti += new Aika(Maali.Ruudut, false).Teksti().PadLeft(5) + "  ";
                    Teksti += Maali.W.ToString() + " ";
                    Teksti += Maali.L.ToString() + " ";
                    Teksti += Maali.T.ToString() + "  ";
                    Teksti += Maali.OTW.ToString() + "   ";
                    Teksti += Maali.OTL.ToString() + "  ";
                    Teksti += Maali.SA.ToString().PadLeft(2) + " ";
                    Teksti += (Maali.SA - Maali.GA).ToString().PadLeft(2) + " ";
                    Teksti += Maali.GA.ToString().PadLeft(2) + " ";
                    SV = 0.0M;
                    if (Maali.SA > 0) SV = ((decimal)Maali.SA - (decimal)Maali.GA) / (decimal)Maali.SA;
                    SV = Math.Round(SV * 100, 1);
                    Teksti += SV.ToString().PadLeft(5) + "   ";
                    Teksti += Maali.IRSA.ToString().PadLeft(2) + " ";
                    SV = 0.0M;
                    if (Maali.IRSA > 0) SV = ((decimal)Maali.IRSA - (decimal)Maali.GA) / (decimal)Maali.IRSA;
                    SV = Math.Round(SV * 100, 1);
                    Teksti += SV.ToString().PadLeft(5) + "  ";
                    Teksti += Maali.PIM().ToString().PadLeft(2) + "  ";
                    Teksti += Maali.A.ToString() + "  ";
                    Teksti += Maali.SO.ToString() + "  ";
                    Teksti += Maali.PSA.ToString() + "   ";
                    Teksti += Maali.PSGA.ToString() + "  ";
                    Teksti += Maali.EN.ToString();
                    Teksti += Environment.NewLine;


                }
            }
            // The finished text goes into the dialog's Teksti control now, but the dialog is only
            // shown after the file has been written.
            UusiTekstiIkkuna.Teksti.Text = Teksti;
            // Outside the Mestaruusottelu state the report goes to Tiedostonimi + ".txt".
            // File.CreateText overwrites any existing file of that name.
            if (T.Tila != Pelintila.Mestaruusottelu)
            {
                using (StreamWriter outputFile = File.CreateText(Tiedostonimi + ".txt"))
                {
                    outputFile.Write(Teksti);
                    outputFile.Close();
                }

            }
            else
            {
                // In the Mestaruusottelu state the file name includes the final score from
                // T.Tilasto, for example Tiedostonimi + "3-2.Tilasto.txt".
                using (StreamWriter outputFile = File.CreateText(Tiedostonimi + T.Tilasto.MaalitH.ToString() + "-" + T.Tilasto.MaalitV.ToString() + ".Tilasto" + ".txt"))
                {
                    outputFile.Write(Teksti);
                    outputFile.Close();
                }
                // The plain .txt file from any earlier run is then removed. File.Delete does not
                // throw when that file does not exist.
                File.Delete(Tiedostonimi + ".txt");

            }
            // ShowDialog is modal and blocks this handler until the report window is closed.
            UusiTekstiIkkuna.ShowDialog();

        }


        /// <summary>
        /// Advances the game through Eteneminen only when all of these hold: automatic advancing is
        /// enabled, both lineup panels KentallisetH and KentallisetV are hidden, the state is not
        /// Mestaruusottelu, and the pause state is Normaaliaika. e.Cancelled is not read, so the
        /// same checks apply after a cancelled run.
        /// </summary>
        private void Back_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (SaaEdetaAutomaattisesti == true && KentallisetH.Visible == false && KentallisetV.Visible == false && T.Tila != Pelintila.Mestaruusottelu
              && T.Pausentila == PausenTila.Normaaliaika) Eteneminen();
        }

        /// <summary>
        /// Completion of Back2 is handled with no action.
        /// </summary>
        private void Back2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the worker's thread and only waits. PelinNopeus values 1 to 5 map to 1000, 600,
        /// 400, 200 and 100 ms, and any other value keeps the default 1000 ms.
        /// </summary>
        private void Back_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int UusiNopeus = 1000;
            if ((int)PelinNopeus.Value == 1) UusiNopeus = 1000;
            else if ((int)PelinNopeus.Value == 2) UusiNopeus = 600;
            else if ((int)PelinNopeus.Value == 3) UusiNopeus = 400;
            else if ((int)PelinNopeus.Value == 4) UusiNopeus = 200;
            else if ((int)PelinNopeus.Value == 5) UusiNopeus = 100;
            System.Threading.Thread.Sleep(UusiNopeus);
            // Cancellation is checked only after the full sleep, so a cancel request takes effect
            // once the current delay ends. Setting e.Cancel marks the completed run as cancelled.
            if (Back.CancellationPending == true) e.Cancel = true;
        }
    }
}
