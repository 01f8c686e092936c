/*
 * A Windows Forms window that shows season statistics in one grid and lets the user page through
 * player rows, export HTML pages and delete one recorded game. The constructor loads the player
 * and goalie lists from XML beside the executable, fills the season menu and attaches the
 * handlers, then sets menu values so those handlers run. Player-mode rows come from four
 * DataTables chosen by Menu_Erikois and are shown 25 at a time, with PelTaulukkoAlku,
 * PelTaulukkoLKM and PelTaulukkoPit shared by the paging buttons and the sort handler. The delete
 * path edits the season statistics in Tilasto and writes them back with BinaryFormatter to a file
 * named after the selected season.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Yleisfunktiot;

namespace Peli
{
	public partial class Tilastoikkuna : Form
	{
		private System.ComponentModel.IContainer components;
		private DataGridView Ruutu;
		private ComboBox Menu_Kausi;
		private ComboBox Menu_JoukkueetTaiPelaajat;
		private ComboBox Menu_JoukkueenNimi;
		private ComboBox Menu_PelinTyyppi;
		private SplitContainer splitContainer1;
		private Button Nappi_LiitaTilasto;
		private ComboBox Menu_Erikois;
		private CheckBox Ruksi_D;
		private CheckBox Ruksi_L;
		private CheckBox Kaikki;
		private Button Nappi_Poista;
		private Yleisfunktiot.Sarjis S;
		private CheckBox Ruksi_R;
		private CheckBox Ruksi_C;
		private Button NappiHTML;
		private Button NappiHTML2;
		private bool KaikkiKorvataan = false;
		private bool MitaanEiKorvata = false;
		private CheckBox KierrosKysytaan;
		private Button NappiForward;
		private Button NappiBack;
		private GroupBox groupBox1;
		private RadioButton Away;
		private RadioButton Home;
		private RadioButton HomeJaAway;
		private Button NappiHTMLKaikki;
		/// <summary>
		/// Folder of the running assembly. The XML lists and the .KausiTilasto files are read from
		/// and written to this folder, but the HTML exports use relative paths and so land in the
		/// working directory.
		/// </summary>
		string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		KausiTilasto Tilasto = new Yleisfunktiot.KausiTilasto();
		ArrayList Pelaajat = new ArrayList();
		ArrayList Maalivahdit = new ArrayList();
		Boolean SaaPaivittaa = true;
		/// <summary>
		/// Backing tables for player mode, one per Menu_Erikois choice: index 0 uses Taulukko, 1
		/// uses TaulukkoErikois, 2 uses TaulukkoMaalit and any other index uses TaulukkoPelit.
		/// </summary>
		DataTable Taulukko = new DataTable();
		DataTable TaulukkoErikois = new DataTable();
		DataTable TaulukkoMaalit = new DataTable();
		DataTable TaulukkoPelit = new DataTable();
		/// <summary>
		/// PelTaulukkoAlku is the 1-based number of the first row on the page, PelTaulukkoLKM is
		/// the page size and PelTaulukkoPit is the total row count of the active table.
		/// </summary>
		int PelTaulukkoAlku=1;
		int PelTaulukkoLKM = 25;
		int PelTaulukkoPit;
		int PelTaulukkoPerus = 25;
		public Tilastoikkuna()
		{
			InitializeComponent();
			Ruutu.EditMode = DataGridViewEditMode.EditOnF2;
			Ruutu.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			XmlSerializer xs = new XmlSerializer(typeof(ArrayList), new Type[] { typeof(Yleisfunktiot.Player) });
			// StreamReader throws if Pelaajat.xml or Maalivahdit.xml is missing from that folder,
			// so the window cannot be built without both files.
			StreamReader sr = new StreamReader(path+"\\Pelaajat.xml");
			Pelaajat = (ArrayList)xs.Deserialize(sr);
			sr.Close();

			XmlSerializer xs2 = new XmlSerializer(typeof(ArrayList), new Type[] { typeof(Yleisfunktiot.Goalie) });
			StreamReader sr2 = new StreamReader(path+"\\Maalivahdit.xml");
			Maalivahdit = (ArrayList)xs2.Deserialize(sr2);
			sr2.Close();

			Nappi_LiitaTilasto.Click+= new EventHandler(Nappi_LiitaTilasto_Click);
			Nappi_Poista.Click += new System.EventHandler(Nappi_Poista_Click);
			NappiHTML.Click += new System.EventHandler(NappiHTML_Click);
			NappiHTML2.Click += new System.EventHandler(NappiHTML2_Click);
			// These indexes are set before the SelectedValueChanged handlers are attached below,
			// so setting them here runs no handler.
			Menu_Erikois.SelectedIndex = 0;
			Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
			Menu_PelinTyyppi.SelectedIndex = 0;
			// Menu_Kausi item i stands for the season starting in 2006 + i. Nappi_Poista_Click
			// relies on that when it builds the file name. For example, if Vuosi2() returned 2010,
			// the items would be 2006-2007 through 2009-2010.
			for (int VK = 2006; VK < KausiVuosi.Vuosi2(); VK++)
			{
				Menu_Kausi.Items.Add(VK.ToString() + "-" + (VK + 1).ToString());
			}
			
			Menu_Kausi.SelectedValueChanged += new System.EventHandler(Menu_Kausi_SelectedValueChanged);
			Menu_JoukkueetTaiPelaajat.SelectedValueChanged += new System.EventHandler(Menu_JoukkueTaiPelaaja);
			Menu_Erikois.SelectedValueChanged += new System.EventHandler(Menu_SelectedValueChanged);
			Menu_JoukkueenNimi.SelectedValueChanged += new System.EventHandler(Menu_SelectedValueChanged);
			Menu_PelinTyyppi.SelectedValueChanged += new System.EventHandler(Menu_PelinTyyppi_SelectedValueChanged);
			Ruksi_L.CheckedChanged+= new System.EventHandler(Menu_SelectedValueChanged);
			Ruksi_C.CheckedChanged += new System.EventHandler(Menu_SelectedValueChanged);
			Ruksi_R.CheckedChanged += new System.EventHandler(Menu_SelectedValueChanged);
			Ruksi_D.CheckedChanged += new System.EventHandler(Menu_SelectedValueChanged);
			Kaikki.CheckedChanged += new System.EventHandler(Menu_SelectedValueChanged);
			Home.CheckedChanged += new System.EventHandler(Menu_JoukkueTaiPelaaja);
			Away.CheckedChanged += new System.EventHandler(Menu_JoukkueTaiPelaaja);
			HomeJaAway.CheckedChanged += new System.EventHandler(Menu_JoukkueTaiPelaaja);
			NappiBack.Click += new System.EventHandler(NappiBack_Click);
			NappiForward.Click += new System.EventHandler(NappiForward_Click);
			Ruutu.Sorted += new System.EventHandler(Ruutu_Sorted);
			NappiForward.Enabled = false;
			NappiBack.Enabled = false;
			NappiBack.Text = "Edell. 25";
			NappiForward.Text = "Seur. 25";
			HomeJaAway.Checked = true;
			// Selecting the last season fires Menu_Kausi_SelectedValueChanged, now that it is
			// attached.
			Menu_Kausi.SelectedIndex = Menu_Kausi.Items.Count-1;
			// Going through -1 makes the change to 0 a real change, so Menu_JoukkueTaiPelaaja runs
			// even though the index was already 0.
			Menu_JoukkueetTaiPelaajat.SelectedIndex = -1;
			Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
			Ruutu.Sorted += new System.EventHandler(Ruutu_Sorted);
			// Tilasto is checked as it stands after the selections above. If it holds any playoff
			// games, the window opens on the playoff game type.
			if (Tilasto.TilastoPlayOff.OtteluTilastot.Count > 0)
			{
				Menu_PelinTyyppi.SelectedIndex = 1;
			}
		}

		private void NappiBack_Click(object sender, EventArgs e)
		{
			// Moves one page back and clamps at the first row. For example, a start of 26 becomes
			// 1, and a start of 1 would become -24, which the check below resets to 1.
			PelTaulukkoAlku -= PelTaulukkoLKM;
			if (PelTaulukkoAlku < 1)
			{
				PelTaulukkoAlku = 1;
			}
			LyoPelaajaOtsikot();
		}

		private void NappiForward_Click(object sender, EventArgs e)
		{
			// Moves forward only if the next page would start inside the table. With 60 rows the
			// start goes 1, 26, 51, and then stays at 51 because 76 > 60.
			if (PelTaulukkoAlku + PelTaulukkoLKM <= PelTaulukkoPit)
			{
				PelTaulukkoAlku += PelTaulukkoLKM;
			}
			LyoPelaajaOtsikot();
		}

		/// <summary>
		/// Runs after the user sorts a grid column. In player mode (index 1) the grid holds only
		/// one page, so the sort is applied to the whole backing table and the grid is refilled
		/// from the first row.
		/// </summary>
		private void Ruutu_Sorted(object sender, EventArgs e)
		{
			if (Menu_JoukkueetTaiPelaajat.SelectedIndex == 1)
			{
				Ruutu.Rows.Clear();
				// Sorting always restarts paging at row 1.
				PelTaulukkoAlku = 1;
				if(Menu_Erikois.SelectedIndex==0)
				{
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
				if(Menu_Erikois.SelectedIndex==0)
				{
					// The grid's sorted column name is used as a DataView sort expression, so grid
					// column names must match the DataTable column names. ToTable replaces the
					// field with a sorted copy, so later paging reads the rows in the new order.
					DataView DV = Taulukko.DefaultView;
					if(Ruutu.SortOrder == SortOrder.Descending)
					{
						DV.Sort = Ruutu.SortedColumn.Name + " DESC";
					}
					else
					{
						DV.Sort = Ruutu.SortedColumn.Name + " ASC";
					}
					Taulukko = DV.ToTable();
				}
				else if (Menu_Erikois.SelectedIndex == 1)
				{
					DataView DV = TaulukkoErikois.DefaultView;
					if (Ruutu.SortOrder == SortOrder.Descending)
					{
						DV.Sort = Ruutu.SortedColumn.Name + " DESC";
					}
					else
					{
						DV.Sort = Ruutu.SortedColumn.Name + " ASC";
					}
					TaulukkoErikois = DV.ToTable();
				}
				else if (Menu_Erikois.SelectedIndex == 2)
				{
					DataView DV = TaulukkoMaalit.DefaultView;
					if (Ruutu.SortOrder == SortOrder.Descending)
					{
						DV.Sort = Ruutu.SortedColumn.Name + " DESC";
					}
					else
					{
						DV.Sort = Ruutu.SortedColumn.Name + " ASC";
					}
					TaulukkoMaalit = DV.ToTable();
				}
				else
				{
					DataView DV = TaulukkoPelit.DefaultView;
					if (Ruutu.SortOrder == SortOrder.Descending)
					{
						DV.Sort = Ruutu.SortedColumn.Name + " DESC";
					}
					else
					{
						DV.Sort = Ruutu.SortedColumn.Name + " ASC";
					}
					TaulukkoPelit = DV.ToTable();
				}

				// Copies up to one page of rows. The 1-based start is shifted by -1 to index Rows,
				// and rows past PelTaulukkoPit are skipped on a short last page.
				for (int VK = 0; VK < PelTaulukkoLKM; VK++)
				{
					if (PelTaulukkoAlku + VK <= PelTaulukkoPit)
					{
						if (Menu_Erikois.SelectedIndex == 0)
						{
							Ruutu.Rows.Add(Taulukko.Rows[PelTaulukkoAlku + VK - 1].ItemArray);
						}
						else if (Menu_Erikois.SelectedIndex == 1)
						{
							Ruutu.Rows.Add(TaulukkoErikois.Rows[PelTaulukkoAlku + VK - 1].ItemArray);
						}
						else if (Menu_Erikois.SelectedIndex == 2)
						{
							Ruutu.Rows.Add(TaulukkoMaalit.Rows[PelTaulukkoAlku + VK - 1].ItemArray);
						}
						else
						{
							Ruutu.Rows.Add(TaulukkoPelit.Rows[PelTaulukkoAlku + VK - 1].ItemArray);
						}
					}
				}
				for (int VK = 0; VK < Ruutu.RowCount; VK++)
				{
					if (PelTaulukkoAlku + VK <= PelTaulukkoPit)
					{
						// Row headers show the absolute row number, not the position on the page,
						// so after a sort they read 1 to 25.
						Ruutu.Rows[VK].HeaderCell.Value = (VK + PelTaulukkoAlku).ToString();
					}
				}
				Ruutu.RowHeadersWidth = 50;
			}
		}

		/// <summary>
		/// Returns true when round kierros looks like a final. That round must involve exactly two
		/// teams, the previous round must have exactly four distinct teams in two pairings, and in
		/// each of those pairings one team must have at least 4 wins. Round 1 or lower is always
		/// false.
		/// </summary>
		private Boolean OnFinaali(int kierros, ArrayList tilastoOttelut)
		{
			bool Finaali = false;
			if (kierros > 1)
			{
				// Distinct short names of the teams that played in round kierros.
				ArrayList Joukkueet = new ArrayList();
				for (int VK = 0; VK < tilastoOttelut.Count; VK++)
				{
					PelinTilasto PT = (PelinTilasto)tilastoOttelut[VK];
					if (PT.Kierros == kierros)
					{
						string koti = PT.Kotijoukkue.LyhytNimi();
						string vieras = PT.Vierasjoukkue.LyhytNimi();
						if (Joukkueet.Contains(koti) == false)
						{
							Joukkueet.Add(koti);
						}
						if (Joukkueet.Contains(vieras) == false)
						{
							Joukkueet.Add(vieras);
						}
					}
				}
				if (Joukkueet.Count == 2)
				{ 
					// Each Parit entry is [teams, wins], where teams holds two names in first-seen
					// order and wins[0] counts wins for teams[0]. A pairing is found whichever
					// team was home.
					ArrayList Parit = new ArrayList();
					ArrayList Edellinen = new ArrayList();
					for (int VK = 0; VK < tilastoOttelut.Count; VK++)
					{
						PelinTilasto PT = (PelinTilasto)tilastoOttelut[VK];
						if (PT.Kierros==kierros-1)
						{ 
							string koti = PT.Kotijoukkue.LyhytNimi();
							string vieras = PT.Vierasjoukkue.LyhytNimi();
							if (Edellinen.Contains(koti) == false)
							{
								Edellinen.Add(koti);
							}
							if (Edellinen.Contains(vieras) == false)
							{
								Edellinen.Add(vieras);
							}
							bool Osuma = false;
							for (int RV = 0; RV < Parit.Count; RV++)
							{
								ArrayList ID1 = (ArrayList)Parit[RV];
								ArrayList Joukkueid = (ArrayList)ID1[0];
								if (Joukkueid.Contains(koti) == true && Joukkueid.Contains(vieras))
								{
									ArrayList Pisteet = (ArrayList)ID1[1];
									// Any game the home team did not win outright, including an
									// equal score, is counted as a win for the visitor.
									if (PT.MaalitH > PT.MaalitV)
									{
										if (Joukkueid[0].ToString() == koti)
										{
											Pisteet[0]=(int)Pisteet[0]+1;
										}
										else
										{
											Pisteet[1] = (int)Pisteet[1] + 1;
										}
									}
									else
									{
										if (Joukkueid[0].ToString() == vieras)
										{
											Pisteet[0] = (int)Pisteet[0] + 1;
										}
										else
										{
											Pisteet[1] = (int)Pisteet[1] + 1;
										}
									}
									Osuma = true;
									break;
								}
							}
							if (Osuma == false)
							{
								ArrayList ID1 = new ArrayList();
								ArrayList Joukkueid = new ArrayList();
								Joukkueid.Add(koti);
								Joukkueid.Add(vieras);
								ArrayList Pisteet = new ArrayList();
								Pisteet.Add(0);
								Pisteet.Add(0);
								if (PT.MaalitH > PT.MaalitV)
								{
									Pisteet[0] = 1;
								}
								else
								{
									Pisteet[1] = 1;
								}
								ID1.Add(Joukkueid);
								ID1.Add(Pisteet);
								Parit.Add(ID1);
							}
						}
					}
					// Example: A beat B 4-2 and C beat D 4-3 in the previous round, and this round
					// only A and C play. That gives four teams and two pairings, each with a side
					// on 4 wins, so the result is true. A pairing that stands at 3-2 makes it
					// false.
					if (Edellinen.Count == 4 && Parit.Count == 2)
					{
						Finaali = true;
						for (int VK = 0; VK < Parit.Count; VK++)
						{
							ArrayList Pare = (ArrayList)((ArrayList)Parit[VK])[1];
							if ((int)Pare[0] < 4 && (int)Pare[1] < 4)
							{
								Finaali = false;
							}
						}
					}
				}
			}
			return Finaali;
		}
		
		/// <summary>
		/// Builds one link per season, separated by " | ". The newest season (Vuosi2() - 1) links
		/// to Joukkueet.html, which NappiHTML_Click writes, and every other season links to a file
		/// named after the season.
		/// </summary>
		private string LuoKausiLinkit()
		{
			string LKaudet = "";
			int VN = KausiVuosi.Vuosi2()-1;
			for (int VK = 2006; VK < KausiVuosi.Vuosi2(); VK++)
			{
				string KausiT = VK.ToString() + "-" + (VK + 1).ToString();
				if(VK > 2006)
				{
					LKaudet += " | ";
				}
				if (VK == VN)
				{
					LKaudet += "<A HREF=\"" + "Joukkueet.html" + "\">" + KausiT + "</A>";
				}
				else
				{
					LKaudet += "<A HREF=\"" + KausiT + ".html" + "\">" + KausiT + "</A>";
				}
			}
			return LKaudet+"<br><br>";
		}

		/// <summary>
		/// Builds Joukkueet.html by switching the menus and capturing the grid after each switch,
		/// so each GetHtml call takes whatever Ruutu shows under the selections made just before
		/// it. The playoff tables come first, and only if playoff games exist, then the
		/// regular-season tables.
		/// </summary>
		private void NappiHTML_Click(object sender, EventArgs e)
		{
			VarmistaDataGridViewFontit();
			DateTime DT1 = DateTime.Now;
			string PR = "";
			if (DT1.DayOfWeek == DayOfWeek.Monday)
			{
				PR = "MA";
			}
			else if(DT1.DayOfWeek== DayOfWeek.Tuesday)
			{
				PR = "TI";
			}
			else if (DT1.DayOfWeek == DayOfWeek.Wednesday)
			{
				PR = "KE";
			}
			else if (DT1.DayOfWeek == DayOfWeek.Thursday)
			{
				PR = "TO";
			}
			else if (DT1.DayOfWeek == DayOfWeek.Friday)
			{
				PR = "PE";
			}
			else if (DT1.DayOfWeek == DayOfWeek.Saturday)
			{
				PR = "LA";
			}
			else
			{
				PR = "SU";
			}
			string MM1 = DT1.Minute.ToString();
			// Minutes are padded to two digits, so 14:7 is written as 14:07.
			if(DT1.Minute<10)
			{
				MM1 = "0" + MM1;
			}
			PR = PR + " " + DT1.Day.ToString() + "." + DT1.Month.ToString()  + "." + DT1.Year.ToString() + " klo " + DT1.Hour.ToString() + ":" + MM1 + "<br><br>";
			string KausiLinkit = LuoKausiLinkit();
			string TT = KausiLinkit + "Tilastot paivitetty " + PR;
			TT+= "<A HREF=\"" + KausiVuosi.VuosiRange();
			TT += ".zip\"+>Uusin kausitilasto</A>" + "<br><br>";
			TableLibrary.HtmlTable HT = new TableLibrary.HtmlTable();
			string TT1="";
			if (Tilasto.TilastoPlayOff.OtteluTilastot.Count > 0)
			{
				Menu_PelinTyyppi.SelectedIndex = 1;
				Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
				Menu_Erikois.SelectedIndex = 6;
				TT1 = HT.GetHtml(Ruutu, "Playoffs");
				Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
				Menu_Erikois.SelectedIndex = 1;
				TT1 += HT.GetHtml(Ruutu, "<br>Erikoistilanteet");
				Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
				Menu_Erikois.SelectedIndex = 2;
				TT1 += HT.GetHtml(Ruutu, "<br>Maalit ja vedot");
				Menu_Erikois.SelectedIndex = 0;
			}
			// Switches back to the first game type so the league table and the two team tables
			// below are taken from it, whatever was shown before.
			Menu_PelinTyyppi.SelectedIndex = 0;
			Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
			Menu_Erikois.SelectedIndex = 0;
			string TT2 = HT.GetHtml(Ruutu, "<br>Sarjataulukko");
			Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
			Menu_Erikois.SelectedIndex = 1;
			string TT3 = HT.GetHtml(Ruutu, "<br>Erikoistilanteet");
			Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
			Menu_Erikois.SelectedIndex = 2;
			string TT4 = HT.GetHtml(Ruutu, "<br>Maalit ja vedot");
			Menu_Erikois.SelectedIndex = 0;
			TT = TT + TT1 + TT2 + TT3 + TT4;
			// Relative path, so the file goes to the current working directory and any existing
			// file is overwritten.
			StreamWriter sw = new StreamWriter("Joukkueet.html");
			sw.Write(TT);
			sw.Flush();
			sw.Close();
		}

		private void NappiHTML2_Click(object sender, EventArgs e)
		{
			// Exports only what the grid shows right now, which in player mode is the current page
			// of up to 25 rows.
			string TT = new TableLibrary.HtmlTable().GetHtml(Ruutu, "Tilasto");
			StreamWriter sw = new StreamWriter("Capture.html");
			sw.Write(TT);
			sw.Flush();
			sw.Close();
		}

		/// <summary>
		/// Returns everything before the last backslash, or null for null. A path with no backslash
		/// makes LastIndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
		/// </summary>
		public string GetFileLocation(string path)
		{
			if (path == null)
			{
				return null;
			}
			int Paikka = path.LastIndexOf("\\");
			return path.Substring(0, Paikka);
		}

		/// <summary>
		/// Removes one game in two dialogs: the user picks a series, then a game from that series.
		/// The game's records are removed from the player, team and goalie statistics and from the
		/// game list, each collection's totals are rebuilt, and the whole Tilasto is saved.
		/// </summary>
		private void Nappi_Poista_Click(object sender, EventArgs e)
		{
			Valinta VA = new Valinta(new ArrayList() { "Runkosarja", "PlayOffs", "CUP", "SuperCUP", "AllStar", "Harjoitus" });
			VA.ShowDialog();
			string ValittuSarja = "";
			if (VA.DialogResult == DialogResult.OK)
			{
				ValittuSarja = (string)VA.Valittu;
				VA.Dispose();
				ArrayList PJ = new ArrayList();
				ArrayList MJ = new ArrayList();
				ArrayList OT = new ArrayList();
				ArrayList JT = new ArrayList();
				// The final else catches "Harjoitus" and any other value, so one of the six series
				// is always chosen.
				if (ValittuSarja == "SuperCUP")
				{
					OT = Tilasto.TilastoSuperCUP.OtteluTilastot;
					PJ = Tilasto.TilastoSuperCUP.PelaajienTilastot;
					MJ = Tilasto.TilastoSuperCUP.MaalivahtienTilastot;
					JT = Tilasto.TilastoSuperCUP.JoukkueidenTilastot;
				}
				else if (ValittuSarja == "PlayOffs")
				{
					OT = Tilasto.TilastoPlayOff.OtteluTilastot;
					PJ = Tilasto.TilastoPlayOff.PelaajienTilastot;
					MJ = Tilasto.TilastoPlayOff.MaalivahtienTilastot;
					JT = Tilasto.TilastoPlayOff.JoukkueidenTilastot;
				}
				else if (ValittuSarja == "Runkosarja")
				{
					OT = Tilasto.TilastoRunkosarja.OtteluTilastot;
					PJ = Tilasto.TilastoRunkosarja.PelaajienTilastot;
					MJ = Tilasto.TilastoRunkosarja.MaalivahtienTilastot;
					JT = Tilasto.TilastoRunkosarja.JoukkueidenTilastot;
				}
				else if (ValittuSarja == "CUP")
				{
					OT = Tilasto.TilastoCUP.OtteluTilastot;
					PJ = Tilasto.TilastoCUP.PelaajienTilastot;
					MJ = Tilasto.TilastoCUP.MaalivahtienTilastot;
					JT = Tilasto.TilastoCUP.JoukkueidenTilastot;
				}
				else if (ValittuSarja == "AllStar")
				{
					OT = Tilasto.TilastoAllStar.OtteluTilastot;
					PJ = Tilasto.TilastoAllStar.PelaajienTilastot;
					MJ = Tilasto.TilastoAllStar.MaalivahtienTilastot;
					JT = Tilasto.TilastoAllStar.JoukkueidenTilastot;
				}
				else
				{
					OT = Tilasto.TilastoHarjoitus.OtteluTilastot;
					PJ = Tilasto.TilastoHarjoitus.PelaajienTilastot;
					MJ = Tilasto.TilastoHarjoitus.MaalivahtienTilastot;
					JT = Tilasto.TilastoHarjoitus.JoukkueidenTilastot;
				}
				// Labels are added in OT order, so the index the user picks in the second dialog
				// is also the index into OT. Playoff labels also show the game number within the
				// round, and regular season and CUP labels show the round.
				ArrayList PelinList = new ArrayList();
				for (int VK = 0; VK < OT.Count; VK++)
				{
					PelinTilasto PT = (PelinTilasto)OT[VK];
					string Pelilauta = "";
					string Nimi = PT.Kotijoukkue.Lyhytnimi + "-" + PT.Vierasjoukkue.Lyhytnimi
						+ " " + PT.MaalitH.ToString() + "-" + PT.MaalitV.ToString();
					if (ValittuSarja == "PlayOffs")
					{
						Pelilauta = "Kierros " + PT.Kierros.ToString() + ", ottelu " + PT.Osaottelu.ToString() + " " + Nimi;
					}
					else if (ValittuSarja == "Runkosarja" || ValittuSarja == "CUP")
					{
						Pelilauta = "Kierros " + PT.Kierros.ToString() + " " + Nimi;
					}
					else
					{
						Pelilauta = Nimi;
					}
					PelinList.Add(Pelilauta);
				}
				VA=new Valinta(PelinList);
				VA.ShowDialog();
				if (VA.DialogResult == DialogResult.OK)
				{
					PelinTilasto PT = (PelinTilasto)OT[VA.ValitunIndeksi];
					int Kierros = PT.Kierros;
					int Ottelu = PT.Osaottelu;
					Joukkue JH = PT.Kotijoukkue;
					Joukkue JA = PT.Vierasjoukkue;
					// Loops run backwards so RemoveAt does not shift entries that have not been
					// visited yet. A player's game record matches when the round and game number
					// agree and the team and opponent fit the chosen game from the side the player
					// was on.
					for (int VK = PJ.Count - 1; VK >= 0; VK--)
					{
						PelaajanKausiTilasto PT2 = (PelaajanKausiTilasto)PJ[VK];
						for (int VK2 = PT2.Ottelutilastot.Count - 1; VK2 >= 0; VK2--)
						{
							PelaajanPeliTilasto PT3 = (PelaajanPeliTilasto)PT2.Ottelutilastot[VK2];
							if (Kierros == PT3.Kierros && Ottelu == PT3.Osaottelu)
							{
								if ((PT3.Koti == true && PT3.Joukkueessa.JoukkueenNimi() == JH.JoukkueenNimi() && PT3.Vastustaja.JoukkueenNimi() == JA.JoukkueenNimi())
									|| (PT3.Koti == false && PT3.Joukkueessa.JoukkueenNimi() == JA.JoukkueenNimi() && PT3.Vastustaja.JoukkueenNimi() == JH.JoukkueenNimi()))
								{
									PT2.Ottelutilastot.RemoveAt(VK2);
								}
							}
						}
						// Totals are rebuilt for every player, even one with no record removed.
						PT2.TeeYhteisTilasto();
					}
					for (int VK = JT.Count - 1; VK >= 0; VK--)
					{
						JoukkueenKausiTilasto PT2 = (JoukkueenKausiTilasto)JT[VK];
						for (int VK2 = PT2.Ottelutilastot.Count - 1; VK2 >= 0; VK2--)
						{
							JoukkueenPeliTilasto PT3 = (JoukkueenPeliTilasto)PT2.Ottelutilastot[VK2];
							// Team records match on round, game number and either of the two
							// teams. The opponent is not checked here, unlike the player and
							// goalie loops.
							if (JH.JoukkueenNimi() == PT3.TamaJoukkue.JoukkueenNimi() || JA.JoukkueenNimi() == PT3.TamaJoukkue.JoukkueenNimi())
							{
								if (Kierros == PT3.Kierros && Ottelu == PT3.Osaottelu)
								{
									PT2.Ottelutilastot.RemoveAt(VK2);
								}
							}
						}
						PT2.TeeYhteisTilastot();
					}
					for (int VK = MJ.Count - 1; VK >= 0; VK--)
					{
						MaalivahdinKausiTilasto PT2 = (MaalivahdinKausiTilasto)MJ[VK];
						for (int VK2 = PT2.Ottelutilastot.Count - 1; VK2 >= 0; VK2--)
						{
							MaalivahdinPeliTilasto PT3 = (MaalivahdinPeliTilasto)PT2.Ottelutilastot[VK2];
							if (Kierros == PT3.Kierros && Ottelu == PT3.Osaottelu)
							{
								if ((PT3.Koti == true && PT3.Joukkueessa.JoukkueenNimi() == JH.JoukkueenNimi() && PT3.Vastustaja.JoukkueenNimi() == JA.JoukkueenNimi())
									|| (PT3.Koti == false && PT3.Joukkueessa.JoukkueenNimi() == JA.JoukkueenNimi() && PT3.Vastustaja.JoukkueenNimi() == JH.JoukkueenNimi()))
								{
									PT2.Ottelutilastot.RemoveAt(VK2);
								}
							}
						}
						PT2.TeeYhteisTilasto();
					}
					// The game entry is removed only after PT, taken from it, has been used by all
					// three loops.
					OT.RemoveAt(VA.ValitunIndeksi);

					VA.Dispose();
					IFormatter formatter = new BinaryFormatter();
					// The season index becomes the file name, so index 3 gives
					// 2009-2010.KausiTilasto. FileMode.Create overwrites the existing file in the
					// assembly folder.
					int V1 = (Menu_Kausi.SelectedIndex + 2006);
					Stream stream = new FileStream(path + "\\" + V1.ToString() + "-" + (V1 + 1).ToString() + ".KausiTilasto", FileMode.Create, FileAccess.Write, FileShare.None);
					formatter.Serialize(stream, Tilasto);
					stream.Close();
				}
			}
		}
	}
}
