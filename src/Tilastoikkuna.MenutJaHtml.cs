/*
 * Fills the statistics grid Ruutu and exports it as HTML season pages. When the view list (team
 * tables, players, the lists at indexes 2 and 3) or the game type changes, the handlers rebuild
 * the option lists in Menu_JoukkueenNimi and Menu_Erikois. They then call
 * Menu_SelectedValueChanged, which resets paging and redraws the grid for the current view. The
 * player view shows one page of PelTaulukkoLKM rows, starting at the 1-based PelTaulukkoAlku, out
 * of PelTaulukkoPit rows. The HTML export sets the menus in code, redraws, and reads Ruutu after
 * each redraw, so menus must be set before the redraw and the grid read after it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Peli
{
    public partial class Tilastoikkuna : Form
    {
        /// <summary>
        /// Rebuilds the player grid from scratch: columns matching the Menu_Erikois choice, then
        /// one page of rows copied from the matching DataTable, then 1-based rank numbers in the
        /// row headers. Called after LyoPelaajat in the player view.
        /// </summary>
        private void LyoPelaajaOtsikot()
        {
            // Both rows and columns are cleared, so switching between tables of 18, 15 or 8
            // columns never leaves stale columns behind.
            this.Ruutu.Rows.Clear();
            this.Ruutu.Columns.Clear();
            // Joukkue tai Kaikki joukkueet
            if (Menu_JoukkueenNimi.SelectedIndex != -1)
            {
                // Pelaajat
                if (Menu_Erikois.SelectedIndex == 0)
                {
                    // Pelaajataulukko
                    //name team pos gp g a pts pim pm1 pm2 pmt shot shp shw shp1 shp2 per ig
                    Ruutu.ColumnCount = 18;
                    // FillWeight is relative to the other columns, which default to 100, so the
                    // name column gets three times the width of an ordinary column in Fill mode.
                    Ruutu.Columns[0].FillWeight=300;
                    Ruutu.Columns[17].FillWeight=100;
                    int i=0;
                    Ruutu.Columns[i++].Name = "Player name";
                    Ruutu.Columns[i++].Name = "Tm";
                    Ruutu.Columns[i++].Name = "Pos";
                    Ruutu.Columns[i++].Name = "GP";
                    Ruutu.Columns[i++].Name = "G";
                    Ruutu.Columns[i++].Name = "A";
                    Ruutu.Columns[i++].Name = "P";
                    Ruutu.Columns[i++].Name = "PIM";
                    Ruutu.Columns[i++].Name = "+";
                    Ruutu.Columns[i++].Name = "-";
                    Ruutu.Columns[i++].Name = "+/-";
                    Ruutu.Columns[i++].Name = "Shots";
                    Ruutu.Columns[i++].Name = "Sh%";
                    Ruutu.Columns[i++].Name = "Sh+";
                    Ruutu.Columns[i++].Name = "Sh-";
                    Ruutu.Columns[i++].Name = "Sh+/-";
                    Ruutu.Columns[i++].Name = "IRS";
                    Ruutu.Columns[i++].Name = "TOI/G";
                    Ruutu.Columns[17].FillWeight=150;
                    Ruutu.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.Fill;
                }
                else if (Menu_Erikois.SelectedIndex == 1)
                {
                    // in-game taulukko
                    Ruutu.ColumnCount = 18;
                    Ruutu.Columns[0].FillWeight=300;
                    Ruutu.Columns[17].FillWeight=100;
                    int i=0;
                    Ruutu.Columns[i++].Name = "Player name";
                    Ruutu.Columns[i++].Name = "Tm";
                    Ruutu.Columns[i++].Name = "Pos";
                    Ruutu.Columns[i++].Name = "GP";
                    Ruutu.Columns[i++].Name = "PPG";
                    Ruutu.Columns[i++].Name = "PPA";
                    Ruutu.Columns[i++].Name = "PPP";
                    Ruutu.Columns[i++].Name = "PPSh";
                    Ruutu.Columns[i++].Name = "PPSh%";
                    Ruutu.Columns[i++].Name = "PPIRS";
                    Ruutu.Columns[i++].Name = "PPTOI/G";
                    Ruutu.Columns[i++].Name = "SHG";
                    Ruutu.Columns[i++].Name = "SHA";
                    Ruutu.Columns[i++].Name = "SHP";
                    Ruutu.Columns[i++].Name = "SHSh";
                    Ruutu.Columns[i++].Name = "SHSh%";
                    Ruutu.Columns[i++].Name = "SHIRS";
                    Ruutu.Columns[i++].Name = "SHTOI/G";
                    Ruutu.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.Fill;
                }
                else if (Menu_Erikois.SelectedIndex == 2)
                {
                    // Maalit ja vedot
                    Ruutu.ColumnCount = 15;
                    Ruutu.Columns[0].FillWeight=300;
                    int i=0;
                    Ruutu.Columns[i++].Name = "Player name";
                    Ruutu.Columns[i++].Name = "Tm";
                    Ruutu.Columns[i++].Name = "Pos";
                    Ruutu.Columns[i++].Name = "GP";
                    Ruutu.Columns[i++].Name = "G";
                    Ruutu.Columns[i++].Name = "PPG";
                    Ruutu.Columns[i++].Name = "SHG";
                    Ruutu.Columns[i++].Name = "FG";
                    Ruutu.Columns[i++].Name = "GWG";
                    Ruutu.Columns[i++].Name = "GTG";
                    Ruutu.Columns[i++].Name = "WGG";
                    Ruutu.Columns[i++].Name = "ENG";
                    Ruutu.Columns[i++].Name = "OTG";
                    Ruutu.Columns[i++].Name = "PSA";
                    Ruutu.Columns[i++].Name = "PSG";
                    Ruutu.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.Fill;
                }
                else // Playoffs
                {
                    // playoff taulukko
                    Ruutu.ColumnCount = 8;
                    Ruutu.Columns[0].FillWeight=300;
                    int i=0;
                    Ruutu.Columns[i++].Name = "Player name";
                    Ruutu.Columns[i++].Name = "Tm";
                    Ruutu.Columns[i++].Name = "Pos";
                    Ruutu.Columns[i++].Name = "NHLGP";
                    Ruutu.Columns[i++].Name = "Saa pelata";
                    Ruutu.Columns[i++].Name = "Pelattu";
                    Ruutu.Columns[i++].Name = "Jäljellä";
                    Ruutu.Columns[i++].Name = "Playoffsysteemi";
                    // The playoff table sizes columns to their contents instead of stretching them
                    // across the grid, so the fill weights set here have no effect on it.
                    Ruutu.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.AllCells;
                }
                Ruutu.Columns[0].FillWeight=300;
            }
            // Lisaa ominaisuudet sopivat
            if (Menu_Erikois.SelectedIndex == 0)
            {
                // PelTaulukkoPit is the total row count of the table that matches the selected
                // index, and it bounds the page loop below.
                PelTaulukkoPit = Taulukko.Rows.Count;
            }
            else if (Menu_Erikois.SelectedIndex == 1)
            {
                PelTaulukkoPit = TaulukkoErikois.Rows.Count;
            }
            else if (Menu_Erikois.SelectedIndex == 2)
            {
                PelTaulukkoPit = TaulukkoMaalit.Rows.Count;
            }
            else
            {
                PelTaulukkoPit = TaulukkoPelit.Rows.Count;
            }
            // Taydennetaan taulukko n aika rivilla
            for (int i = 0; i < (PelTaulukkoLKM); i++)
            {
                // I rivi X riville mahtuva
                if ((PelTaulukkoAlku + i) <= PelTaulukkoPit)
                {
                    // Pelaajataulukko
                    if (Menu_Erikois.SelectedIndex == 0)
                    {
                        // ToTable materialises the DefaultView, so any sort or filter set on the
                        // view is applied before rows are picked by position. The table field is
                        // then replaced by the sorted copy.
                        System.Data.DataView view = Taulukko.DefaultView;
                        Taulukko = view.ToTable();
                        // PelTaulukkoAlku is 1-based, hence the minus one. With Alku 21, LKM 20
                        // and Pit 30, indexes 20 to 29 are added, ten rows, and the remaining
                        // iterations add nothing.
                        Ruutu.Rows.Add(Taulukko.Rows[(PelTaulukkoAlku + i - 1)].ItemArray);
                    }
                    else if (Menu_Erikois.SelectedIndex == 1)
                    {
                        System.Data.DataView view = TaulukkoErikois.DefaultView;
                        TaulukkoErikois = view.ToTable();
                        Ruutu.Rows.Add(TaulukkoErikois.Rows[(PelTaulukkoAlku + i - 1)].ItemArray);
                    }
                    else if (Menu_Erikois.SelectedIndex == 2)
                    {
                        System.Data.DataView view = TaulukkoMaalit.DefaultView;
                        TaulukkoMaalit = view.ToTable();
                        Ruutu.Rows.Add(TaulukkoMaalit.Rows[(PelTaulukkoAlku + i - 1)].ItemArray);
                    }
                    else
                    {
                        System.Data.DataView view = TaulukkoPelit.DefaultView;
                        TaulukkoPelit = view.ToTable();
                        Ruutu.Rows.Add(TaulukkoPelit.Rows[(PelTaulukkoAlku + i - 1)].ItemArray);
                    }
                }
            }

            // Row headers show the overall rank, not the position on the page. In the example
            // above, grid row 0 gets the header "21".
            for (int i = 0; i < Ruutu.RowCount; i++)
            {
                if ((PelTaulukkoAlku + i) <= PelTaulukkoPit)
                {
                    Ruutu.Rows[i].HeaderCell.Value = (i + PelTaulukkoAlku).ToString();
                }
            }
            // A fixed header width keeps three-digit ranks visible.
            Ruutu.RowHeadersWidth = 50;
        }

        // Joukkuetta tai pelaajaa valitaan listalta
        private void Menu_JoukkueTaiPelaaja(object sender, EventArgs e)
        {
            // Index 0 is the conference team table. Its Menu_Erikois list gets a seventh entry,
            // "Taulukko" at index 6, only for game types 1 and 2, which is why index 6 is selected
            // at the end of this handler.
            if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 0)
            {
                // Conference
                System.Collections.ArrayList lista = new System.Collections.ArrayList();
                lista.Add("Kaikki");
                lista.Add("Western");
                lista.Add("Central");
                lista.Add("Eastern");
                Menu_JoukkueenNimi.DataSource = lista;
                // Taulukon tyyppi
                System.Collections.ArrayList er = new System.Collections.ArrayList();
                er.Add("Sarjataulukko");
                er.Add("Erikoistilanteet");
                er.Add("Maalit ja vedot");
                er.Add("Pelien maalit");
                er.Add("Pelien vedot");
                er.Add("Pelien vaaralliset");
                if (Menu_PelinTyyppi.SelectedIndex == 1 || Menu_PelinTyyppi.SelectedIndex == 2)
                {
                    er.Add("Taulukko");
                }
                Menu_Erikois.DataSource = er;
                // Paging buttons are enabled only in the player view at index 1, the only view
                // whose redraw uses PelTaulukkoAlku.
                NappiForward.Enabled = false;NappiBack.Enabled = false;
            }
            else if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 1)
            {
                // Joukkueen pelaajat
                SaaPaivittaa=false;
                // While SaaPaivittaa is false, Menu_SelectedValueChanged skips the player redraw,
                // so replacing the team list does not redraw with the old Menu_Erikois list still
                // in place. The flag is turned back on just before the new stat list is set.
                System.Collections.ArrayList joukkuelLista = Yleisfunktiot.Tiedostofunktiot.Joukkueet();
                System.Collections.ArrayList joukkuenimet = new System.Collections.ArrayList();
                joukkuenimet.Add("Kaikki");
                for (int i = 0; i < joukkuelLista.Count; i++)
                {
                    // "Kaikki" sits at index 0, so team i in the loaded list ends up at index i +
                    // 1 of the dropdown.
                    joukkuenimet.Add((Yleisfunktiot.Joukkue)joukkuelLista[i]);
                }
                Menu_JoukkueenNimi.DataSource = joukkuenimet;

                // PelaajanTilasto
                System.Collections.ArrayList er2 = new System.Collections.ArrayList();
                er2.Add("Yleistilasto");
                er2.Add("Erikoistilanteet");
                er2.Add("Maalit");
                er2.Add("Pelit");
                SaaPaivittaa=true;Menu_Erikois.DataSource = er2;
                NappiForward.Enabled = true; NappiBack.Enabled = true;
            }
            else if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 2)
            {
                // Joukkueen pelaajat
                System.Collections.ArrayList joukkuelLista = Yleisfunktiot.Tiedostofunktiot.Joukkueet();
                System.Collections.ArrayList joukkuenimet = new System.Collections.ArrayList();
                joukkuenimet.Add("Kaikki");
                for (int i = 0; i < joukkuelLista.Count; i++)
                {
                    joukkuenimet.Add((Yleisfunktiot.Joukkue)joukkuelLista[i]);
                }
                Menu_JoukkueenNimi.DataSource = joukkuenimet;

                // MaaliTilasto
                System.Collections.ArrayList er2 = new System.Collections.ArrayList();
                er2.Add("Yleistilasto");
                er2.Add("Pelit");
                Menu_Erikois.DataSource = er2;
                NappiForward.Enabled = false; NappiBack.Enabled = false;
            }
            else if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 3)
            {
                // Sarjatilasto
                // Joukkueen pelaajat
                System.Collections.ArrayList joukkuelLista = Yleisfunktiot.Tiedostofunktiot.Joukkueet();
                System.Collections.ArrayList joukkuenimet = new System.Collections.ArrayList();
                joukkuenimet.Add("Kaikki");
                for (int i = 0; i < joukkuelLista.Count; i++)
                {
                    joukkuenimet.Add((Yleisfunktiot.Joukkue)joukkuelLista[i]);
                }
                Menu_JoukkueenNimi.DataSource = joukkuenimet;
                // SarjaTilasto
                System.Collections.ArrayList er2 = new System.Collections.ArrayList();
                er2.Add("Pelit");
                Menu_Erikois.DataSource = er2;
                NappiForward.Enabled = false; NappiBack.Enabled = false;
            }
            // Taulu valinta lopuksi
            Menu_SelectedValueChanged(sender, e);
            // Main taulukko valitaan valmiiksi mikali sopiva
            if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 0)
            {
                if (Menu_PelinTyyppi.SelectedIndex == 1 || Menu_PelinTyyppi.SelectedIndex == 2)
                {
                    // Runs after the redraw above; index 6 is the "Taulukko" entry, which exists
                    // only in the seven-item list built for game types 1 and 2.
                    Menu_Erikois.SelectedIndex = 6;
                }
            }
        }

        // Pelin tyypin valinta, aina yleiseen kayttoon
        private void Menu_PelinTyyppi_SelectedValueChanged(object sender, EventArgs e)
        {
            // Conference
            // Taulukon tyyppi
            if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 0)
            {
                // Only the conference view depends on the game type, so only that view's
                // Menu_Erikois list is rebuilt here; the other views keep their lists and are just
                // redrawn.
                System.Collections.ArrayList er = new System.Collections.ArrayList();
                er.Add("Sarjataulukko");
                er.Add("Erikoistilanteet");
                er.Add("Maalit ja vedot");
                er.Add("Pelien maalit");
                er.Add("Pelien vedot");
                er.Add("Pelien vaaralliset");
                if (Menu_PelinTyyppi.SelectedIndex == 1 || Menu_PelinTyyppi.SelectedIndex == 2)
                {
                    er.Add("Taulukko");
                }
                Menu_Erikois.DataSource = er;
            }
            // Taulu valinta lopuksi
            Menu_SelectedValueChanged(sender, e);
            // Main taulukko valitaan valmiiksi mikali sopiva
            if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 0)
            {
                if (Menu_PelinTyyppi.SelectedIndex == 1 || Menu_PelinTyyppi.SelectedIndex == 2)
                {
                    // Same preselection as in Menu_JoukkueTaiPelaaja, valid because the list was
                    // just built with seven items for these game types.
                    Menu_Erikois.SelectedIndex = 6;
                }
            }
        }

        /// <summary>
        /// Central redraw dispatcher used by both menu handlers and by the HTML export. It chooses
        /// the Lyo method by the view index; an index outside 0 to 3 draws nothing.
        /// </summary>
        private void Menu_SelectedValueChanged(object sender, EventArgs e)
        {
            // Every menu change restarts the player view at the first row, so a page start from an
            // earlier, longer table cannot exceed the new row count.
            PelTaulukkoAlku = 1;
            // Conference eli joukkuetaulukko
            if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 0)
            {
                LyoJoukkueet();
            }
            // Joukkue/pelaaja valinta
            else if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 1)
            {
                // The player view is the only branch that checks SaaPaivittaa.
                if(SaaPaivittaa){
                LyoPelaajat();
                LyoPelaajaOtsikot();}
            }
            else if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 2)
            {
                LyoMoket();
            }
            else if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 3)
            {
                LyoSarjis();
            }
        }

        // Vie kaikkien kausien tilastot
        private void NappiHTMLKaikki_Click(object sender, EventArgs e)
        {
            // The current selection is stored so it can be restored after the loop changes it for
            // each season.
            int nykyinenKausi = Menu_Kausi.SelectedIndex;
            Yleisfunktiot.KausiVuosi.Vuosi2();
            // Kaikki paitsi nykyinen kausi
            for (int i = 0; i < (Menu_Kausi.Items.Count - 1); i++)
            {
                // LuoKaudenHTML takes no season argument, so the season exported comes from this
                // selection alone.
                Menu_Kausi.SelectedIndex = i;
                // Entry i is assumed to be the season starting in 2006 + i. For example, i = 0
                // gives "2006-2007" and i = 3 gives "2009-2010". The loop stops one short of the
                // item count, so the last entry never gets a year-named file.
                int kausi = (i + 2006);
                string tiedostoNimi = kausi.ToString() + "-" + (kausi + 1).ToString();
                LuoKaudenHTML(tiedostoNimi, false);
            }
            // Nykyinen kausi
            Menu_Kausi.SelectedIndex = nykyinenKausi;
            // The restored season is written as Joukkueet.html, the only page that gets the update
            // time and the zip link.
            LuoKaudenHTML("Joukkueet", true);
        }

        private void VarmistaDataGridViewFontit()
        {
            // Gives the grid and any cell without its own style font the same 8.25 pt Microsoft
            // Sans Serif font. Each export table below is written only while Ruutu.Font is set.
            if (Ruutu.Font == null)
            {
                Ruutu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            }
            foreach (DataGridViewRow row in Ruutu.Rows)
            {
                foreach (System.Windows.Forms.DataGridViewCell cell in row.Cells)
                {
                    // Reading cell.Style creates a per-cell style if none exists, so after this
                    // loop every existing cell carries an explicit font.
                    if (cell.Style.Font == null)
                    {
                        cell.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                    }
                }
            }
        }

        private void LuoKaudenHTML(string tiedostoNimi, bool onNykyinenKausi)
        {
            // Builds one HTML page from up to seven grid snapshots, in this order: season links
            // and optional update stamp, then playoff tables, then regular season tables. Each
            // snapshot sets the menus, calls Menu_SelectedValueChanged explicitly to redraw, and
            // converts Ruutu only if it has rows and columns.
            TableLibrary.HtmlTable u = new TableLibrary.HtmlTable();

            string muotoiltuTiedosto = "";

            // The first redraw uses whatever season and menus are current, before the fonts are
            // filled in.
            Menu_SelectedValueChanged(null, null);
            VarmistaDataGridViewFontit();
            // The playoff section is written only when playoff game statistics exist; otherwise
            // that part of the page stays empty.
            if (Tilasto.TilastoPlayOff.OtteluTilastot.Count > 0)
            {
                // Joukkue, pelin tyyppi, maali vai
                Menu_PelinTyyppi.SelectedIndex = 1;
                Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
                // Game type 1 is selected first because the Menu_Erikois list has an index 6
                // entry, "Taulukko", only for game types 1 and 2; that table gets the "Playoffs"
                // heading.
                Menu_Erikois.SelectedIndex = 6;
                Menu_SelectedValueChanged(null, null);
                // Each snapshot depends on the redraw just before it, because GetHtml reads the
                // grid as it is at that moment.
                if (Ruutu.Rows.Count > 0 && Ruutu.Columns.Count > 0 && Ruutu.Font != null)
                {
                    muotoiltuTiedosto = u.GetHtml(Ruutu, "Playoffs");
                }

                Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
                Menu_Erikois.SelectedIndex = 1;
                Menu_SelectedValueChanged(null, null);
                if (Ruutu.Rows.Count > 0 && Ruutu.Columns.Count > 0 && Ruutu.Font != null)
                {
                    muotoiltuTiedosto += u.GetHtml(Ruutu, "<br>Erikoistilanteet");
                }

                Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
                Menu_Erikois.SelectedIndex = 2;
                Menu_SelectedValueChanged(null, null);
                if (Ruutu.Rows.Count > 0 && Ruutu.Columns.Count > 0 && Ruutu.Font != null)
                {
                    muotoiltuTiedosto += u.GetHtml(Ruutu, "<br>Maalit ja vedot");
                }
                // Resetting to index 0 leaves the type list on its first entry before game type 0
                // is selected for the regular season tables.
                Menu_Erikois.SelectedIndex = 0;
            }
            // Sarjojen taulukot
            // 1
            Menu_PelinTyyppi.SelectedIndex = 0;
            // The regular season is game type 0, giving three tables: standings, special teams,
            // and goals and shots. They are kept in separate strings and joined at the end.
            Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
            Menu_Erikois.SelectedIndex = 0;
            Menu_SelectedValueChanged(null, null);
            string muotoiltuTiedosto1 = "";
            if (Ruutu.Rows.Count > 0 && Ruutu.Columns.Count > 0 && Ruutu.Font != null)
            {
                muotoiltuTiedosto1 = u.GetHtml(Ruutu, "<br>Sarjataulukko");
            }
            // 2
            Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
            Menu_Erikois.SelectedIndex = 1;
            Menu_SelectedValueChanged(null, null);
            string muotoiltuTiedosto2 = "";
            if (Ruutu.Rows.Count > 0 && Ruutu.Columns.Count > 0 && Ruutu.Font != null)
            {
                muotoiltuTiedosto2 = u.GetHtml(Ruutu, "<br>Erikoistilanteet");
            }
            // 3
            Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
            Menu_Erikois.SelectedIndex = 2;
            Menu_SelectedValueChanged(null, null);
            string muotoiltuTiedosto3 = "";
            if (Ruutu.Rows.Count > 0 && Ruutu.Columns.Count > 0 && Ruutu.Font != null)
            {
                muotoiltuTiedosto3 = u.GetHtml(Ruutu, "<br>Maalit ja vedot");
            }
            Menu_Erikois.SelectedIndex = 0;

            // Linkit vuosiin
            string muotoiltuTiedosto4 = LuoKausiLinkit();
            // Linkki zippiin
            if (onNykyinenKausi)
            {
                // The update stamp uses local time with Finnish weekday abbreviations; Sunday is
                // the fallthrough case.
                DateTime paiva = DateTime.Now;
                string paivaStr = "";
                if (paiva.DayOfWeek == DayOfWeek.Monday)
                {
                    paivaStr = "MA";
                }
                else if (paiva.DayOfWeek == DayOfWeek.Tuesday)
                {
                    paivaStr = "TI";
                }
                else if (paiva.DayOfWeek == DayOfWeek.Wednesday)
                {
                    paivaStr = "KE";
                }
                else if (paiva.DayOfWeek == DayOfWeek.Thursday)
                {
                    paivaStr = "TO";
                }
                else if (paiva.DayOfWeek == DayOfWeek.Friday)
                {
                    paivaStr = "PE";
                }
                else if (paiva.DayOfWeek == DayOfWeek.Saturday)
                {
                    paivaStr = "LA";
                }
                else
                {
                    paivaStr = "SU";
                }
                string minuutit = paiva.Minute.ToString();
                // Only minutes are zero-padded, so 9:07 prints as "9:07" while day, month and hour
                // stay unpadded, for example "TI 5.3.yyyy klo 9:07".
                if (paiva.Minute < 10)
                {
                    minuutit = "0" + minuutit;
                }
                paivaStr = paivaStr + " " + paiva.Day.ToString() + "." + paiva.Month.ToString() + "." + paiva.Year.ToString() + " klo " + paiva.Hour.ToString() + ":" + minuutit + "<br><br>";

                // The stamp and zip link are appended after the season links, so they appear above
                // every table.
                muotoiltuTiedosto4 = muotoiltuTiedosto4 + "Tilastot paivitetty " + paivaStr;
                //2007/2008.zip
                muotoiltuTiedosto4 = muotoiltuTiedosto4 + "<A HREF=\"" + Yleisfunktiot.KausiVuosi.VuosiRange();
                muotoiltuTiedosto4 += ".zip\"+>Uusin kausitilasto</A><br><br>";
            }

            // Kaikki yhteen
            muotoiltuTiedosto = muotoiltuTiedosto4 + muotoiltuTiedosto + muotoiltuTiedosto1 + muotoiltuTiedosto2 + muotoiltuTiedosto3;
            // StreamWriter(string) creates or overwrites the file in the current working directory
            // with UTF-8 encoding. For example, "2006-2007" becomes 2006-2007.html.
            System.IO.StreamWriter kanava = new System.IO.StreamWriter(tiedostoNimi + ".html");
            kanava.Write(muotoiltuTiedosto);
            kanava.Flush();
            kanava.Close();
        }

        private void ExportAllSeasons_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Standard form cleanup: the designer's components container is disposed only on
            // explicit disposal, and the base Form always runs its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
