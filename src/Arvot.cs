/*
 * Shows skaters and goalies in two read-only grids, filtered by a team chosen in a combo box and,
 * for skaters, by four position checkboxes. It can also recompute each skater's stored value
 * string by counting outcomes over every combination of four dice. The constructor loads teams,
 * players and goalies through Tiedostofunktiot, splits each player's MuutArvot string into
 * parallel lists indexed like Pelaajat, and fills both grids. Changing the team or any checkbox
 * rebuilds both grids from those lists. After the ArvojenLaskenta dialog in ARLA returns OK, the
 * Laskenta button rewrites MuutArvot and INS on the players, reparses the lists and redraws the
 * player grid. Clicking a row opens a detail dialog for the player or goalie named in it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{
    public class Arvot : Form
    {
        private IContainer components;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private DataGridView Ruutu_Moket;
        private DataGridView Ruutu_Pelaajat;
        internal ComboBox Menu_Joukkueet;

        /// <summary>
        /// N through INS each get one entry per player from PelaajienArvoLaitto, in Pelaajat order.
        /// LyoPelaajat reads entry i for Pelaajat[i], so these lists must keep the same order as
        /// Pelaajat.
        /// </summary>
        private ArrayList N = new ArrayList();
        private ArrayList P = new ArrayList();
        private ArrayList S = new ArrayList();
        private ArrayList D = new ArrayList();
        private ArrayList SH = new ArrayList();
        private ArrayList PC = new ArrayList();
        private ArrayList IF = new ArrayList();
        private ArrayList PN = new ArrayList();
        private ArrayList IN = new ArrayList();
        private ArrayList INS = new ArrayList();
        private ArrayList RT = new ArrayList();
        private ArrayList HI = new ArrayList();
        private ArrayList HP = new ArrayList();
        private ArrayList VP = new ArrayList();
        private ArrayList BA = new ArrayList();
        /// <summary>
        /// Position label per player built by PelaajienArvoLaitto, for example "C/RW" or "F/D";
        /// LyoPelaajat reads it by the player's index in Pelaajat.
        /// </summary>
        private ArrayList Pos = new ArrayList();
        /// <summary>
        /// Per-player text from Arvorivi with its first three characters removed, shown in the
        /// grid's Extra column.
        /// </summary>
        private ArrayList Extra = new ArrayList();
        private CheckBox Ruksi_D;
        private CheckBox Ruksi_LW;
        /// <summary>
        /// Loaded once in the constructor as Player and Goalie objects and cast back on every read;
        /// button1_Click changes the Player objects in place.
        /// </summary>
        private ArrayList Pelaajat;
        private ArrayList Maalivahdit;
        /// <summary>
        /// Created once with the form, so every click of Laskenta shows this same dialog instance
        /// and reads its controls afterwards.
        /// </summary>
        internal ArvojenLaskenta ARLA = new ArvojenLaskenta();
        private Button Nappi_Poistu;
        private CheckBox Ruksi_RW;
        private CheckBox Ruksi_C;
        private Button Laskenta;

        public Arvot()
        {
            InitializeComponent();
            // Luetaan joukkueet
            ArrayList tiim = Tiedostofunktiot.JoukkueetJaEIJ();
            // Index 0 becomes the text "Kaikki joukkueet", so SelectedIndex 0 means every team.
            // All later entries are cast to Joukkue by the grid-filling methods.
            tiim.Insert(0, "Kaikki joukkueet");
            Menu_Joukkueet.DataSource = tiim;
            // This selection is made before SelectedValueChanged is subscribed below, so it cannot
            // start a grid rebuild before Pelaajat and Maalivahdit are loaded.
            Menu_Joukkueet.SelectedIndex = 0;

            // Luetaan pelaajat
            Pelaajat = Tiedostofunktiot.Pelaajat();
            // Both lists must be loaded before PelaajienArvoLaitto and the grid fills below, which
            // index into them.
            Maalivahdit = Tiedostofunktiot.Maalivahdit();

            // Asetetaan pelaajien ominaisuudet näkyviin
            Ruutu_Pelaajat.ColumnCount = 22;
            Ruutu_Pelaajat.CellClick += Ruutu_Pelaajat_CellClick;
            Ruutu_Moket.CellClick += Ruutu_Moket_CellClick;
            // The parsed lists have to exist before LyoPelaajat runs, because it reads them by
            // player index.
            PelaajienArvoLaitto();

            Nappi_Poistu.Click += Nappi_Poistu_Click;

            // Tapahtumahallinta
            Menu_Joukkueet.SelectedValueChanged += Menu_Joukkueet_SelectedValueChanged;
            // All four checkboxes share the team handler, so toggling any of them rebuilds both
            // grids, although only the player grid looks at the boxes.
            Ruksi_C.CheckedChanged += Menu_Joukkueet_SelectedValueChanged;
            Ruksi_LW.CheckedChanged += Menu_Joukkueet_SelectedValueChanged;
            Ruksi_RW.CheckedChanged += Menu_Joukkueet_SelectedValueChanged;
            Ruksi_D.CheckedChanged += Menu_Joukkueet_SelectedValueChanged;

            // First fill of both grids; the handlers above are not raised during construction.
            LyoPelaajat();
            LyoMaalivahdit();
        }

        /// <summary>
        /// Rebuilds N through INS as new lists on each call and appends to Pos and Extra. For each
        /// player it reads thirteen integers from MuutArvot in order, takes BA and INS from the
        /// player's own properties, and derives a position label from the player's position flags.
        /// </summary>
        private void PelaajienArvoLaitto()
        {
            N = new ArrayList();
            P = new ArrayList();
            S = new ArrayList();
            D = new ArrayList();
            SH = new ArrayList();
            PC = new ArrayList();
            IF = new ArrayList();
            PN = new ArrayList();
            IN = new ArrayList();
            RT = new ArrayList();
            HI = new ArrayList();
            HP = new ArrayList();
            VP = new ArrayList();
            BA = new ArrayList();
            INS = new ArrayList();
            for (int i = 0; i < Pelaajat.Count; i++)
            {
                // Each pass adds exactly one entry to every list, which keeps index i aligned with
                // Pelaajat[i].
                Player P1 = (Player)Pelaajat[i];
                {
                    string Arvot = P1.MuutArvot;
                    Arvot = Arvot.Trim();
                    // Trace for "25  40  9 ...": after Trim, IndexOf(" ") is 2, so "25" goes to
                    // String2Int and N gets 25. Substring from the space keeps "  40  9 ...", and
                    // Trim leaves "40  9 ..." for the next read. Each of the thirteen values needs
                    // a space after it, because IndexOf returning -1 makes Substring(0, -1) throw
                    // ArgumentOutOfRangeException.
                    N.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    P.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    S.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    D.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    SH.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    PC.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    IF.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    PN.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    IN.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    RT.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    HI.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    HP.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    VP.Add(String2Int(Arvot.Substring(0, Arvot.IndexOf(" "))));
                    Arvot = Arvot.Substring(Arvot.IndexOf(" "));
                    Arvot = Arvot.Trim();
                    // BA and INS do not come from MuutArvot; they are copied from properties on
                    // the player, which button1_Click may have set.
                    BA.Add(P1.BA);
                    INS.Add(P1.INS);

                    string Pelipaikat = "";

                    bool Puusta = false;
                    // The checks go from the widest forward combination down, so a player with
                    // LW(), C() and RW() all true gets "F" and never reaches "C/LW". LW() with
                    // RW() but not C() gives "W".
                    if (P1.LW() && P1.C() && P1.RW())
                    {
                        Pelipaikat = "F";
                        Puusta = true;
                    }
                    else if (P1.LW() && P1.RW())
                    {
                        Pelipaikat = "W";
                        Puusta = true;
                    }
                    else if (P1.LW() && P1.C())
                    {
                        Pelipaikat = "C/LW";
                        Puusta = true;
                    }
                    else if (P1.RW() && P1.C())
                    {
                        Pelipaikat = "C/RW";
                        Puusta = true;
                    }
                    else if (P1.LW())
                    {
                        Pelipaikat = "LW";
                        Puusta = true;
                    }
                    else if (P1.C())
                    {
                        Pelipaikat = "C";
                        Puusta = true;
                    }
                    else if (P1.RW())
                    {
                        Pelipaikat = "RW";
                        Puusta = true;
                    }

                    string Kaistat = "";
                    bool Linja = false;

                    // LD() and RD() both true give "D", otherwise whichever one is true.
                    if (P1.LD() && P1.RD())
                    {
                        Kaistat = "D";
                        Linja = true;
                    }
                    else if (P1.LD())
                    {
                        Kaistat = "LD";
                        Linja = true;
                    }
                    else if (P1.RD())
                    {
                        Kaistat = "RD";
                        Linja = true;
                    }

                    // Forward and defence labels join with a slash. For example, C() and RD() true
                    // give "C/RD", only LD() gives "LD", and a player with none of the five flags
                    // gets an empty string.
                    if (Puusta && Linja)
                    {
                        Pelipaikat = Pelipaikat + "/" + Kaistat;
                    }
                    else if (Linja)
                    {
                        Pelipaikat = Kaistat;
                    }
                    Pos.Add(Pelipaikat);
                    // Substring(3) drops the first three characters, so an Arvorivi shorter than
                    // three characters throws here.
                    Extra.Add(P1.Arvorivi.Substring(3));
                }
            }
        }

        /// <summary>
        /// The row is matched by the name in column 0 because the grid is sorted and filtered, so a
        /// row index does not equal an index in Pelaajat. RowIndex -1 is a header click and is
        /// ignored. The cast of e works because this handler is attached to CellClick.
        /// </summary>
        private void Ruutu_Pelaajat_CellClick(object sender, EventArgs e)
        {
            if (Ruutu_Pelaajat.SelectedCells.Count > 0 && ((DataGridViewCellEventArgs)e).RowIndex > -1)
            {
                int index = Ruutu_Pelaajat.SelectedCells[0].RowIndex;
                string Palikka = Ruutu_Pelaajat.Rows[index].Cells[0].Value.ToString();
                Player PPP = new Player();
                bool PPO = false;
                // The loop has no break, so when two players share a name the last one in Pelaajat
                // is shown.
                for (int i = 0; i < Pelaajat.Count; i++)
                {
                    Player P1 = (Player)Pelaajat[i];
                    if (P1.Name() == Palikka)
                    {
                        PPP = P1;
                        PPO = true;
                    }
                }

                // If no name matches, no dialog opens.
                if (PPO == true)
                {
                    PelaajaNaytto win = new PelaajaNaytto(PPP);
                    win.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same name lookup as for players, over Maalivahdit, opening MokkeNaytto for the matched
        /// goalie.
        /// </summary>
        private void Ruutu_Moket_CellClick(object sender, EventArgs e)
        {
            if (Ruutu_Moket.SelectedCells.Count > 0 && ((DataGridViewCellEventArgs)e).RowIndex > -1)
            {
                int index = Ruutu_Moket.SelectedCells[0].RowIndex;
                string Palikka = Ruutu_Moket.Rows[index].Cells[0].Value.ToString();
                Goalie PPP = new Goalie();
                bool PPO = false;
                for (int i = 0; i < Maalivahdit.Count; i++)
                {
                    Goalie P1 = (Goalie)Maalivahdit[i];
                    if (P1.Name() == Palikka)
                    {
                        PPP = P1;
                        PPO = true;
                    }
                }

                if (PPO == true)
                {
                    MokkeNaytto win = new MokkeNaytto(PPP);
                    win.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Keeps only the text before the first space, then splits it at the first "." or, failing
        /// that, at ",". Both parts go through String2Int, and the fraction is scaled by its digit
        /// count, so leading zeros count. For example, "0.05" gives Etupuoli 0, Takapuoli 5 and
        /// Desimaalit 2, so the result is 0 + 5 / 10^2 = 0.05, and "12,5" gives 12.5.
        /// </summary>
        private static decimal String2Decimal(string Teksti)
        {
            Teksti = Teksti.Trim();

            if (Teksti.Contains(" "))
            {
                Teksti = Teksti.Substring(0, Teksti.IndexOf(" "));
            }

            int Etupuoli = 0;
            int Takapuoli = 0;
            int Desimaalit = 0;
            if (Teksti.Contains("."))
            {
                Etupuoli = String2Int(Teksti.Substring(0, Teksti.IndexOf(".")));
                Takapuoli = String2Int(Teksti.Substring(Teksti.IndexOf(".") + 1));
                Desimaalit = Teksti.Substring(Teksti.IndexOf(".") + 1).Length;
            }
            else if (Teksti.Contains(","))
            {
                Etupuoli = String2Int(Teksti.Substring(0, Teksti.IndexOf(",")));
                Takapuoli = String2Int(Teksti.Substring(Teksti.IndexOf(",") + 1));
                Desimaalit = Teksti.Substring(Teksti.IndexOf(",") + 1).Length;
            }
            return Etupuoli + (decimal)Takapuoli / (decimal)Math.Pow(10, Desimaalit);
        }

        /// <summary>
        /// Keeps the text before the first space and walks it right to left. Each digit is
        /// multiplied by Kerrin, which grows tenfold only when a digit is used, so non-digit
        /// characters are skipped. For example, "1a2" gives 2 + 10 * 1 = 12, and an empty string
        /// gives 0.
        /// </summary>
        private static int String2Int(string Teksti)
        {
            Teksti = Teksti.Trim();

            if (Teksti.Contains(" "))
            {
                Teksti = Teksti.Substring(0, Teksti.IndexOf(" "));
            }

            int Apuvari = 0;
            int Kerrin = 1;
            for (int i = Teksti.Length - 1; i >= 0; i--)
            {
                if (char.IsNumber(Teksti, i))
                {
                    Apuvari = Apuvari + Kerrin * (int)char.GetNumericValue(Teksti, i);
                    Kerrin = 10 * Kerrin;
                }
            }
            return Apuvari;
        }

        /// <summary>
        /// Handles both the team combo box and the four position checkboxes.
        /// </summary>
        private void Menu_Joukkueet_SelectedValueChanged(object sender, EventArgs e)
        {
            LyoPelaajat();
            LyoMaalivahdit();
        }

        /// <summary>
        /// Setting DialogResult ends ShowDialog for the caller with OK, and then the form is
        /// disposed.
        /// </summary>
        private void Nappi_Poistu_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Dispose();
        }

        /// <summary>
        /// Clears rows and columns, rebuilds seven columns, adds one row per goalie that passes the
        /// team filter, and sorts by name. The position checkboxes play no part here. With no
        /// selection (SelectedIndex -1) the grid stays empty.
        /// </summary>
        private void LyoMaalivahdit()
        {
            Ruutu_Moket.Rows.Clear();
            Ruutu_Moket.Columns.Clear();

            Ruutu_Moket.ColumnCount = 7;
            Ruutu_Moket.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Ruutu_Moket.Columns[0].Name = "Goalie";
            Ruutu_Moket.Columns[1].Name = "Team";
            Ruutu_Moket.Columns[2].Name = "Pos";
            Ruutu_Moket.Columns[3].Name = "GP";
            Ruutu_Moket.Columns[4].Name = "AHFGP";
            Ruutu_Moket.Columns[5].Name = "SV%";
            Ruutu_Moket.Columns[6].Name = "IRSV%";

            bool Kaikki = false;
            if (Menu_Joukkueet.SelectedIndex == 0)
            {
                Kaikki = true;
            }
            if (Menu_Joukkueet.SelectedIndex > -1)
            {
                for (int i = 0; i < Maalivahdit.Count; i++)
                {
                    Goalie Lollero = (Goalie)Maalivahdit[i];

                    decimal SVx;

                    // The ratio is printed and parsed back, then scaled to a percentage: 0.9154
                    // becomes 91.54. ToString follows the current culture, which may write either
                    // separator, and String2Decimal accepts both "." and ",".
                    SVx = String2Decimal(Lollero.SVPC.ToString()) * 100;
                    SVx = Math.Round(SVx, 2);

                    decimal SVy;

                    SVy = String2Decimal(Lollero.IRPC.ToString()) * 100;
                    SVy = Math.Round(SVy, 2);

                    // The || chain short-circuits at index 0, where the item is the "Kaikki
                    // joukkueet" string, so the cast to Joukkue only runs for real team entries.
                    if (Kaikki || Menu_Joukkueet.SelectedIndex == 0 || ((Joukkue)Menu_Joukkueet.SelectedItem).Lyhytnimi == Lollero.NykyinenJoukkue.Lyhytnimi)
                    {
                        // One TilastoOlio per column, in column order; the array length must match
                        // ColumnCount above.
                        TilastoOlio[] Dea = new TilastoOlio[7];
                        Dea[0] = new TilastoOlio(Lollero.Name(), Lollero.Name(), 0m, 0m);
                        Dea[1] = new TilastoOlio(Lollero.NykyinenJoukkue.Lyhytnimi, Lollero.NykyinenJoukkue.Lyhytnimi, 0m, 0m);
                        Dea[2] = new TilastoOlio("G", "G", 0m, 0m);
                        Dea[3] = new TilastoOlio(Lollero.GP.ToString(), Lollero.GP, 0m, 0m);
                        Dea[4] = new TilastoOlio(Lollero.AHFGP().ToString(), Lollero.AHFGP(), Lollero.GP, 0m);
                        Dea[5] = new TilastoOlio(SVx.ToString(), SVx, Lollero.GP, 0m);
                        Dea[6] = new TilastoOlio(SVy.ToString(), SVy, Lollero.GP, 0m);

                        Ruutu_Moket.Rows.Add(Dea);
                    }
                }
            }

            // Rows are sorted by name after filling, which is why the click handlers look rows up
            // by name.
            Ruutu_Moket.Sort(Ruutu_Moket.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Rebuilds 24 columns with fill weights: name 350, team and position 150, Extra 300, and
        /// the DataGridView default of 100 for the rest. It then adds one row per player that
        /// passes both the team filter and the position checkboxes, and sorts by name.
        /// </summary>
        private void LyoPelaajat()
        {
            Ruutu_Pelaajat.Rows.Clear();
            Ruutu_Pelaajat.Columns.Clear();

            Ruutu_Pelaajat.ColumnCount = 24;
            Ruutu_Pelaajat.Columns[0].FillWeight = 350;
            Ruutu_Pelaajat.Columns[1].FillWeight = 150;
            Ruutu_Pelaajat.Columns[2].FillWeight = 150;
            Ruutu_Pelaajat.Columns[23].FillWeight = 300;
            Ruutu_Pelaajat.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Ruutu_Pelaajat.Columns[0].Name = "Player";
            Ruutu_Pelaajat.Columns[1].Name = "Team";
            Ruutu_Pelaajat.Columns[2].Name = "Pos";
            Ruutu_Pelaajat.Columns[3].Name = "GP";
            Ruutu_Pelaajat.Columns[4].Name = "AHFGP";
            Ruutu_Pelaajat.Columns[5].Name = "MP";
            Ruutu_Pelaajat.Columns[6].Name = "Df";
            Ruutu_Pelaajat.Columns[7].Name = "C";
            Ruutu_Pelaajat.Columns[8].Name = "N";
            Ruutu_Pelaajat.Columns[9].Name = "P";
            Ruutu_Pelaajat.Columns[10].Name = "S";
            Ruutu_Pelaajat.Columns[11].Name = "D";
            Ruutu_Pelaajat.Columns[12].Name = "SH";
            Ruutu_Pelaajat.Columns[13].Name = "PC";
            Ruutu_Pelaajat.Columns[14].Name = "IF";
            Ruutu_Pelaajat.Columns[15].Name = "PN";
            Ruutu_Pelaajat.Columns[16].Name = "IN";
            Ruutu_Pelaajat.Columns[17].Name = "INS";
            Ruutu_Pelaajat.Columns[18].Name = "RT";
            Ruutu_Pelaajat.Columns[19].Name = "HI";
            Ruutu_Pelaajat.Columns[20].Name = "HP";
            Ruutu_Pelaajat.Columns[21].Name = "VP";
            Ruutu_Pelaajat.Columns[22].Name = "BA";
            Ruutu_Pelaajat.Columns[23].Name = "Extra";

            bool Kaikki = false;
            if (Menu_Joukkueet.SelectedIndex == 0)
            {
                Kaikki = true;
            }
            if (Menu_Joukkueet.SelectedIndex > -1)
            {
                for (int i = 0; i < Pelaajat.Count; i++)
                {
                    Player Palikka = (Player)Pelaajat[i];
                    if (Kaikki || Menu_Joukkueet.SelectedIndex == 0 || ((Joukkue)Menu_Joukkueet.SelectedItem).Lyhytnimi == Palikka.NykyinenJoukkue.Lyhytnimi)
                    {
                        // A player appears if any checked box matches one of its flags. With only
                        // D checked, the grid shows players with LD() or RD(). With every box
                        // cleared, it shows no rows.
                        if ((Ruksi_D.Checked && (Palikka.LD() || Palikka.RD())) || (Ruksi_LW.Checked && Palikka.LW()) || (Ruksi_C.Checked && Palikka.C()) || (Ruksi_RW.Checked && Palikka.RW()))
                        {
                            // Cells follow the column order set above, so adding or moving a
                            // column means changing both places. Every list is read at i, the
                            // index in Pelaajat, not at a row number.
                            TilastoOlio[] Dea = new TilastoOlio[24];
                            Dea[0] = new TilastoOlio(Palikka.Name(), Palikka.Name(), 0m, 0m);
                            Dea[1] = new TilastoOlio(Palikka.NykyinenJoukkue.Lyhytnimi, Palikka.NykyinenJoukkue.Lyhytnimi, 0m, 0m);
                            Dea[2] = new TilastoOlio((string)Pos[i], (string)Pos[i], 0m, 0m);
                            Dea[3] = new TilastoOlio(Palikka.GP.ToString(), Palikka.GP, Palikka.MIN, 0m);
                            Dea[4] = new TilastoOlio(Palikka.AHFGP().ToString(), Palikka.AHFGP(), Palikka.GP, Palikka.MIN);
                            Dea[5] = new TilastoOlio(Palikka.MIN.ToString(), Palikka.MIN, Palikka.GP, 0m);
                            Dea[6] = new TilastoOlio(Palikka.D().ToString(), Palikka.D(), Palikka.Cl(), 0m);
                            Dea[7] = new TilastoOlio(Palikka.Cl().ToString(), Palikka.Cl(), Palikka.D(), 0m);
                            Dea[8] = new TilastoOlio(((int)N[i]).ToString(), (int)N[i], (int)SH[i], (int)HI[i]);
                            Dea[9] = new TilastoOlio(((int)P[i]).ToString(), (int)P[i], (int)SH[i], (int)HI[i]);
                            Dea[10] = new TilastoOlio(((int)S[i]).ToString(), (int)S[i], (int)SH[i], (int)HI[i]);
                            Dea[11] = new TilastoOlio(((int)D[i]).ToString(), (int)D[i], (int)SH[i], (int)HI[i]);
                            Dea[12] = new TilastoOlio(((int)SH[i]).ToString(), (int)SH[i], (int)HI[i], (int)N[i]);
                            Dea[13] = new TilastoOlio(((int)PC[i]).ToString(), (int)PC[i], (int)SH[i], (int)HI[i]);
                            Dea[14] = new TilastoOlio(((int)IF[i]).ToString(), (int)IF[i], (int)SH[i], (int)HI[i]);
                            Dea[15] = new TilastoOlio(((int)PN[i]).ToString(), (int)PN[i], (int)SH[i], (int)HI[i]);
                            Dea[16] = new TilastoOlio(((int)IN[i]).ToString(), (int)IN[i], (int)SH[i], (int)HI[i]);
                            Dea[17] = new TilastoOlio(((int)INS[i]).ToString(), (int)INS[i], (int)SH[i], (int)HI[i]);
                            Dea[18] = new TilastoOlio(((int)RT[i]).ToString(), (int)RT[i], (int)SH[i], (int)HI[i]);
                            Dea[19] = new TilastoOlio(((int)HI[i]).ToString(), (int)HI[i], (int)SH[i], (int)N[i]);
                            Dea[20] = new TilastoOlio(((int)HP[i]).ToString(), (int)HP[i], (int)SH[i], (int)HI[i]);
                            Dea[21] = new TilastoOlio(((int)VP[i]).ToString(), (int)VP[i], (int)SH[i], (int)HI[i]);
                            Dea[22] = new TilastoOlio(((int)BA[i]).ToString(), (int)BA[i], (int)SH[i], (int)HI[i]);
                            Dea[23] = new TilastoOlio((string)Extra[i], (string)Extra[i], (int)SH[i], (int)HI[i]);

                            Ruutu_Pelaajat.Rows.Add(Dea);
                        }
                    }
                }
            }

            // Sorting by name keeps the row lookup in Ruutu_Pelaajat_CellClick working.
            Ruutu_Pelaajat.Sort(Ruutu_Pelaajat.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Runs only after ARLA returns OK. For each player it enumerates every dice combination,
        /// builds an own-side and an opponent-side KiekkoPelaajalla from the dialog settings, and
        /// counts result types along with four Veto checks and penalty codes. It then writes the
        /// scaled counts into MuutArvot and INS. It may also change BA.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ARLA.ShowDialog();

            if (ARLA.DialogResult == DialogResult.OK)
            {
                // FD feeds the first three entries of Darvot and DD the last two.
                int EDK = (int)ARLA.FD.Value;
                int FDK = (int)ARLA.DD.Value;
                for (int i = 0; i < Pelaajat.Count; i++)
                {
                    Player P1 = (Player)Pelaajat[i];

                    int VastustajanMaalit = 0;
                    int OmatMaalit = 0;
                    int OmatKarkaavat = 0;
                    int VastustajanKarkaavat = 0;
                    int MolempienKarkaavat = 0;
                    int VastustajanTorjunnat = 0;
                    int Rikkinaiset = 0;
                    int Laukaukset = 0;
                    int AlivoimaVaarat = 0;
                    int Pysahtyneet = 0;
                    int TasaVaarat = 0;
                    int YlivoimaVaarat = 0;
                    int PuolustajanVaarat = 0;
                    int NeljastoistaKentta = 0;
                    int Heitot = 0;
                    int Rikkeet = 0;

                    // Defence flags are checked first, so a player with both C() and LD() true is
                    // treated as Puolustaja. A player with none of LD(), RD(), C() and RW() true,
                    // such as an LW()-only player, stays Laituri.
                    Paikka PelaajanPaikka = Paikka.Laituri;
                    if (P1.LD() || P1.RD())
                    {
                        PelaajanPaikka = Paikka.Puolustaja;
                    }
                    else if (P1.C())
                    {
                        PelaajanPaikka = Paikka.KentanKeski;
                    }
                    else if (P1.RW())
                    {
                        PelaajanPaikka = Paikka.Hyökkääjä;
                    }

                    int[] Darvot = new int[] { EDK, EDK, EDK, FDK, FDK };
                    Taktiikka OmaTaktiikka = Taktiikka.Vapas;
                    Taktiikka VastustajanTaktiikka = Taktiikka.Vapas;
                    // Tactics are read only at five against five; otherwise both sides stay Vapas.
                    // Within each side, P wins over C1 and C1 over C2, and with none checked the
                    // side stays Vapas.
                    if ((int)ARLA.Vastustajia.Value == 5 && (int)ARLA.Omia.Value == 5)
                    {
                        if (ARLA.OmaP.Checked)
                        {
                            OmaTaktiikka = Taktiikka.Puolustava;
                        }
                        else if (ARLA.OmaC1.Checked)
                        {
                            OmaTaktiikka = Taktiikka.KB;
                        }
                        else if (ARLA.OmaC2.Checked)
                        {
                            OmaTaktiikka = Taktiikka.TB;
                        }

                        if (ARLA.VasP.Checked)
                        {
                            VastustajanTaktiikka = Taktiikka.Puolustava;
                        }
                        else if (ARLA.VasC1.Checked)
                        {
                            VastustajanTaktiikka = Taktiikka.KB;
                        }
                        else if (ARLA.VasC2.Checked)
                        {
                            VastustajanTaktiikka = Taktiikka.TB;
                        }
                    }

                    // TahtiLisa is nonzero only when the opponents have fewer players than the own
                    // side. With exactly 4 opponents it takes the full Tahdet value; with fewer it
                    // is capped at 3, so Tahdet 5 against 3 opponents gives 3.
                    int TahtiLisa = 0;
                    if ((int)ARLA.Vastustajia.Value < (int)ARLA.Omia.Value)
                    {
                        if ((int)ARLA.Vastustajia.Value == 4)
                        {
                            TahtiLisa = (int)ARLA.Tahdet.Value;
                        }
                        else
                        {
                            TahtiLisa = Math.Min((int)ARLA.Tahdet.Value, 3);
                        }
                    }

                    // The four nested dice of 1 to 6 enumerate all 6^4 = 1296 outcomes. So Heitot
                    // always ends at 1296 for every player, and each counter divided by Heitot is
                    // an exact share rather than a random sample.
                    for (int x = 1; x < 7; x++)
                    {
                        for (int y = 1; y < 7; y++)
                        {
                            for (int z = 1; z < 7; z++)
                            {
                                for (int w = 1; w < 7; w++)
                                {
                                    Heitot++;
                                    int[] Noppakoodi = new int[4];
                                    Noppakoodi[0] = x;
                                    // The middle slot holds the sum of two dice, from 2 to 12.
                                    // Noppakoodi[3] stays 0.
                                    Noppakoodi[1] = y + z;
                                    Noppakoodi[2] = w;

                                    // Omat and Vastustajat receive the same arguments except the
                                    // ninth, which is true for Omat and false for Vastustajat.
                                    KiekkoPelaajalla Omat = new KiekkoPelaajalla(PelaajanPaikka, Noppakoodi, P1, OmaTaktiikka, VastustajanTaktiikka, (int)ARLA.FC.Value, Darvot, (int)ARLA.I.Value, true, false, ARLA.Shadow.Checked, (int)ARLA.Passit.Value, (int)ARLA.Omia.Value, (int)ARLA.Vastustajia.Value, false, false, TahtiLisa);
                                    KiekkoPelaajalla Vastustajat = new KiekkoPelaajalla(PelaajanPaikka, Noppakoodi, P1, OmaTaktiikka, VastustajanTaktiikka, (int)ARLA.FC.Value, Darvot, (int)ARLA.I.Value, false, false, ARLA.Shadow.Checked, (int)ARLA.Passit.Value, (int)ARLA.Omia.Value, (int)ARLA.Vastustajia.Value, false, false, TahtiLisa);

                                    // This else-if chain adds to at most one of the five opponent
                                    // counters per roll, and results outside these cases, such as
                                    // Karkaava, add to none of them.
                                    if (Vastustajat.Lopputulos() == Pelitapahtuma.Maali || Vastustajat.Lopputulos() == Pelitapahtuma.Vajariosuma)
                                    {
                                        VastustajanMaalit++;
                                    }
                                    else if (Vastustajat.Lopputulos() == Pelitapahtuma.Torjunta)
                                    {
                                        VastustajanTorjunnat++;
                                    }
                                    else if (Vastustajat.Lopputulos() == Pelitapahtuma.Rikkinäinen)
                                    {
                                        Rikkinaiset++;
                                    }
                                    else if (Vastustajat.Lopputulos() == Pelitapahtuma.EiMitään || Vastustajat.Lopputulos() == Pelitapahtuma.Pysähtynyt)
                                    {
                                        Pysahtyneet++;
                                    }
                                    else if (Vastustajat.Lopputulos() == Pelitapahtuma.Laukaus)
                                    {
                                        Laukaukset++;
                                    }

                                    if (Omat.Lopputulos() == Pelitapahtuma.Maali || Omat.Lopputulos() == Pelitapahtuma.Vajariosuma)
                                    {
                                        // An own goal counts only when the opponents' result on the
                                        // same roll is not a goal, so OmatMaalit and
                                        // VastustajanMaalit never count the same roll.
                                        if (!(Vastustajat.Lopputulos() == Pelitapahtuma.Maali || Vastustajat.Lopputulos() == Pelitapahtuma.Vajariosuma))
                                        {
                                            OmatMaalit++;
                                        }
                                    }
                                    // These branches split Karkaava results three ways: on both
                                    // sides (MolempienKarkaavat), only on the own side
                                    // (OmatKarkaavat), or only on the opponents' side
                                    // (VastustajanKarkaavat). At most one of the three counters
                                    // grows per roll.
                                    if (Vastustajat.Lopputulos() == Pelitapahtuma.Karkaava && Omat.Lopputulos() == Pelitapahtuma.Karkaava)
                                    {
                                        MolempienKarkaavat++;
                                    }
                                    else
                                    {
                                        if (Vastustajat.Lopputulos() != Pelitapahtuma.Karkaava && Omat.Lopputulos() == Pelitapahtuma.Karkaava)
                                        {
                                            OmatKarkaavat++;
                                        }
                                        else
                                        {
                                            if (Vastustajat.Lopputulos() == Pelitapahtuma.Karkaava && Omat.Lopputulos() != Pelitapahtuma.Karkaava)
                                            {
                                                VastustajanKarkaavat++;
                                            }
                                        }
                                    }

                                    // These four checks use only the dice, the player and
                                    // PelaajanPaikka, not the dialog: 5 against 5, 5 against 4, 4
                                    // against 5, and 5 against 4 as Puolustaja whatever the
                                    // player's own position. All four use Vapas tactics.
                                    if (new Veto(PelaajanPaikka, P1, 5, 5, Noppakoodi, false, 0, false, false, false, Taktiikka.Vapas, Taktiikka.Vapas).Vaara())
                                    {
                                        TasaVaarat++;
                                    }
                                    if (new Veto(PelaajanPaikka, P1, 5, 4, Noppakoodi, false, 0, false, false, false, Taktiikka.Vapas, Taktiikka.Vapas).Vaara())
                                    {
                                        YlivoimaVaarat++;
                                    }
                                    if (new Veto(PelaajanPaikka, P1, 4, 5, Noppakoodi, false, 0, false, false, false, Taktiikka.Vapas, Taktiikka.Vapas).Vaara())
                                    {
                                        AlivoimaVaarat++;
                                    }
                                    if (new Veto(Paikka.Puolustaja, P1, 5, 4, Noppakoodi, false, 0, false, false, false, Taktiikka.Vapas, Taktiikka.Vapas).Vaara())
                                    {
                                        PuolustajanVaarat++;
                                    }

                                    // Rikkeet grows for a roll whose Penatyyppi is one of the five
                                    // listed values.
                                    Penakoodit PPK = new Penakoodit(P1, Noppakoodi);
                                    if (PPK.Penatyyppi() == Pena.Hooking ||
                                        PPK.Penatyyppi() == Pena.ReIs ||
                                        PPK.Penatyyppi() == Pena.Katkominen ||
                                        PPK.Penatyyppi() == Pena.MediaSauna ||
                                        PPK.Penatyyppi() == Pena.Tönintä) { Rikkeet++; }
                                }
                            }
                        }
                    }

                    // Both factors stay 1 unless the dialog is set to five against five. In that
                    // case a defensive opponent is checked first and lowers Vaarmuus, setting BA
                    // to 2 for defence and 3 for others. Otherwise own defensive tactics lower
                    // Korva and set BA to 0, and any other tactics also set BA to 0. Outside five
                    // against five BA keeps its earlier value.
                    double Vaarmuus = 1;
                    double Korva = 1;
                    if ((int)ARLA.Omia.Value == 5 && (int)ARLA.Vastustajia.Value == 5)
                    {
                        if (VastustajanTaktiikka == Taktiikka.Puolustava && (int)ARLA.Omia.Value == 5 && (int)ARLA.Vastustajia.Value == 5)
                        {
                            if (P1.LD() || P1.RD())
                            {
                                Vaarmuus = 0.98;
                                P1.BA = 2;
                            }
                            else
                            {
                                Vaarmuus = 0.97;
                                P1.BA = 3;
                            }
                        }
                        else if (OmaTaktiikka == Taktiikka.Puolustava)
                        {
                            P1.BA = 0;
                            if (P1.LD() || P1.RD())
                            {
                                Korva = 0.94;
                            }
                            else
                            {
                                Korva = 0.93;
                            }
                        }
                        else
                        {
                            P1.BA = 0;
                        }
                    }

                    // Worked example with both factors at 1: VastustajanMaalit 130, Rikkinaiset 50,
                    // Laukaukset 200, Pysahtyneet 300 and MolempienKarkaavat 16 leave 600 of 1296
                    // rolls, giving 46.30.
                    double SSD = 100d * Korva * Vaarmuus * ((double)Heitot - VastustajanMaalit - Rikkinaiset - Laukaukset - Pysahtyneet - MolempienKarkaavat) / Heitot;

                    // Korva also shifts the fifth field up by 100 * (1 - Korva). With Korva 0.93
                    // and 130 of 1296 rolls, the result is 10.03 * 0.93 + 7 = 16.33, written as
                    // 16.
                    string Tulos = "";
                    // The fields are written in the order PelaajienArvoLaitto reads them back:
                    // TasaVaarat to N, YlivoimaVaarat to P, AlivoimaVaarat to S, PuolustajanVaarat
                    // to D, VastustajanMaalit to SH, Laukaukset to PC, Pysahtyneet to IF,
                    // MolempienKarkaavat to PN, SSD to IN, Rikkeet to RT, OmatMaalit to HI,
                    // OmatKarkaavat to HP and VastustajanKarkaavat to VP. Reordering them here
                    // moves values into other grid columns. The fourteenth field is not read back,
                    // but it keeps a space after the VP value. The first four fields scale to 50,
                    // so 648 of 1296 gives 25. Every value stays at 100 or below, so PadRight(4)
                    // always leaves at least one space. Math.Round rounds halves to even, so 12.5
                    // gives 12.
                    Tulos = Tulos + (Math.Round((double)TasaVaarat / Heitot * 50)).ToString().PadRight(4) +
                    (Math.Round((double)YlivoimaVaarat / Heitot * 50)).ToString().PadRight(4) +
                    (Math.Round((double)AlivoimaVaarat / Heitot * 50)).ToString().PadRight(4) +
                    (Math.Round((double)PuolustajanVaarat / Heitot * 50)).ToString().PadRight(4) +
                    (Math.Round((double)(VastustajanMaalit) / Heitot * 100 * Vaarmuus * Korva + 100 * (1 - Korva))).ToString().PadRight(4) +
                    (Math.Round((double)(Laukaukset) / Heitot * 100 * Vaarmuus * Korva)).ToString().PadRight(4) +
                    (Math.Round((double)(Pysahtyneet) / Heitot * 100 * Vaarmuus * Korva)).ToString().PadRight(4) +
                    (Math.Round((double)(MolempienKarkaavat) / Heitot * 100 * Vaarmuus * Korva)).ToString().PadRight(4) +
                    (Math.Round(SSD)).ToString().PadRight(4) +
                    (Math.Round((double)(Rikkeet) / Heitot * 100 * Vaarmuus * Korva)).ToString().PadRight(4) +
                    (Math.Round((double)(OmatMaalit) / Heitot * 100 * Vaarmuus * Korva)).ToString().PadRight(4) +
                    (Math.Round((double)(OmatKarkaavat) / Heitot * 100 * Vaarmuus * Korva)).ToString().PadRight(4) +
                    (Math.Round((double)(VastustajanKarkaavat) / Heitot * 100 * Vaarmuus * Korva)).ToString().PadRight(4) +
                    (Math.Round((double)(NeljastoistaKentta) / Heitot * 100)).ToString().PadRight(4);

                    // The old string is replaced whole; PelaajienArvoLaitto reparses it after the
                    // loop.
                    P1.MuutArvot = Tulos;
                    // INS is stored on the player from Rikkinaiset, scaled like the other
                    // percentages. PelaajienArvoLaitto reads INS from P1.INS, not from MuutArvot.
                    P1.INS = (int)Math.Round((double)(Rikkinaiset) / Heitot * 100 * Vaarmuus * Korva);
                }
            }

            // The lists must be reparsed from the new MuutArvot before the grid is rebuilt,
            // because LyoPelaajat reads only the lists. The goalie grid is not redrawn, since
            // goalies are not changed here.
            PelaajienArvoLaitto();
            LyoPelaajat();
        }

        /// <summary>
        /// Disposes the designer's component container when there is one, then lets Form release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A fixed 35-pixel top panel holds the team combo box, the four
        /// position checkboxes, the Poistu button, and Laskenta, whose Click is wired here to
        /// button1_Click. The checkboxes start checked so every position shows at first. Below
        /// that, a second horizontal split puts the player grid above the goalie grid. Both grids
        /// are read-only and do not let users add or delete rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Arvot));
            splitContainer1 = new SplitContainer();
            Laskenta = new Button();
            Ruksi_RW = new CheckBox();
            Ruksi_C = new CheckBox();
            Nappi_Poistu = new Button();
            Ruksi_D = new CheckBox();
            Ruksi_LW = new CheckBox();
            Menu_Joukkueet = new ComboBox();
            splitContainer2 = new SplitContainer();
            Ruutu_Pelaajat = new DataGridView();
            Ruutu_Moket = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Ruutu_Pelaajat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Ruutu_Moket).BeginInit();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(Laskenta);
            splitContainer1.Panel1.Controls.Add(Ruksi_RW);
            splitContainer1.Panel1.Controls.Add(Ruksi_C);
            splitContainer1.Panel1.Controls.Add(Nappi_Poistu);
            splitContainer1.Panel1.Controls.Add(Ruksi_D);
            splitContainer1.Panel1.Controls.Add(Ruksi_LW);
            splitContainer1.Panel1.Controls.Add(Menu_Joukkueet);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            splitContainer1.Size = new Size(916, 555);
            splitContainer1.SplitterDistance = 35;
            splitContainer1.TabIndex = 0;
            // 
            // Laskenta
            // 
            Laskenta.Location = new Point(443, 3);
            Laskenta.Name = "Laskenta";
            Laskenta.Size = new Size(124, 23);
            Laskenta.TabIndex = 7;
            Laskenta.Text = "Arvojen laskenta";
            Laskenta.UseVisualStyleBackColor = true;
            Laskenta.Click += button1_Click;
            // 
            // Ruksi_RW
            // 
            Ruksi_RW.AutoSize = true;
            Ruksi_RW.Checked = true;
            Ruksi_RW.CheckState = CheckState.Checked;
            Ruksi_RW.Location = new Point(290, 7);
            Ruksi_RW.Name = "Ruksi_RW";
            Ruksi_RW.Size = new Size(45, 17);
            Ruksi_RW.TabIndex = 6;
            Ruksi_RW.Text = "RW";
            Ruksi_RW.UseVisualStyleBackColor = true;
            // 
            // Ruksi_C
            // 
            Ruksi_C.AutoSize = true;
            Ruksi_C.Checked = true;
            Ruksi_C.CheckState = CheckState.Checked;
            Ruksi_C.Location = new Point(241, 7);
            Ruksi_C.Name = "Ruksi_C";
            Ruksi_C.Size = new Size(33, 17);
            Ruksi_C.TabIndex = 5;
            Ruksi_C.Text = "C";
            Ruksi_C.UseVisualStyleBackColor = true;
            // 
            // Nappi_Poistu
            // 
            Nappi_Poistu.Location = new Point(353, 3);
            Nappi_Poistu.Name = "Nappi_Poistu";
            Nappi_Poistu.Size = new Size(75, 23);
            Nappi_Poistu.TabIndex = 4;
            Nappi_Poistu.Text = "Poistu";
            Nappi_Poistu.UseVisualStyleBackColor = true;
            // 
            // Ruksi_D
            // 
            Ruksi_D.AutoSize = true;
            Ruksi_D.Checked = true;
            Ruksi_D.CheckState = CheckState.Checked;
            Ruksi_D.Location = new Point(152, 7);
            Ruksi_D.Name = "Ruksi_D";
            Ruksi_D.Size = new Size(34, 17);
            Ruksi_D.TabIndex = 3;
            Ruksi_D.Text = "D";
            Ruksi_D.UseVisualStyleBackColor = true;
            // 
            // Ruksi_LW
            // 
            Ruksi_LW.AutoSize = true;
            Ruksi_LW.Checked = true;
            Ruksi_LW.CheckState = CheckState.Checked;
            Ruksi_LW.Location = new Point(192, 7);
            Ruksi_LW.Name = "Ruksi_LW";
            Ruksi_LW.Size = new Size(43, 17);
            Ruksi_LW.TabIndex = 2;
            Ruksi_LW.Text = "LW";
            Ruksi_LW.UseVisualStyleBackColor = true;
            // 
            // Menu_Joukkueet
            // 
            Menu_Joukkueet.FormattingEnabled = true;
            Menu_Joukkueet.Location = new Point(3, 3);
            Menu_Joukkueet.Name = "Menu_Joukkueet";
            Menu_Joukkueet.Size = new Size(143, 21);
            Menu_Joukkueet.TabIndex = 0;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(Ruutu_Pelaajat);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(Ruutu_Moket);
            splitContainer2.Size = new Size(916, 516);
            splitContainer2.SplitterDistance = 391;
            splitContainer2.TabIndex = 0;
            // 
            // Ruutu_Pelaajat
            // 
            Ruutu_Pelaajat.AllowUserToAddRows = false;
            Ruutu_Pelaajat.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            Ruutu_Pelaajat.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            Ruutu_Pelaajat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            Ruutu_Pelaajat.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.White;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            Ruutu_Pelaajat.DefaultCellStyle = dataGridViewCellStyle3;
            Ruutu_Pelaajat.Dock = DockStyle.Fill;
            Ruutu_Pelaajat.EditMode = DataGridViewEditMode.EditProgrammatically;
            Ruutu_Pelaajat.Location = new Point(0, 0);
            Ruutu_Pelaajat.Name = "Ruutu_Pelaajat";
            Ruutu_Pelaajat.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            Ruutu_Pelaajat.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.White;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            Ruutu_Pelaajat.RowsDefaultCellStyle = dataGridViewCellStyle5;
            Ruutu_Pelaajat.Size = new Size(916, 391);
            Ruutu_Pelaajat.TabIndex = 0;
            // 
            // Ruutu_Moket
            // 
            Ruutu_Moket.AllowUserToAddRows = false;
            Ruutu_Moket.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            Ruutu_Moket.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            Ruutu_Moket.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            Ruutu_Moket.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.White;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = Color.White;
            dataGridViewCellStyle8.SelectionForeColor = Color.Black;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            Ruutu_Moket.DefaultCellStyle = dataGridViewCellStyle8;
            Ruutu_Moket.Dock = DockStyle.Fill;
            Ruutu_Moket.Location = new Point(0, 0);
            Ruutu_Moket.Name = "Ruutu_Moket";
            Ruutu_Moket.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            Ruutu_Moket.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            Ruutu_Moket.Size = new Size(916, 121);
            Ruutu_Moket.TabIndex = 0;
            // 
            // Arvot
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.GradientInactiveCaption;
            ClientSize = new Size(916, 555);
            Controls.Add(splitContainer1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Arvot";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Arvot";
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Ruutu_Pelaajat).EndInit();
            ((System.ComponentModel.ISupportInitialize)Ruutu_Moket).EndInit();
            ResumeLayout(false);
        }
    }
}
