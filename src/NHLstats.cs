/*
 * Shows NHL statistics for one chosen team in three grids: defenders, forwards and goalies, each
 * ending with a totals row that stays at the bottom after any sort. Choosing a team in the combo
 * box rebuilds all three grids from the skater and goalie lists returned by Tiedostofunktiot. The
 * download button fetches the skater and goalie pages, cuts their tables apart as plain text, and
 * lets NHLPlayerMatching match the rows to the game's players before saving. The duplicate button
 * merges reviewed duplicate players. Both of these then repopulate the grids and re-run the HTML
 * export, which steps through every team and writes one page to a file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{
    /// <summary>
    /// A window with three grids filled by PopulateStats. The sort handlers keep each grid's totals
    /// row last, and Htmlteksti and Nappi_HTML_Click read the grids back out as HTML.
    /// </summary>
    public class NHLstats : Form
    {
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ArrayList NHLdata = new ArrayList();
        /// <summary>
        /// Reset to 0 and summed over every parsed goalie in UpdateNhlStats, then passed to setIRSV
        /// on each goalie once the whole goalie page has been read.
        /// </summary>
        int TotalGoals = 1, TotalSA = 1;
        /// <summary>
        /// Forwards grid. It is placed in the middle split panel, between the defenders above and
        /// the goalies below.
        /// </summary>
        internal DataGridView Ruudukko;
        private Button button1;
        private SplitContainer splitContainer1;
        private ComboBox JoukkueLista;
        private SplitContainer splitContainer2;
        /// <summary>
        /// Defenders grid, shown in the top panel.
        /// </summary>
        private DataGridView Ruudukko2;
        private DataGridViewRow Tallessa;
        /// <summary>
        /// Hidden by its own click handler after each export. UpdateNhlStats and
        /// TarkistaDuplikaatit_Click show it again before calling PerformClick.
        /// </summary>
        private Button Nappi_HTML;
        private SplitContainer splitContainer3;
        /// <summary>
        /// Goalies grid, shown in the bottom panel.
        /// </summary>
        private DataGridView Ruudukko3;

        /// <summary>
        /// The order of these steps matters. The handlers are attached only after DataSource is
        /// set, so binding the list does not rebuild the grids early. The sort handlers are
        /// attached before the first PopulateStats, so its closing sorts already move the totals
        /// rows.
        /// </summary>
        public NHLstats()
        {
            InitializeComponent();
            // Added in code rather than in InitializeComponent. It is docked right in the top
            // panel, next to Nappi_HTML.
            Button duplicateButton = new Button()
            {
                Text = "Tarkista duplikaatit",
                Dock = DockStyle.Right,
                Width = 150,
                UseVisualStyleBackColor = true
            };
            duplicateButton.Click += new EventHandler(TarkistaDuplikaatit_Click);
            splitContainer1.Panel1.Controls.Add(duplicateButton);
            // Among controls docked to the same side, z-order decides the order in which they are
            // laid out, so this fixes where the new button sits next to Nappi_HTML.
            duplicateButton.BringToFront();

            // PopulateStats casts the selected item to Joukkue, so every entry in this list must
            // be a Joukkue.
            JoukkueLista.DataSource = Tiedostofunktiot.JoukkueetJaEIJ();
            JoukkueLista.SelectedIndexChanged += new System.EventHandler(this.JoukkueLista_SelectedIndexChanged);
            Ruudukko3.Sorted += new System.EventHandler(this.Ruudukko3_Sorted);
            Ruudukko2.Sorted += new System.EventHandler(this.Ruudukko2_Sorted);
            Ruudukko.Sorted += new System.EventHandler(this.Ruudukko_Sorted);
            // Binding the list has already selected an item without any handler attached. Going
            // through -1 first makes the change to 0 raise SelectedIndexChanged, so the grids are
            // filled for the first team on opening.
            JoukkueLista.SelectedIndex = -1;
            JoukkueLista.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs after any sort, whether from a header click or from PopulateStats. It moves the row
        /// tagged "FilterRow" (the totals row) back to the end, so totals never mix with player
        /// rows.
        /// </summary>
        private void Ruudukko3_Sorted(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in Ruudukko3.Rows)
            {
                // Tag is typed object, so == compares references. It matches because PopulateStats
                // sets the tag from the same string literal, and identical literals share one
                // instance.
                if (r.Tag == "FilterRow")
                {
                    Ruudukko3.Rows.Remove(r);
                    // After Remove, RowCount is one less, so inserting at RowCount appends the row
                    // at the very end.
                    Ruudukko3.Rows.Insert(Ruudukko3.RowCount, r);
                    // The loop must stop here, because the row collection has just been changed
                    // inside a foreach over it.
                    break;
                }
            }
        }
        /// <summary>
        /// Same as Ruudukko3_Sorted, for the defenders grid.
        /// </summary>
        private void Ruudukko2_Sorted(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in Ruudukko2.Rows)
            {
                if (r.Tag == "FilterRow")
                {
                    Ruudukko2.Rows.Remove(r);
                    Ruudukko2.Rows.Insert(Ruudukko2.RowCount, r);
                    break;
                }
            }
        }
        /// <summary>
        /// Same as Ruudukko3_Sorted, for the forwards grid.
        /// </summary>
        private void Ruudukko_Sorted(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in Ruudukko.Rows)
            {
                if (r.Tag == "FilterRow")
                {
                    Ruudukko.Rows.Remove(r);
                    Ruudukko.Rows.Insert(Ruudukko.RowCount, r);
                    break;
                }
            }
        }
        /// <summary>
        /// Also fires when the constructor and Nappi_HTML_Click change SelectedIndex in code. This
        /// is how the export loop loads each team's data into the grids.
        /// </summary>
        private void JoukkueLista_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateStats();
        }
        /// <summary>
        /// Rebuilds all three grids for the selected team from scratch. It reads both statistics
        /// lists through Tiedostofunktiot on every call. Rows whose AHFTeam equals the team's
        /// Lyhytnimi are kept; skaters with Position "D" go to defenders and any other position
        /// goes to forwards. Each grid gets one extra row for totals, tagged "FilterRow", and is
        /// then sorted.
        /// </summary>
        private void PopulateStats()
        {
            // Skips the -1 selection the constructor passes through, when there is no team to
            // cast.
            if (JoukkueLista.SelectedIndex != -1)
            {
                Ruudukko.Rows.Clear();
                Ruudukko2.Rows.Clear();
                Ruudukko3.Rows.Clear();
                // Columns are cleared along with rows, so the ColumnCount assignments below create
                // fresh, unnamed columns that are then named by index.
                Ruudukko.Columns.Clear();
                Ruudukko2.Columns.Clear();
                Ruudukko3.Columns.Clear();

                Joukkue joukkue = (Joukkue)JoukkueLista.SelectedItem;
                ArrayList NHLarr = Tiedostofunktiot.NHLstatistics();
                ArrayList NHLarrG = Tiedostofunktiot.NHLstatisticsG();
                ArrayList forwards = new ArrayList();
                ArrayList defenders = new ArrayList();
                ArrayList goalies = new ArrayList();
                for (int i = 0; i < NHLarr.Count; i++)
                {
                    NHLTilasto taso = (NHLTilasto)NHLarr[i];
                    if (taso.AHFTeam == joukkue.Lyhytnimi && taso.Position == "D")
                    {
                        defenders.Add(taso);
                    }
                    else if (taso.AHFTeam == joukkue.Lyhytnimi)
                    {
                        forwards.Add(taso);
                    }
                }
                for (int i = 0; i < NHLarrG.Count; i++)
                {
                    NHLTilastoG taso = (NHLTilastoG)NHLarrG[i];
                    if (taso.AHFTeam == joukkue.Lyhytnimi)
                    {
                        goalies.Add(taso);
                    }
                }
                // One row more than there are players: the last row (index forwards.Count) is
                // reserved for totals. With no forwards, the grid holds only the totals row.
                Ruudukko.RowCount = forwards.Count + 1;
                // Twenty columns, named in order by the running index c below. Values are later
                // written by fixed cell index, so the two lists must stay aligned.
                Ruudukko.ColumnCount = 20;
                Ruudukko.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                Ruudukko.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                int c = 0;
                Ruudukko.Columns[c].Name = "Tm"; c++;
                Ruudukko.Columns[c].Name = "Pos"; c++;
                Ruudukko.Columns[c].Name = "GP"; c++;
                Ruudukko.Columns[c].Name = "AHF"; c++;
                Ruudukko.Columns[c].Name = "PlO"; c++;
                Ruudukko.Columns[c].Name = "G"; c++;
                Ruudukko.Columns[c].Name = "A"; c++;
                Ruudukko.Columns[c].Name = "P"; c++;
                Ruudukko.Columns[c].Name = "PIM"; c++;
                Ruudukko.Columns[c].Name = "+/-"; c++;
                Ruudukko.Columns[c].Name = "PPG"; c++;
                Ruudukko.Columns[c].Name = "SHG"; c++;
                Ruudukko.Columns[c].Name = "Shots"; c++;
                Ruudukko.Columns[c].Name = "Sh%"; c++;
                Ruudukko.Columns[c].Name = "TOI/GP"; c++;
                Ruudukko.Columns[c].Name = "FO/GP"; c++;
                Ruudukko.Columns[c].Name = "FO%";
                c++;
                Ruudukko.Columns[c].Name = "Teho";
                c++;
                Ruudukko.Columns[c].Name = "S-Teho";
                c++;
                Ruudukko.Columns[c].Name = "SH"; c++;


                // Same layout as the forwards grid, except that column 4 is named "PlOff" instead
                // of "PlO".
                Ruudukko2.RowCount = defenders.Count + 1;
                Ruudukko2.ColumnCount = 20;
                Ruudukko2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                Ruudukko2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                c = 0;
                Ruudukko2.Columns[c].Name = "Tm"; c++;
                Ruudukko2.Columns[c].Name = "Pos"; c++;
                Ruudukko2.Columns[c].Name = "GP"; c++;
                Ruudukko2.Columns[c].Name = "AHF"; c++;
                Ruudukko2.Columns[c].Name = "PlOff"; c++;
                Ruudukko2.Columns[c].Name = "G"; c++;
                Ruudukko2.Columns[c].Name = "A"; c++;
                Ruudukko2.Columns[c].Name = "P"; c++;
                Ruudukko2.Columns[c].Name = "PIM"; c++;
                Ruudukko2.Columns[c].Name = "+/-"; c++;
                Ruudukko2.Columns[c].Name = "PPG"; c++;
                Ruudukko2.Columns[c].Name = "SHG"; c++;
                Ruudukko2.Columns[c].Name = "Shots"; c++;
                Ruudukko2.Columns[c].Name = "Sh%"; c++;
                Ruudukko2.Columns[c].Name = "TOI/GP"; c++;
                Ruudukko2.Columns[c].Name = "FO/GP"; c++;
                Ruudukko2.Columns[c].Name = "FO%";
                c++;
                Ruudukko2.Columns[c].Name = "Teho";
                c++;
                Ruudukko2.Columns[c].Name = "S-Teho";
                c++;
                Ruudukko2.Columns[c].Name = "SH"; c++;



                // Goalies use 15 columns: no position column, and goalie figures in place of the
                // skater ones.
                Ruudukko3.RowCount = goalies.Count + 1;
                Ruudukko3.ColumnCount = 15;
                Ruudukko3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                Ruudukko3.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                c = 0;
                Ruudukko3.Columns[c].Name = "Tm"; c++;
                Ruudukko3.Columns[c].Name = "GP"; c++;
                Ruudukko3.Columns[c].Name = "AHF"; c++;
                Ruudukko3.Columns[c].Name = "PlOff"; c++;
                Ruudukko3.Columns[c].Name = "W"; c++;
                Ruudukko3.Columns[c].Name = "L"; c++;
                Ruudukko3.Columns[c].Name = "OTL"; c++;
                Ruudukko3.Columns[c].Name = "SA"; c++;
                Ruudukko3.Columns[c].Name = "GA"; c++;
                Ruudukko3.Columns[c].Name = "GAA"; c++;
                Ruudukko3.Columns[c].Name = "Sv%"; c++;
                Ruudukko3.Columns[c].Name = "SO"; c++;
                Ruudukko3.Columns[c].Name = "PIM"; c++;
                Ruudukko3.Columns[c].Name = "TOI"; c++;
                Ruudukko3.Columns[c].Name = "IRSV%"; c++;

                int totalGP = 0;
                int totalG = 0;
                int totalA = 0;
                int totalP = 0;
                int totalshots = 0;
                int totalAHF = 0;
                // AHF = round(AHFgames * GP / totalGP2). Skaters need at least GPlimit games and
                // goalies at least GPlimit2 games to get a nonzero value.
                int AHFgames = 48;
                int totalGP2 = 82;
                int GPlimit = 10;
                int GPlimit2 = 5;
                PlayOffSysteemi PO = new PlayOffSysteemi();
                int AHF = 0;
                // c is reused as the row index. When the loop ends it equals defenders.Count,
                // which is exactly the reserved totals row written after the loop.
                for (c = 0; c < defenders.Count; c++)
                {
                    NHLTilasto taso = (NHLTilasto)defenders[c];
                    // Players under 10 games get 0 in the AHF column and a TilastoOlio of 0 in the
                    // PlOff column, and they add nothing to totalAHF.
                    if (taso.GP >= GPlimit)
                    {
                        // Example: GP 41 gives 48 * 41 / 82 = 24.0, so AHF is 24; GP 82 gives 48.
                        // Any GP below GPlimit leaves AHF at 0.
                        AHF = (int)Math.Round(((double)AHFgames) * taso.GP / totalGP2);
                    }
                    else
                    {
                        AHF = 0;
                    }
                    // A fresh PlayOffSysteemi with only GP set. Its ToString supplies the text of
                    // the PlOff cell below.
                    PO = new PlayOffSysteemi();
                    PO.GP = taso.GP;
                    totalAHF = totalAHF + AHF;
                    totalGP = totalGP + taso.GP;
                    totalG = totalG + taso.G;
                    totalA = totalA + taso.A;
                    totalP = totalP + taso.P;
                    totalshots = totalshots + taso.Shots;
                    // The grid shows the plain name. The anchor in the header cell's Tag is what
                    // Htmlteksti writes to the exported page instead.
                    Ruudukko2.Rows[c].HeaderCell.Value = taso.Name();

                    // The link path uses the lowercased first character of ID followed by the full
                    // ID. An empty ID makes Substring throw.
                    string link = "<a href=\"https://www.hockey-reference.com/players/"+taso.ID.Substring(0, 1).ToLower()+"/"+ taso.ID+ ".html\"target=\"_blank\">" + taso.Name() + "</a>";
                    Ruudukko2.Rows[c].HeaderCell.Tag = link;

                    // Background colours group the columns, and SelectionBackColor is set to the
                    // same colour so selecting a cell does not change its look. Htmlteksti copies
                    // each cell's BackColor into the exported HTML.
                    Ruudukko2.Rows[c].Cells[0].Value = taso.NHLTeam;
                    Ruudukko2.Rows[c].Cells[0].Style.BackColor = Color.LightGray;
                    Ruudukko2.Rows[c].Cells[0].Style.SelectionBackColor = Color.LightGray;
                    Ruudukko2.Rows[c].Cells[1].Value = taso.Position;
                    Ruudukko2.Rows[c].Cells[1].Style.BackColor = Color.LightGray;
                    Ruudukko2.Rows[c].Cells[1].Style.SelectionBackColor = Color.LightGray;
                    Ruudukko2.Rows[c].Cells[2].Value = taso.GP;
                    Ruudukko2.Rows[c].Cells[2].Style.BackColor = Color.LightGray;
                    Ruudukko2.Rows[c].Cells[2].Style.SelectionBackColor = Color.LightGray;
                    Ruudukko2.Rows[c].Cells[3].Value = AHF;
                    Ruudukko2.Rows[c].Cells[3].Style.BackColor = Color.LightPink;
                    Ruudukko2.Rows[c].Cells[3].Style.SelectionBackColor = Color.LightPink;
                    if (taso.GP >= GPlimit)// 10
                    {
                        // Cells get TilastoOlio objects rather than plain numbers. Each carries a
                        // display text plus three decimal values, and the values passed differ
                        // from column to column.
                        Ruudukko2.Rows[c].Cells[4].Value = new TilastoOlio(PO.ToString(), (decimal)taso.GP, (decimal)taso.P, (decimal)taso.G);
                    }
                    else
                    {// 0
                        // Below GPlimit games, the PlOff cell shows "0" with all three values at
                        // zero, matching the zero AHF.
                        Ruudukko2.Rows[c].Cells[4].Value = new TilastoOlio("0", 0m, 0m, 0m);
                    }
                    Ruudukko2.Rows[c].Cells[4].Style.BackColor = Color.LightPink;
                    Ruudukko2.Rows[c].Cells[4].Style.SelectionBackColor = Color.LightPink;
                    Ruudukko2.Rows[c].Cells[5].Value = new TilastoOlio(taso.G.ToString(), (decimal)taso.G, (decimal)taso.P, (decimal)taso.PlusMinus);
                    Ruudukko2.Rows[c].Cells[5].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[5].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[6].Value = new TilastoOlio(taso.A.ToString(), (decimal)taso.A, (decimal)taso.P, (decimal)taso.PlusMinus);
                    Ruudukko2.Rows[c].Cells[6].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[6].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[7].Value = new TilastoOlio(taso.P.ToString(), (decimal)taso.P, (decimal)taso.G, (decimal)taso.PlusMinus);
                    Ruudukko2.Rows[c].Cells[7].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[7].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[8].Value = taso.PIM;
                    Ruudukko2.Rows[c].Cells[8].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[8].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[9].Value = taso.PlusMinus;
                    Ruudukko2.Rows[c].Cells[9].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[9].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[10].Value = new TilastoOlio(taso.PPG.ToString(), (decimal)taso.PPG, (decimal)taso.SHG, (decimal)taso.P);
                    Ruudukko2.Rows[c].Cells[10].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[10].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[11].Value = new TilastoOlio(taso.SHG.ToString(), (decimal)taso.SHG, (decimal)taso.PPG, (decimal)taso.P);
                    Ruudukko2.Rows[c].Cells[11].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[11].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[12].Value = new TilastoOlio(taso.Shots.ToString(), (decimal)taso.Shots, (decimal)taso.P, (decimal)taso.G);
                    Ruudukko2.Rows[c].Cells[12].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[12].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    // Sh% = G * 100 / Shots, rounded to one decimal. Example: 7 goals on 70 shots
                    // gives 10.0. With zero shots the division is skipped and 0.0 is stored.
                    if (taso.Shots > 0)
                    {
                        Ruudukko2.Rows[c].Cells[13].Value = Math.Round(((double)taso.G) * 100 / taso.Shots, 1);
                    }
                    else
                    { Ruudukko2.Rows[c].Cells[13].Value = 0.0; }
                    Ruudukko2.Rows[c].Cells[13].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko2.Rows[c].Cells[13].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    // Cell 14 gets its colours a few lines below. Setting a style after the value
                    // has no different effect.
                    Ruudukko2.Rows[c].Cells[14].Value = taso.Aika();





                    Ruudukko2.Rows[c].Cells[15].Style.BackColor = Color.LightSkyBlue;
                    Ruudukko2.Rows[c].Cells[15].Style.SelectionBackColor = Color.LightSkyBlue;
                    Ruudukko2.Rows[c].Cells[15].Value = taso.FO();
                    Ruudukko2.Rows[c].Cells[14].Style.BackColor = Color.LightSkyBlue;
                    Ruudukko2.Rows[c].Cells[14].Style.SelectionBackColor = Color.LightSkyBlue;
                    Ruudukko2.Rows[c].Cells[16].Value = taso.FOpros();
                    Ruudukko2.Rows[c].Cells[16].Style.BackColor = Color.LightSkyBlue;
                    Ruudukko2.Rows[c].Cells[16].Style.SelectionBackColor = Color.LightSkyBlue;








                    // Teho and STeho are rounded to one decimal and stored as strings, so the grid
                    // sorts these columns by their text.
                    Ruudukko2.Rows[c].Cells[17].Value = (Math.Round(taso.Teho(), 1)).ToString();
                    Ruudukko2.Rows[c].Cells[17].Style.BackColor = Color.LightSteelBlue;
                    Ruudukko2.Rows[c].Cells[17].Style.SelectionBackColor = Color.LightSteelBlue;
                    Ruudukko2.Rows[c].Cells[18].Value = Math.Round(taso.STeho(), 1).ToString();
                    Ruudukko2.Rows[c].Cells[18].Style.BackColor = Color.LightSteelBlue;
                    Ruudukko2.Rows[c].Cells[18].Style.SelectionBackColor = Color.LightSteelBlue;
                    // The two factors of 60 cancel, leaving Shots / (GP * Minutes), which is then
                    // scaled and offset. Example: 100 shots, GP 50, Minutes 20 gives 0.1 * 389.26
                    // - 8.2891 = 30.64, shown as "31". The numerator is a double, so a zero GP or
                    // Minutes gives a non-finite value rather than an exception.
                    double shotper60 = ((((double)taso.Shots) * 60) / (taso.GP * taso.Minutes * 60)) * 389.26 - 8.2891;
                    Ruudukko2.Rows[c].Cells[19].Value = Math.Round(shotper60, 0).ToString();
                    Ruudukko2.Rows[c].Cells[19].Style.BackColor = Color.LightSteelBlue;
                    Ruudukko2.Rows[c].Cells[19].Style.SelectionBackColor = Color.LightSteelBlue;


                }
                // The totals row fills only GP, AHF, G, A and P. Its other cells keep no value and
                // no colour.
                Ruudukko2.Rows[c].HeaderCell.Value = "Total";
                Ruudukko2.Rows[c].Cells[2].Value = totalGP;
                Ruudukko2.Rows[c].Cells[3].Value = totalAHF;
                Ruudukko2.Rows[c].Cells[5].Value = new TilastoOlio(totalG.ToString(), (decimal)totalG, (decimal)totalP, (decimal)totalGP);
                Ruudukko2.Rows[c].Cells[6].Value = new TilastoOlio(totalA.ToString(), (decimal)totalP, (decimal)totalG, (decimal)totalP);
                Ruudukko2.Rows[c].Cells[7].Value = new TilastoOlio(totalP.ToString(), (decimal)totalG, (decimal)totalA, (decimal)totalP);
                // This tag is what the Sorted handlers look for to keep the row last.
                Ruudukko2.Rows[c].Tag = "FilterRow";


                // Totals are reset before the forwards loop, because the defender sums are already
                // written to their grid.
                totalGP = 0;
                totalAHF = 0;
                totalG = 0;
                totalA = 0;
                totalP = 0;
                totalshots = 0;
                // Same per-row layout and calculations as the defenders loop, written into the
                // forwards grid. After the loop, c again indexes the reserved totals row.
                for (c = 0; c < forwards.Count; c++)
                {
                    NHLTilasto taso = (NHLTilasto)forwards[c];
                    totalGP = totalGP + taso.GP;
                    totalG = totalG + taso.G;
                    totalA = totalA + taso.A;
                    totalP = totalP + taso.P;
                    totalshots = totalshots + taso.Shots;
                    if (taso.GP >= GPlimit)
                    {
                        AHF = (int)Math.Round(((double)AHFgames) * taso.GP / totalGP2);
                    }
                    else
                    {
                        AHF = 0;
                    }
                    totalAHF = totalAHF + AHF;
                    PO = new PlayOffSysteemi();
                    PO.GP = taso.GP;
                    Ruudukko.Rows[c].HeaderCell.Value = taso.Name();
                    string link = "<a href=\"https://www.hockey-reference.com/players/" + taso.ID.Substring(0, 1).ToLower() + "/" + taso.ID + ".html\"target=\"_blank\">" + taso.Name() + "</a>";
                    Ruudukko.Rows[c].HeaderCell.Tag = link;


                    Ruudukko.Rows[c].Cells[0].Value = taso.NHLTeam;
                    Ruudukko.Rows[c].Cells[0].Style.BackColor = Color.LightGray;
                    Ruudukko.Rows[c].Cells[0].Style.SelectionBackColor = Color.LightGray;
                    Ruudukko.Rows[c].Cells[1].Value = taso.Position;
                    Ruudukko.Rows[c].Cells[1].Style.BackColor = Color.LightGray;
                    Ruudukko.Rows[c].Cells[1].Style.SelectionBackColor = Color.LightGray;
                    Ruudukko.Rows[c].Cells[2].Value = taso.GP;
                    Ruudukko.Rows[c].Cells[2].Style.BackColor = Color.LightGray;
                    Ruudukko.Rows[c].Cells[2].Style.SelectionBackColor = Color.LightGray;
                    Ruudukko.Rows[c].Cells[3].Value = AHF;
                    Ruudukko.Rows[c].Cells[3].Style.BackColor = Color.LightPink;
                    Ruudukko.Rows[c].Cells[3].Style.SelectionBackColor = Color.LightPink;
                    if (taso.GP >= GPlimit)
                    {
                        Ruudukko.Rows[c].Cells[4].Value = new TilastoOlio(PO.ToString(), (decimal)taso.GP, (decimal)taso.P, (decimal)taso.G);
                    }
                    else
                    {
                        Ruudukko.Rows[c].Cells[4].Value = new TilastoOlio("0", 0m, 0m, 0m);
                    }
                    Ruudukko.Rows[c].Cells[4].Style.BackColor = Color.LightPink;
                    Ruudukko.Rows[c].Cells[4].Style.SelectionBackColor = Color.LightPink;
                    Ruudukko.Rows[c].Cells[5].Value = new TilastoOlio(taso.G.ToString(), (decimal)taso.G, (decimal)taso.P, (decimal)taso.PlusMinus);
                    Ruudukko.Rows[c].Cells[5].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[5].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[6].Value = new TilastoOlio(taso.A.ToString(), (decimal)taso.A, (decimal)taso.P, (decimal)taso.PlusMinus);
                    Ruudukko.Rows[c].Cells[6].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[6].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[7].Value = new TilastoOlio(taso.P.ToString(), (decimal)taso.P, (decimal)taso.G, (decimal)taso.PlusMinus);
                    Ruudukko.Rows[c].Cells[7].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[7].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[8].Value = taso.PIM;
                    Ruudukko.Rows[c].Cells[8].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[8].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[9].Value = taso.PlusMinus;
                    Ruudukko.Rows[c].Cells[9].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[9].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[10].Value = new TilastoOlio(taso.PPG.ToString(), (decimal)taso.PPG, (decimal)taso.SHG, (decimal)taso.P);
                    Ruudukko.Rows[c].Cells[10].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[10].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[11].Value = new TilastoOlio(taso.SHG.ToString(), (decimal)taso.SHG, (decimal)taso.PPG, (decimal)taso.P);
                    Ruudukko.Rows[c].Cells[11].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[11].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[12].Value = new TilastoOlio(taso.Shots.ToString(), (decimal)taso.Shots, (decimal)taso.P, (decimal)taso.G);
                    Ruudukko.Rows[c].Cells[12].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[12].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    if (taso.Shots > 0)
                    {
                        Ruudukko.Rows[c].Cells[13].Value = Math.Round(((double)taso.G) * 100 / taso.Shots, 1);
                    }
                    else
                    { Ruudukko.Rows[c].Cells[13].Value = 0.0; }
                    Ruudukko.Rows[c].Cells[13].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[13].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko.Rows[c].Cells[14].Value = taso.Aika();
                    Ruudukko.Rows[c].Cells[15].Style.BackColor = Color.LightSkyBlue;
                    Ruudukko.Rows[c].Cells[15].Style.SelectionBackColor = Color.LightSkyBlue;
                    Ruudukko.Rows[c].Cells[15].Value = taso.FO();
                    Ruudukko.Rows[c].Cells[14].Style.BackColor = Color.LightSkyBlue;
                    Ruudukko.Rows[c].Cells[14].Style.SelectionBackColor = Color.LightSkyBlue;
                    Ruudukko.Rows[c].Cells[16].Value = taso.FOpros();
                    Ruudukko.Rows[c].Cells[16].Style.BackColor = Color.LightSkyBlue;
                    Ruudukko.Rows[c].Cells[16].Style.SelectionBackColor = Color.LightSkyBlue;
                    Ruudukko.Rows[c].Cells[17].Value = (Math.Round(taso.Teho(), 1)).ToString();
                    Ruudukko.Rows[c].Cells[17].Style.BackColor = Color.LightSteelBlue;
                    Ruudukko.Rows[c].Cells[17].Style.SelectionBackColor = Color.LightSteelBlue;
                    Ruudukko.Rows[c].Cells[18].Value = Math.Round(taso.STeho(), 1).ToString();
                    Ruudukko.Rows[c].Cells[18].Style.BackColor = Color.LightSteelBlue;
                    Ruudukko.Rows[c].Cells[18].Style.SelectionBackColor = Color.LightSteelBlue;
                    double shotper60 = ((((double)taso.Shots) * 60) / (taso.GP * taso.Minutes * 60)) * 389.26 - 8.2891;
                    Ruudukko.Rows[c].Cells[19].Value = Math.Round(shotper60, 0).ToString();
                    Ruudukko.Rows[c].Cells[19].Style.BackColor = Color.LightSteelBlue;
                    Ruudukko.Rows[c].Cells[19].Style.SelectionBackColor = Color.LightSteelBlue;
                }
                // Forwards totals, with the same cells and tag as the defenders' totals row.
                Ruudukko.Rows[c].HeaderCell.Value = "Total";
                Ruudukko.Rows[c].Cells[2].Value = totalGP;
                Ruudukko.Rows[c].Cells[3].Value = totalAHF;
                Ruudukko.Rows[c].Cells[5].Value = new TilastoOlio(totalG.ToString(), (decimal)totalG, (decimal)totalP, (decimal)totalGP);
                Ruudukko.Rows[c].Cells[6].Value = new TilastoOlio(totalA.ToString(), (decimal)totalP, (decimal)totalG, (decimal)totalP);
                Ruudukko.Rows[c].Cells[7].Value = new TilastoOlio(totalP.ToString(), (decimal)totalG, (decimal)totalA, (decimal)totalP);
                Ruudukko.Rows[c].Tag = "FilterRow";


                // Only GP and AHF are totalled for goalies. The other running sums are not used in
                // this loop.
                totalGP = 0;
                totalAHF = 0;
                for (c = 0; c < goalies.Count; c++)
                {
                    NHLTilastoG taso = (NHLTilastoG)goalies[c];
                    totalGP = totalGP + taso.GP;

                    // Goalies use the lower limit GPlimit2. Example: GP 5 gives round(240 / 82 =
                    // 2.93) = 3, while GP 4 gives 0.
                    if (taso.GP >= GPlimit2)
                    {
                        AHF = (int)Math.Round(((double)AHFgames) * taso.GP / totalGP2);
                    }
                    else
                    {
                        AHF = 0;
                    }
                    totalAHF = totalAHF + AHF;
                    PO = new PlayOffSysteemi();
                    PO.GP = taso.GP;
                    Ruudukko3.Rows[c].HeaderCell.Value = taso.Name();
                    // This goalie link is built like the skater links but has no target attribute.
                    string link = "<a href=\"https://www.hockey-reference.com/players/" + taso.ID.Substring(0, 1).ToLower() + "/" + taso.ID + ".html\">" + taso.Name() + "</a>";
                    Ruudukko3.Rows[c].HeaderCell.Tag = link;
                    Ruudukko3.Rows[c].Cells[0].Value = taso.NHLTeam;
                    Ruudukko3.Rows[c].Cells[0].Style.BackColor = Color.LightGray;
                    Ruudukko3.Rows[c].Cells[0].Style.SelectionBackColor = Color.LightGray;
                    Ruudukko3.Rows[c].Cells[1].Value = taso.GP;
                    Ruudukko3.Rows[c].Cells[1].Style.BackColor = Color.LightGray;
                    Ruudukko3.Rows[c].Cells[1].Style.SelectionBackColor = Color.LightGray;
                    Ruudukko3.Rows[c].Cells[2].Value = AHF;
                    Ruudukko3.Rows[c].Cells[2].Style.BackColor = Color.LightPink;
                    Ruudukko3.Rows[c].Cells[2].Style.SelectionBackColor = Color.LightPink;
                    // Unlike the skater grids, goalies always get a PlOff object from PO, even
                    // below the game limit. GP, Pros and W pass in as the three values.
                    Ruudukko3.Rows[c].Cells[3].Value = new TilastoOlio(PO.ToString(), taso.GP, taso.Pros, taso.W);
                    Ruudukko3.Rows[c].Cells[3].Style.BackColor = Color.LightPink;
                    Ruudukko3.Rows[c].Cells[3].Style.SelectionBackColor = Color.LightPink;
                    Ruudukko3.Rows[c].Cells[4].Value = taso.W;
                    Ruudukko3.Rows[c].Cells[4].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[4].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[5].Value = taso.L;
                    Ruudukko3.Rows[c].Cells[5].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[5].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[6].Value = taso.OTL;
                    Ruudukko3.Rows[c].Cells[6].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[6].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[7].Value = taso.SA;
                    Ruudukko3.Rows[c].Cells[7].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[7].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[8].Value = taso.GA;
                    Ruudukko3.Rows[c].Cells[8].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[8].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[9].Value = taso.GAA;
                    Ruudukko3.Rows[c].Cells[9].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[9].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[10].Value = taso.Pros;
                    Ruudukko3.Rows[c].Cells[10].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[10].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[11].Value = taso.SO;
                    Ruudukko3.Rows[c].Cells[11].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[11].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[12].Value = taso.PIM;
                    Ruudukko3.Rows[c].Cells[12].Style.BackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[12].Style.SelectionBackColor = Color.LightGoldenrodYellow;
                    Ruudukko3.Rows[c].Cells[13].Style.BackColor = Color.LightSteelBlue;
                    Ruudukko3.Rows[c].Cells[13].Style.SelectionBackColor = Color.LightSteelBlue;
                    Ruudukko3.Rows[c].Cells[13].Value = taso.Aika();
                    Ruudukko3.Rows[c].Cells[14].Style.BackColor = Color.LightSteelBlue;
                    Ruudukko3.Rows[c].Cells[14].Style.SelectionBackColor = Color.LightSteelBlue;
                    // IRSV is scaled to a percentage with two decimals; for example 0.9123 becomes
                    // 91.23. It was stored on each goalie by setIRSV during UpdateNhlStats.
                    decimal pros = Math.Round(100m * taso.IRSV, 2);
                    Ruudukko3.Rows[c].Cells[14].Value = pros;
                }
                // Goalie totals hold only GP and AHF.
                Ruudukko3.Rows[c].HeaderCell.Value = "Total";
                Ruudukko3.Rows[c].Cells[1].Value = totalGP;
                Ruudukko3.Rows[c].Cells[2].Value = totalAHF;
                Ruudukko3.Rows[c].Tag = "FilterRow";
                // All totals rows are tagged before these sorts run, so each Sorted handler finds
                // its row and moves it back to the end. Skaters sort by column 7 (P) and goalies
                // by column 10 (Sv%), both descending.
                Ruudukko.Sort(Ruudukko.Columns[7], System.ComponentModel.ListSortDirection.Descending);
                Ruudukko2.Sort(Ruudukko2.Columns[7], System.ComponentModel.ListSortDirection.Descending);
                Ruudukko3.Sort(Ruudukko3.Columns[10], System.ComponentModel.ListSortDirection.Descending);
            }
        }
        /// <summary>
        /// Turns one grid into an HTML table string. The header row has an empty corner cell, then
        /// each column's HeaderText on an AliceBlue background. Each body row starts with the row
        /// header, then every cell with its own background colour. Values and tags are written as
        /// raw text, which lets the anchor stored in a header cell's Tag come through as a link.
        /// </summary>
        private static string Htmlteksti(DataGridView Ruudukko)
        {
            string html = "<table border=0 cellspacing=0 cellpadding=0 style='border-top:solid gray 1.0pt;border-left:solid gray 1.0pt;border-bottom:none;border-right:none;font-family:tahoma;font-size:9pt;'>" + Environment.NewLine;
            html = html + "<tr>" + Environment.NewLine + "<th align=Center style='border-top:none;border-left:none;border-bottom:solid gray 1.0pt;border-right:solid gray 1.0pt;padding:1.5pt 1.5pt 1.5pt 1.5pt;background: #FFFFE0'></th>" + Environment.NewLine;
            foreach (DataGridViewColumn c in Ruudukko.Columns)
            {
                string colorHex = Tiedostofunktiot.HexConverter(Color.AliceBlue);
                html = html + "<th align=Center style='border-top:none;border-left:none;border-bottom:solid gray 1.0pt;border-right:solid gray 1.0pt;padding:1.5pt 1.5pt 1.5pt 1.5pt;background: " + colorHex + "'>" + c.HeaderText + "</th>" + Environment.NewLine;
            }
            html = html + "</tr>" + Environment.NewLine;
            foreach (DataGridViewRow r in Ruudukko.Rows)
            {
                html = html + "<tr>" + Environment.NewLine;
                DataGridViewRowHeaderCell rowheader = r.HeaderCell;
                int rivinumero = r.Index;
                string colorHex = "";
                // Row header cells alternate colours by row index: even rows are White and odd
                // rows are WhiteSmoke.
                if (rivinumero % 2 == 0)
                {
                    colorHex = Tiedostofunktiot.HexConverter(Color.White);
                }
                else
                {
                    colorHex = Tiedostofunktiot.HexConverter(Color.WhiteSmoke);
                }
                html = html + "<td align=Left style='border-top:none;border-left:none;border-bottom:solid gray 1.0pt;border-right:solid gray 1.0pt;padding:1.5pt 1.5pt 1.5pt 1.5pt;background: " + colorHex + "'>";
                // The Tag (the player link) wins over Value. The totals row has no Tag, so its
                // "Total" text is used.
                if (rowheader.Tag != null)
                {
                    html = html + rowheader.Tag.ToString();
                }
                else if (rowheader.Value != null)
                {
                    html = html + rowheader.Value.ToString();
                }
                html = html + "</td>" + Environment.NewLine;
                foreach (DataGridViewCell c in r.Cells)
                {
                    // Only the last row, which the Sorted handlers keep as the totals row, is
                    // affected. Its cells were given no colour in PopulateStats. Setting White
                    // here gives HexConverter a concrete colour, and it also changes that cell's
                    // style in the grid itself.
                    if (rivinumero == Ruudukko.RowCount - 1)
                    {
                        c.Style.BackColor = Color.White;
                    }
                    colorHex = Tiedostofunktiot.HexConverter(c.Style.BackColor);
                    html = html + "<td align=Center style='border-top:none;border-left:none;border-bottom:solid gray 1.0pt;border-right:solid gray 1.0pt;padding:1.5pt 1.5pt 1.5pt 1.5pt;background: " + colorHex + "'>";
                    if (c.Value != null)
                    {
                        html = html + c.Value.ToString();
                    }
                    html = html + "</td>" + Environment.NewLine;
                }
                html = html + "</tr>" + Environment.NewLine;
            }
            html = html + "</table>";
            return html;
        }
        /// <summary>
        /// Finds likely duplicate players and goalies, and lets the user review them in a dialog
        /// owned by this form. Accepted duplicates are applied to both statistics lists and saved.
        /// The button stays disabled for the whole run; the finally block re-enables it even when
        /// the user cancels or an exception is shown.
        /// </summary>
        private void TarkistaDuplikaatit_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            try
            {
                ArrayList players = Tiedostofunktiot.AHFPelaajat();
                ArrayList goalies = Tiedostofunktiot.AHFMoket();
                // The second argument separates skaters (false) from goalies (true), so both lists
                // feed one combined review.
                List<NHLPlayerMatching.Duplicate> duplicates = NHLPlayerMatching.FindDuplicates(players, false);
                duplicates.AddRange(NHLPlayerMatching.FindDuplicates(goalies, true));

                // When the review returns false, nothing is loaded, changed or saved.
                if (!NHLPlayerMatching.ReviewDuplicates(this, duplicates))
                {
                    return;
                }

                ArrayList NHLarr = Tiedostofunktiot.NHLstatistics();
                ArrayList NHLarrG = Tiedostofunktiot.NHLstatisticsG();
                // applied is the count reported in the message below.
                int applied = NHLPlayerMatching.ApplyDuplicates(duplicates, NHLarr, NHLarrG);
                // The files are saved in the directory of the assembly that defines AHFpelaaja.
                NHLPlayerMatching.Save(Path.GetDirectoryName(typeof(AHFpelaaja).Assembly.Location), players, NHLarr, goalies, NHLarrG);
                PopulateStats();
                // PerformClick raises Click only for a button that can be selected, and
                // Nappi_HTML_Click hides the button after each export. Showing it first is what
                // lets the export run again.
                Nappi_HTML.Show();
                Nappi_HTML.PerformClick();
                MessageBox.Show(this,
                    "Yhdistettiin " + applied + " hyväksyttyä duplikaattia. Alkuperäiset XML-tiedostot on varmuuskopioitu.",
                    "Duplikaattien yhdistäminen",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Duplikaattien yhdistäminen epäonnistui", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                button.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the whole download and matching on the UI thread, so the window does not respond
        /// until it finishes. Any exception is shown in a message box, and the button is re-enabled
        /// in every case.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            button1.Enabled = false;
            try
            {
                UpdateNhlStats();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "NHL-tilastojen päivitys epäonnistui", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                button1.Enabled = true;
                button1.Show();
            }
        }

        /// <summary>
        /// Downloads the season's skater and goalie pages and cuts each table row out of the raw
        /// HTML by searching for fixed markers. It builds NHLTilasto and NHLTilastoG objects, has
        /// NHLPlayerMatching plan and resolve the matches, then saves, repopulates the grids and
        /// re-exports the HTML. A change in the page layout or a missing marker makes IndexOf
        /// return -1. The resulting Substring call then throws, and button1_Click reports it.
        /// </summary>
        private void UpdateNhlStats()
        {

            ArrayList AHFdata = Tiedostofunktiot.AHFPelaajat();
            // This sets the security protocol for the whole process, not only for this client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            WebClient u = new WebClient();
            ArrayList NHLdata = new ArrayList();
            // The base address comes from the "NHLTilastojenOsoite" app setting when it exists,
            // otherwise from the fallback literal. "NHL_", KausiVuosi.Vuosi2S() and
            // "_skaters.html" are appended to it. The bytes are decoded as UTF-8.
            byte[] ek = u.DownloadData((System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["NHLTilastojenOsoite"]?.Value ?? "https://www.hockey-reference.com/leagues/") + "NHL_" + KausiVuosi.Vuosi2S() + "_skaters.html");
            string s = System.Text.Encoding.UTF8.GetString(ek);
            string nimi = "";
            string csk = "";
            string position = "";
            string nhlas = "";
            string nhlhab = "";
            string nhlhsa = "";
            string gp = "";
            string nhlpim = "";
            string nhlextra = "";
            string nhlplusminus = "";
            string nhlppg = "";
            string nhlshg = "";
            string nhlshots = "";
            string nhlvuoro = "";
            string nhlteamtmp = "";
            string time = "";
            string teamcomparecheckertmp = "";
            // Each player row carries a data-append-csv attribute. Every pass cuts s forward past
            // the fields it reads, so the loop ends once no such marker is left in what remains.
            while (s.Contains("data-append-csv="))
            {

                // Skipping 6 characters lands inside the attribute name. The next quote is then
                // the opening quote of the value, which is read as csk (the player ID used for
                // links).
                s = s.Substring(s.IndexOf("data-append-csv=") + 6);
                s = s.Substring(s.IndexOf("\"") + 1);
                csk = s.Substring(0, s.IndexOf("\""));
                s = s.Substring(s.IndexOf("csk="));
                s = s.Substring(s.IndexOf("html"));
                s = s.Substring(s.IndexOf(">") + 1);
                string etu = s.Substring(0, s.IndexOf("<"));
                etu = HttpUtility.HtmlDecode(etu).Trim();
                // The name is split at its first space into first name and the rest. A name with
                // no space makes IndexOf return -1, and Substring throws.
                string etunimi = etu.Substring(0, etu.IndexOf(" "));
                string sukunimi = etu.Substring(etu.IndexOf(" ") + 1);
                sukunimi = Tiedostofunktiot.RemoveDiacritics(sukunimi);
                nimi = Tiedostofunktiot.RemoveDiacritics(etunimi) + " " + sukunimi;
                // A row whose name equals teamcomparecheckertmp is skipped entirely. The cursor
                // then stays just after the name, and the next marker starts the next row.
                if (nimi.Equals(teamcomparecheckertmp)) { }
                else
                {

                    // If "html" appears within the next 50 characters, the team is a link and the
                    // cursor moves to that link first. Fewer than 50 remaining characters make
                    // Substring throw.
                    s = s.Substring(s.IndexOf("team_name"));
                    if (s.Substring(0, 50).Contains("html")) {
                        s = s.Substring(s.IndexOf("html"));
                    }
                    s = s.Substring(s.IndexOf(">") + 1);
                    nhlteamtmp = s.Substring(0, s.IndexOf("<"));
                    // Characters 1 and 2 of the team text are checked for "TM", as in a team text
                    // such as "2TM". When they match, the name is remembered so that later rows
                    // with the same name are skipped and only this row is kept. Team texts shorter
                    // than three characters make Substring throw.
                    if (nhlteamtmp.Substring(1, 2).Contains("TM"))
                    { teamcomparecheckertmp = nimi; }
                    s = s.Substring(s.IndexOf("pos"));
                    s = s.Substring(s.IndexOf(">") + 1);
                    position = s.Substring(0, s.IndexOf("<"));
                    // Rows with position "G" on the skater page are skipped here; goalies come
                    // from the separate page below.
                    if (!position.Equals("G"))
                    {
                        // Each field follows the same pattern: jump past the next data-stat=, then
                        // past the closing > of that cell, and read up to the next <. A <strong>
                        // within the first 10 characters (a highlighted value) is skipped as well.
                        // Fewer than 10 remaining characters make Substring throw.
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        gp = s.Substring(0, s.IndexOf("<"));
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        nhlas = s.Substring(0, s.IndexOf("<"));
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        nhlhab = s.Substring(0, s.IndexOf("<"));
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        nhlhsa = s.Substring(0, s.IndexOf("<"));
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        nhlpim = s.Substring(0, s.IndexOf("<"));
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        nhlextra = s.Substring(0, s.IndexOf("<"));
                        // A second data-stat= jump in a row skips one column without reading it.
                        // These skip counts tie the parser to the page's exact column order.
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        nhlplusminus = s.Substring(0, s.IndexOf("<"));
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        nhlppg = s.Substring(0, s.IndexOf("<"));
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        nhlshg = s.Substring(0, s.IndexOf("<"));
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        nhlshots = s.Substring(0, s.IndexOf("<"));
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        time = s.Substring(0, s.IndexOf("<"));
                        s = s.Substring(s.IndexOf("data-stat=") + 6);
                        s = s.Substring(s.IndexOf(">") + 1);
                        if (s.Substring(0, 10).Contains("<strong>"))
                        { s = s.Substring(s.IndexOf(">") + 1); }
                        nhlvuoro = s.Substring(0, s.IndexOf("<"));
                        // The constructor's argument order differs from the read order. For
                        // example, nhlshots is read after nhlshg but is passed before nhlpim, so
                        // new fields must be slotted in by parameter position.
                        NHLTilasto NHLTiedot = new NHLTilasto(nimi, csk, position, gp, nhlas, nhlhab, nhlhsa, nhlshots, nhlpim, nhlplusminus, nhlppg, nhlextra, nhlshg, nhlteamtmp, time, nhlvuoro);
                        NHLdata.Add(NHLTiedot);
                    }
                }
            }

            ArrayList NHLuudetdata = NHLdata;

            // The player list is captured under a second name before AHFdata is reassigned to the
            // goalies. Swapping these two lines would send the goalie list to the skater matching.
            ArrayList NHLExampleData = AHFdata;
            AHFdata = Tiedostofunktiot.AHFMoket();
            WebClient v = new WebClient();
            // Same address as the skater page, ending in "_goalies.html" instead.
            ek = v.DownloadData((System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["NHLTilastojenOsoite"]?.Value ?? "https://www.hockey-reference.com/leagues/") + "NHL_" + KausiVuosi.Vuosi2S() + "_goalies.html");
            NHLdata = new ArrayList();
            s = System.Text.Encoding.UTF8.GetString(ek);
            string sarake1 = "";
            string sarake2 = "";
            string sarake3 = "";
            string sarake4 = "";
            string sarake5 = "";
            string sarake6 = "";
            string sarake7 = "";
            string sarake8 = "";
            // Cleared so that a skater name remembered on the previous page cannot cause a goalie
            // row to be skipped.
            teamcomparecheckertmp = "";
            
            // Restarted at 0 for each download, so they hold only the sums of the goalies parsed
            // below.
            this.TotalGoals = 0;
            this.TotalSA = 0;
            while (s.Contains("data-append-csv="))
            {

                s = s.Substring(s.IndexOf("data-append-csv=") + 6);
                s = s.Substring(s.IndexOf("\"") + 1);
                csk = s.Substring(0, s.IndexOf("\""));
                s = s.Substring(s.IndexOf("csk="));
                s = s.Substring(s.IndexOf("html"));
                s = s.Substring(s.IndexOf(">") + 1);
                string etu = s.Substring(0, s.IndexOf("<"));
                etu = HttpUtility.HtmlDecode(etu).Trim();
                string etunimi = etu.Substring(0, etu.IndexOf(" "));
                string sukunimi = etu.Substring(etu.IndexOf(" ") + 1);
                sukunimi = Tiedostofunktiot.RemoveDiacritics(sukunimi);
                nimi = Tiedostofunktiot.RemoveDiacritics(etunimi) + " " + sukunimi;
                if (nimi.Equals(teamcomparecheckertmp)) { }
                else
                {

                    s = s.Substring(s.IndexOf("team_name"));
                    if (s.Substring(0, 50).Contains("html")) { s = s.Substring(s.IndexOf("html")); }
                    s = s.Substring(s.IndexOf(">") + 1);
                    nhlteamtmp = s.Substring(0, s.IndexOf("<"));
                    if (nhlteamtmp.Substring(1, 2).Contains("TM"))
                    { teamcomparecheckertmp = nimi; }
                    // The parse is the same as for skaters, except that no position is read and
                    // two jumps are needed to reach GP.
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf(">") + 1);
                    if (s.Substring(0, 10).Contains("<strong>"))
                    { s = s.Substring(s.IndexOf(">") + 1); }
                    gp = s.Substring(0, s.IndexOf("<"));
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf(">") + 1);
                    if (s.Substring(0, 10).Contains("<strong>"))
                    { s = s.Substring(s.IndexOf(">") + 1); }
                    sarake1 = s.Substring(0, s.IndexOf("<"));
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf(">") + 1);
                    if (s.Substring(0, 10).Contains("<strong>"))
                    { s = s.Substring(s.IndexOf(">") + 1); }
                    sarake2 = s.Substring(0, s.IndexOf("<"));
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf(">") + 1);
                    if (s.Substring(0, 10).Contains("<strong>"))
                    { s = s.Substring(s.IndexOf(">") + 1); }
                    sarake3 = s.Substring(0, s.IndexOf("<"));
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf(">") + 1);
                    if (s.Substring(0, 10).Contains("<strong>"))
                    { s = s.Substring(s.IndexOf(">") + 1); }
                    sarake4 = s.Substring(0, s.IndexOf("<"));
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf(">") + 1);
                    if (s.Substring(0, 10).Contains("<strong>"))
                    { s = s.Substring(s.IndexOf(">") + 1); }
                    sarake5 = s.Substring(0, s.IndexOf("<"));
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf(">") + 1);
                    if (s.Substring(0, 10).Contains("<strong>"))
                    { s = s.Substring(s.IndexOf(">") + 1); }
                    sarake6 = s.Substring(0, s.IndexOf("<"));
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf(">") + 1);
                    if (s.Substring(0, 10).Contains("<strong>"))
                    { s = s.Substring(s.IndexOf(">") + 1); }
                    sarake7 = s.Substring(0, s.IndexOf("<"));
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf(">") + 1);
                    if (s.Substring(0, 10).Contains("<strong>"))
                    { s = s.Substring(s.IndexOf(">") + 1); }
                    sarake8 = s.Substring(0, s.IndexOf("<"));
                    s = s.Substring(s.IndexOf("data-stat=") + 6);
                    s = s.Substring(s.IndexOf(">") + 1);
                    if (s.Substring(0, 10).Contains("<strong>"))
                    { s = s.Substring(s.IndexOf(">") + 1); }
                    nhlvuoro = s.Substring(0, s.IndexOf("<"));
                    // Penalty minutes are located by the "pen_min" text rather than by counting
                    // cells. The +6 lands inside that text, and the next > ends the cell's opening
                    // tag.
                    s = s.Substring(s.IndexOf("pen_min") + 6);
                    s = s.Substring(s.IndexOf(">") + 1);
                    if (s.Substring(0, 10).Contains("<strong>"))
                    { s = s.Substring(s.IndexOf(">") + 1); }
                    nhlpim = s.Substring(0, s.IndexOf("<"));
                    // The sarake values are passed in a different order than they were read, and
                    // these positions must match the NHLTilastoG constructor.
                    NHLTilastoG g = new NHLTilastoG(nimi, csk, sarake1, gp, sarake2, sarake3, sarake5, nhlvuoro, sarake4, sarake7, sarake6, nhlpim, sarake8, nhlteamtmp);
                    this.TotalGoals += g.GA;
                    this.TotalSA += g.SA;
                    NHLdata.Add(g);
                }
            }

            // Runs only after the whole page is parsed, because setIRSV needs the league-wide SA
            // and goal totals. Inserting apu after index i and then removing index i puts apu in
            // that slot without changing the order. If NHLTilastoG is a value type, this step is
            // what stores the updated copy. Walking backward leaves the indexes still to be
            // visited unchanged.
            for (int i = NHLdata.Count - 1; i > -1; i = i - 1)
            {
                NHLTilastoG apu = (NHLTilastoG)NHLdata[i];
                apu.setIRSV(TotalSA, TotalGoals);
                NHLdata.Insert(i + 1, apu);
                NHLdata.RemoveAt(i);
            }

            ArrayList NHLmoetdata = NHLdata;
            ArrayList NHLExampleDataG = AHFdata;
            // The row plans are built for skaters (false) and goalies (true) and resolved in one
            // dialog. A false result from Resolve returns before anything is saved or redrawn.
            List<NHLPlayerMatching.Row> rows = NHLPlayerMatching.Plan(NHLuudetdata, NHLExampleData, false);
            rows.AddRange(NHLPlayerMatching.Plan(NHLmoetdata, NHLExampleDataG, true));
            if (!NHLPlayerMatching.Resolve(this, rows))
            {
                return;
            }

            // Saves to the executing assembly's directory, with players, skater stats, goalies and
            // goalie stats in that argument order. The grids are then rebuilt and the HTML export
            // is re-run, which is possible because the button is shown first.
            NHLPlayerMatching.Save(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), NHLExampleData, NHLuudetdata, NHLExampleDataG, NHLmoetdata);
            this.PopulateStats();
            this.Nappi_HTML.Show();
            this.Nappi_HTML.PerformClick();

        }
        /// <summary>
        /// Returns the part of path before its last backslash; for example, "C:\\a\\b.exe" gives
        /// "C:\\a". A null path returns null, and a path with no backslash makes Substring(0, -1)
        /// throw.
        /// </summary>
        public string GetFileLocation(string path)
        {
            if (path == null)
            {
                return null;
            }
            int index = path.LastIndexOf("\\");
            return path.Substring(0, index);
        }

        /// <summary>
        /// Wraps a group title as a bold, dark red heading followed by a line break.
        /// </summary>
        private static string Otsake(string pelaajaryhmaotsikko)
        {
            return "<b><font size=2 face=Tahoma color=#880000>" + pelaajaryhmaotsikko + "</font></b><br>" + Environment.NewLine;
        }
        /// <summary>
        /// Builds a timestamp and exports every team's three grids to one HTML file. For each team
        /// it sets SelectedIndex, which runs PopulateStats through the change handler, and then
        /// reads the refreshed grids. When the index already equals i, no event fires, but the
        /// grids then already show that team. After the loop the combo box is left on the last
        /// team.
        /// </summary>
        private void Nappi_HTML_Click(object sender, EventArgs e)
        {
            DateTime time = DateTime.Now;
            string day = "";
            // Maps the weekday to a two-letter label; Sunday falls to the last branch.
            if (time.DayOfWeek == DayOfWeek.Monday)
            {
                day = "MA";
            }
            else if (time.DayOfWeek == DayOfWeek.Tuesday)
            {
                day = "TI";
            }
            else if (time.DayOfWeek == DayOfWeek.Wednesday)
            {
                day = "KE";
            }
            else if (time.DayOfWeek == DayOfWeek.Thursday)
            {
                day = "TO";
            }
            else if (time.DayOfWeek == DayOfWeek.Friday)
            {
                day = "PE";
            }
            else if (time.DayOfWeek == DayOfWeek.Saturday)
            {
                day = "LA";
            }
            else
            {
                day = "SU";
            }
            string minutes = time.Minute.ToString();
            // Only minutes are zero-padded, so 9 hours and 7 minutes shows as "9:07". Day, month
            // and hour are not padded.
            if (time.Minute < 10)
            {
                minutes = "0" + minutes;
            }
            day = day + " " + time.Day + "." + time.Month + "." + time.Year + " klo " + time.Hour + ":" + minutes + "<br><br>";
            string html = "<? xml version = '1.0' encoding = 'ISO-8859-1' ?>" + Environment.NewLine + "NHL-tilastot paivitetty " + day + " <br><br>" + Environment.NewLine;
            for (int i = 0; i < JoukkueLista.Items.Count; i++)
            {
                JoukkueLista.SelectedIndex = i;
                // Each team's block lists defensemen, forwards and goalies in that order.
                html = html + "<font size=5>" + JoukkueLista.SelectedItem.ToString() + "</font><br><br>" + Environment.NewLine;
                html = html + Otsake("Defensemen");
                html = html + Htmlteksti(Ruudukko2) + "<br>";
                html = html + Otsake("Forwards");
                html = html + Htmlteksti(Ruudukko) + "<br>";
                html = html + Otsake("Goalies");
                html = html + Htmlteksti(Ruudukko3) + "<br><br><br>";
            }


            // This is a relative path, so the file lands in the process's current working
            // directory, and File.WriteAllText overwrites any existing file.
            File.WriteAllText("NHLstatistics.html", html);
            Nappi_HTML.Hide();
        }


        /// <summary>
        /// Releases the designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. A top panel of fixed 35-pixel height holds button1 and JoukkueLista on
        /// the left and Nappi_HTML on the right. Below it, nested horizontal splits stack Ruudukko2
        /// (defenders), Ruudukko (forwards) and Ruudukko3 (goalies), and the goalie panel keeps a
        /// fixed size when the window is resized. The grids do not let users add or delete rows,
        /// and each grid's selection colours equal its normal colours.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NHLstats));
            this.Ruudukko = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Nappi_HTML = new System.Windows.Forms.Button();
            this.JoukkueLista = new System.Windows.Forms.ComboBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.Ruudukko2 = new System.Windows.Forms.DataGridView();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.Ruudukko3 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.Ruudukko)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ruudukko2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ruudukko3)).BeginInit();
            this.SuspendLayout();
            // 
            // Ruudukko
            // 
            this.Ruudukko.AllowUserToAddRows = false;
            this.Ruudukko.AllowUserToDeleteRows = false;
            this.Ruudukko.AllowUserToResizeColumns = false;
            this.Ruudukko.AllowUserToResizeRows = false;
            this.Ruudukko.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Ruudukko.DefaultCellStyle = dataGridViewCellStyle1;
            this.Ruudukko.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ruudukko.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Ruudukko.Location = new System.Drawing.Point(0, 0);
            this.Ruudukko.Name = "Ruudukko";
            this.Ruudukko.Size = new System.Drawing.Size(1121, 389);
            this.Ruudukko.TabIndex = 0;
            this.Ruudukko.TabStop = false;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Left;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(195, 35);
            this.button1.TabIndex = 1;
            this.button1.Text = "Lataa NHL-tilastot (kestää hiukan)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Nappi_HTML);
            this.splitContainer1.Panel1.Controls.Add(this.JoukkueLista);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1121, 827);
            this.splitContainer1.SplitterDistance = 35;
            this.splitContainer1.TabIndex = 2;
            // 
            // Nappi_HTML
            // 
            this.Nappi_HTML.Dock = System.Windows.Forms.DockStyle.Right;
            this.Nappi_HTML.Location = new System.Drawing.Point(1046, 0);
            this.Nappi_HTML.Name = "Nappi_HTML";
            this.Nappi_HTML.Size = new System.Drawing.Size(75, 35);
            this.Nappi_HTML.TabIndex = 3;
            this.Nappi_HTML.Text = "HTML";
            this.Nappi_HTML.UseVisualStyleBackColor = true;
            this.Nappi_HTML.Click += new System.EventHandler(this.Nappi_HTML_Click);
            // 
            // JoukkueLista
            // 
            this.JoukkueLista.Dock = System.Windows.Forms.DockStyle.Left;
            this.JoukkueLista.DropDownHeight = 166;
            this.JoukkueLista.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.JoukkueLista.FormattingEnabled = true;
            this.JoukkueLista.IntegralHeight = false;
            this.JoukkueLista.Location = new System.Drawing.Point(195, 0);
            this.JoukkueLista.MaxDropDownItems = 28;
            this.JoukkueLista.Name = "JoukkueLista";
            this.JoukkueLista.Size = new System.Drawing.Size(197, 21);
            this.JoukkueLista.TabIndex = 2;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.Ruudukko2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(1121, 788);
            this.splitContainer2.SplitterDistance = 237;
            this.splitContainer2.TabIndex = 1;
            // 
            // Ruudukko2
            // 
            this.Ruudukko2.AllowUserToAddRows = false;
            this.Ruudukko2.AllowUserToDeleteRows = false;
            this.Ruudukko2.AllowUserToResizeColumns = false;
            this.Ruudukko2.AllowUserToResizeRows = false;
            this.Ruudukko2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Ruudukko2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Ruudukko2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ruudukko2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Ruudukko2.Location = new System.Drawing.Point(0, 0);
            this.Ruudukko2.Name = "Ruudukko2";
            this.Ruudukko2.Size = new System.Drawing.Size(1121, 237);
            this.Ruudukko2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.Ruudukko);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.Ruudukko3);
            this.splitContainer3.Size = new System.Drawing.Size(1121, 547);
            this.splitContainer3.SplitterDistance = 389;
            this.splitContainer3.TabIndex = 1;
            // 
            // Ruudukko3
            // 
            this.Ruudukko3.AllowUserToAddRows = false;
            this.Ruudukko3.AllowUserToDeleteRows = false;
            this.Ruudukko3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Ruudukko3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Ruudukko3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ruudukko3.Location = new System.Drawing.Point(0, 0);
            this.Ruudukko3.Name = "Ruudukko3";
            this.Ruudukko3.Size = new System.Drawing.Size(1121, 154);
            this.Ruudukko3.TabIndex = 0;
            // 
            // NHLstats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 827);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NHLstats";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NHLstats";
            ((System.ComponentModel.ISupportInitialize)(this.Ruudukko)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ruudukko2)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ruudukko3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
