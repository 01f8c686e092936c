/*
 * Planning window where the user marks, team by team, which players and goalies take part in each
 * game of the regular season. The constructor reads the season schedule and statistics from binary
 * files next to the executable, copies played results into the schedule and sorts players and
 * goalies into per-team lists. Picking a team in Joukkuelista runs LyoPelaajat to build the grid:
 * one row per defender, forward and goalie, sum rows after each group, and one column per game of
 * that team, with games already played pre-marked from statistics and locked.
 * LataaPeluutusTaulukko then lays a saved plan over the grid. Cell edits run LaskeSarake and
 * LaskeRivi, which keep the count rows, the per-game lineups in PelienKoksutTal and the warning
 * colours in step; saving writes the lineups, a dated backup and the grid to binary files.
 */
#nullable disable
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{
	public class PeluutusTaulukko : Form
	{
		/// <summary>
		/// Folder of the running assembly. Only the season schedule and statistics files are read
		/// from here; the plan and lineup files use paths relative to the working directory.
		/// </summary>
		private string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

		/// <summary>
		/// One ArrayList of Player per team, filled in the constructor. Its index equals the team's
		/// index in Joukkuelista, so the selected index picks the list directly.
		/// </summary>
		private ArrayList Joukkueet = new ArrayList();

		/// <summary>
		/// Goalie counterpart of Joukkueet, indexed the same way.
		/// </summary>
		private ArrayList JoukkueetM = new ArrayList();

		/// <summary>
		/// Season statistics loaded in the constructor. LyoPelaajat looks up each player here by
		/// first and last name to mark games already played.
		/// </summary>
		private KausiTilasto Tilasto = new KausiTilasto();

		private int Kierroksia = 44;

		/// <summary>
		/// Count of info columns (Pos, Saa, Jäl, Min) in front of the game columns. Grid column c
		/// is game c - ValiSoluja in the parallel game lists below.
		/// </summary>
		private int ValiSoluja = 4;

		/// <summary>
		/// Grid column indexes of games already played. LyoPelaajat makes them read-only and grey.
		/// </summary>
		private ArrayList LukittavatSarakkeet = new ArrayList();

		/// <summary>
		/// PelienSarakkeet, PelienKierrokset, PelienVastustajat, PelienKotipelit and
		/// PelienKoksutTal are parallel lists with one entry per game column, in column order.
		/// Entry n belongs to grid column n + ValiSoluja.
		/// </summary>
		private ArrayList PelienSarakkeet = new ArrayList();

		private ArrayList PelienKierrokset = new ArrayList();

		private ArrayList PelienVastustajat = new ArrayList();

		private ArrayList PelienKotipelit = new ArrayList();

		/// <summary>
		/// Base lineup handed to every lineup dialog, together with the game's own lineup.
		/// </summary>
		private Tallennuskokoonpanot PerusKoksuTal = new Tallennuskokoonpanot();

		/// <summary>
		/// One Tallennuskokoonpanot per game column. It is rebuilt from grid marks by LaskeSarake
		/// and LyoPelaajat, and replaced from the dialog or from a loaded file.
		/// </summary>
		private ArrayList PelienKoksutTal = new ArrayList();

		/// <summary>
		/// Index of the team whose grid is shown. The save methods name their files from it, and it
		/// restores the combo box when a team change is cancelled.
		/// </summary>
		private int JoukkueSelIdx = -1;

		/// <summary>
		/// Set to false just before the handler resets the selection itself, so the resulting
		/// second SelectedValueChanged only flips it back instead of prompting again.
		/// </summary>
		private bool VaihtoBool = true;

		private IContainer components;

		private ComboBox Joukkuelista;

		private Button Nappi_Tallenna;

		private SplitContainer splitContainer1;

		private Button Nappi_PerusKentat;

		private ArrayList Pelaajat;

		private ArrayList Maalivahdit;

		private NumericUpDown KausiLaatikko;

		private TextBox textBox3;

		private TextBox KausiTeksti;

		private NumericUpDown KenttapelaajiaSaaOlla;

		private TextBox textBox2;

		/// <summary>
		/// Season schedule. S.Kierrokset holds one ArrayList of SarjisOttelu per round, in round
		/// order.
		/// </summary>
		private Sarjis S;

		private DataGridView Ruutu;

		/// <summary>
		/// True only once LyoPelaajat has finished the grid. While false, the key and cell-value
		/// handlers ignore changes, so programmatic fills don't trigger recalculation.
		/// </summary>
		private bool MuokkausMoodi;

		/// <summary>
		/// Row colours set in the constructor: D, F and G for defenders, forwards and goalies; H
		/// and A for home and away game cells; O for the info cells and row header. Each has an alt
		/// shade for every other row.
		/// </summary>
		private Color VariDH;

		private Color VariDA;

		private Color VariFH;

		private Color VariFA;

		private Color VariGH;

		private Color VariGA;

		private Color VariDHalt;

		private Color VariDAalt;

		private Color VariFHalt;

		private Color VariFAalt;

		private Color VariGHalt;

		private Color VariGAalt;

		private Color VariDO;

		private Color VariDOalt;

		private Color VariFO;

		private Color VariFOalt;

		private Color VariGO;

		private Color VariGOalt;

		private ArrayList JoukkueenPelaajat;

		private ArrayList JoukkueenMaalivahdit;

		/// <summary>
		/// Row index of the defender count row ("Puolustajia"). The defender minutes row follows at
		/// RiviD + 1, and defender rows run from 0 to RiviD - 1.
		/// </summary>
		private int RiviD;

		/// <summary>
		/// Row index of the forward count row; forwards sit between RiviD + 2 and RiviF - 1, and
		/// goalies start at RiviF + 2.
		/// </summary>
		private int RiviF;

		/// <summary>
		/// Row index of the goalie count row, the last row of the grid; goalie rows end at RiviG -
		/// 1.
		/// </summary>
		private int RiviG;

		private NumericUpDown SarakeLeveysVal;

		private TextBox textBox1;

		private Button Nappi_Lataa;

		private Button Nappi_Tyhjenna;

		private ToolTip toolTip1;

		private Button Nappi_Rivit;

		private Button button1;

		public PeluutusTaulukko()
		{
			InitializeComponent();
			// The same team list feeds the combo box and sets how many per-team player and goalie
			// lists are created below.
			ArrayList KaikkiJoukkueet = Tiedostofunktiot.Joukkueet();
			Joukkuelista.DataSource = KaikkiJoukkueet;
			// The selection is cleared before the handler is attached, so binding the data source
			// builds no grid.
			Joukkuelista.SelectedIndex = -1;
			Joukkuelista.SelectedValueChanged += Joukkuelista_SelectedValueChanged;
			Ruutu.KeyDown += Ruutu_KeyDown;
			Ruutu.CellClick += Ruutu_CellClick;
			// Mono raises only ColumnHeaderMouseClick for a click on a game's header.
			if (Type.GetType("Mono.Runtime") != null) Ruutu.ColumnHeaderMouseClick += (s, e) => Ruutu_CellClick(s, new DataGridViewCellEventArgs(e.ColumnIndex, -1));
			Ruutu.RowHeightChanged += Ruutu_RowHeightChanged;
			Ruutu.CellValueChanged += Ruutu_CellValueChanged;
			SarakeLeveysVal.ValueChanged += SarakeLeveysVal_ValueChanged;
			Nappi_Tallenna.Click += Nappi_Tallenna_Click;
			Nappi_Lataa.Click += Nappi_Lataa_Click;
			Nappi_Tyhjenna.Click += Nappi_Tyhjenna_Click;
			Nappi_PerusKentat.Click += Nappi_PerusKentat_Click;
			// The same handler runs on FormClosing and on Disposed, so a save prompt appears
			// however the form goes away.
			base.Disposed += PeluutusTaulukko_Disposed;
			FormClosing += PeluutusTaulukko_Disposed;
			ToolTip toolTip = new ToolTip();
			toolTip.SetToolTip(Nappi_Lataa, "Lataa tallennetut peluutukset." + Environment.NewLine + "Huom. tallentamattomat muutokset häviävät.");
			toolTip.SetToolTip(Nappi_Tallenna, "Tallenna peluutukset." + Environment.NewLine + "Myös ajankohdan mukainen varmuuskopio tallennetaan." + Environment.NewLine + "Jos haluat palauttaa aiemman varmuuskopion, kysy neuvoa Kallelta.");
			toolTip.SetToolTip(Nappi_Tyhjenna, "Tyhjentää peluutukset." + Environment.NewLine + "Jo pelattuja pelejä ei voi tietenkään muuttaa.");
			toolTip.SetToolTip(Nappi_PerusKentat, "Tällä napilla pääset tekemään peruskentällistä." + Environment.NewLine + "Peruskenttä kannattaa tehdä heti aluksi jotta" + Environment.NewLine + "jokaiseen peliin ei tarvitse tehdä kenttiä erikseen." + Environment.NewLine + "Peruskentällisestä kannattaa tehdä mahdollisimman täydelliset.");
			// Each group keeps one channel at 255 and lowers the others: defenders red-tinted,
			// forwards green, goalies blue. Home cells are lowered by 15, away cells by 25, info
			// cells by 40, and alt shades lower every channel by a further 15. For example VariDH
			// is (255,240,240) and VariDHalt is (240,225,225).
			int KotiSavy = 15;
			int VierasSavy = 25;
			int VuoroSavy = 15;
			int TietoSavy = 40;
			VariDH = Color.FromArgb(255, 255 - KotiSavy, 255 - KotiSavy);
			VariDA = Color.FromArgb(255, 255 - VierasSavy, 255 - VierasSavy);
			VariFH = Color.FromArgb(255 - KotiSavy, 255, 255 - KotiSavy);
			VariFA = Color.FromArgb(255 - VierasSavy, 255, 255 - VierasSavy);
			VariGH = Color.FromArgb(255 - KotiSavy, 255 - KotiSavy, 255);
			VariGA = Color.FromArgb(255 - VierasSavy, 255 - VierasSavy, 255);
			VariDO = Color.FromArgb(255, 255 - TietoSavy, 255 - TietoSavy);
			VariFO = Color.FromArgb(255 - TietoSavy, 255, 255 - TietoSavy);
			VariGO = Color.FromArgb(255 - TietoSavy, 255 - TietoSavy, 255);
			VariDHalt = Color.FromArgb(255 - VuoroSavy, 255 - KotiSavy - VuoroSavy, 255 - KotiSavy - VuoroSavy);
			VariDAalt = Color.FromArgb(255 - VuoroSavy, 255 - VierasSavy - VuoroSavy, 255 - VierasSavy - VuoroSavy);
			VariFHalt = Color.FromArgb(255 - KotiSavy - VuoroSavy, 255 - VuoroSavy, 255 - KotiSavy - VuoroSavy);
			VariFAalt = Color.FromArgb(255 - VierasSavy - VuoroSavy, 255 - VuoroSavy, 255 - VierasSavy - VuoroSavy);
			VariGHalt = Color.FromArgb(255 - KotiSavy - VuoroSavy, 255 - KotiSavy - VuoroSavy, 255 - VuoroSavy);
			VariGAalt = Color.FromArgb(255 - VierasSavy - VuoroSavy, 255 - VierasSavy - VuoroSavy, 255 - VuoroSavy);
			VariDOalt = Color.FromArgb(255 - VuoroSavy, 255 - TietoSavy - VuoroSavy, 255 - TietoSavy - VuoroSavy);
			VariFOalt = Color.FromArgb(255 - TietoSavy - VuoroSavy, 255 - VuoroSavy, 255 - TietoSavy - VuoroSavy);
			VariGOalt = Color.FromArgb(255 - TietoSavy - VuoroSavy, 255 - TietoSavy - VuoroSavy, 255 - VuoroSavy);
			// File names are "Y-(Y+1)" plus an extension, where Y is the season's start year.
			int AlkuVuosi = KausiVuosi.Vuosi1();
			string TilastoTiedosto = path + "\\" + $"{AlkuVuosi}-{(AlkuVuosi + 1)}" + ".KausiTilasto";
			string OhjelmaTiedosto = path + "\\" + $"{AlkuVuosi}-{(AlkuVuosi + 1)}" + ".SarjaOhjelma";
			IFormatter formatter = new BinaryFormatter();
			// A missing or unreadable schedule or statistics file throws out of the constructor,
			// so the form cannot open without both.
			Stream serializationStream = new FileStream(OhjelmaTiedosto, FileMode.Open, FileAccess.Read, FileShare.Read);
			S = (Sarjis)formatter.Deserialize(serializationStream);
			serializationStream.Close();
			serializationStream = new FileStream(TilastoTiedosto, FileMode.Open, FileAccess.Read, FileShare.Read);
			Tilasto = (KausiTilasto)formatter.Deserialize(serializationStream);
			serializationStream.Close();
			// The year is overwritten both on the loaded statistics and on each game record.
			Tilasto.Vuosi = AlkuVuosi;
			for (int i = 0; i < Tilasto.TilastoRunkosarja.OtteluTilastot.Count; i++)
			{
				PelinTilasto ase = (PelinTilasto)Tilasto.TilastoRunkosarja.OtteluTilastot[i];
				ase.Kausi = AlkuVuosi;
				// The extra point flag is raised when the home team's game record shows an
				// overtime loss or an overtime win.
				bool lisaPiste = false;
				if (ase.JoukkueenPeliTilastoH.OTL == 1)
				{
					lisaPiste = true;
				}
				else if (ase.JoukkueenPeliTilastoH.OTW == 1)
				{
					lisaPiste = true;
				}
				SarjisOttelu otelu = new SarjisOttelu(ase.Kotijoukkue, ase.Vierasjoukkue, ase.Kierros, ase.MaalitH, ase.MaalitV, lisaPiste);
				int kierros = ase.Kierros;
				// Rounds are 1-based in the statistics but S.Kierrokset is 0-based.
				ArrayList KierroksenOttelut = (ArrayList)S.Kierrokset[kierros - 1];
				for (int j = 0; j < KierroksenOttelut.Count; j++)
				{
					SarjisOttelu sarjisOttelu = (SarjisOttelu)KierroksenOttelut[j];
					// A played game is matched to the scheduled game by both short names.
					// LisaaOttelu receives the 1-based position in the round, and a record with no
					// match is left out.
					if (sarjisOttelu.Kotijoukkue.Lyhytnimi == ase.Kotijoukkue.Lyhytnimi && sarjisOttelu.Vierasjoukkue.Lyhytnimi == ase.Vierasjoukkue.Lyhytnimi)
					{
						S.LisaaOttelu(otelu, j + 1);
					}
				}
			}
			ArrayList KopioidutJoukkueet = new ArrayList();
			for (int JoukkueNro = 0; JoukkueNro < KaikkiJoukkueet.Count; JoukkueNro++)
			{
				KopioidutJoukkueet.Add((Joukkue)KaikkiJoukkueet[JoukkueNro]);
			}
			Pelaajat = Tiedostofunktiot.Pelaajat();
			Maalivahdit = Tiedostofunktiot.Maalivahdit();
			for (int ListaNro = 0; ListaNro < KaikkiJoukkueet.Count; ListaNro++)
			{
				Joukkueet.Add(new ArrayList());
				JoukkueetM.Add(new ArrayList());
			}
			for (int PelaajaNro = 0; PelaajaNro < Pelaajat.Count; PelaajaNro++)
			{
				Player player = (Player)Pelaajat[PelaajaNro];
				// A player's team index comes from Jarjestysluku(). Players whose index is not
				// below the team count are left out.
				int PelaajanJoukkueNro = player.NykyinenJoukkue.Jarjestysluku();
				if (PelaajanJoukkueNro < Joukkueet.Count)
				{
					((ArrayList)Joukkueet[PelaajanJoukkueNro]).Add(player);
				}
			}
			for (int MaalivahtiNro = 0; MaalivahtiNro < Maalivahdit.Count; MaalivahtiNro++)
			{
				Goalie goalie = (Goalie)Maalivahdit[MaalivahtiNro];
				// Goalies are filtered the same way. JoukkueetM has as many lists as Joukkueet, so
				// the same bound holds.
				int MaalivahdinJoukkueNro = goalie.NykyinenJoukkue.Jarjestysluku();
				if (MaalivahdinJoukkueNro < Joukkueet.Count)
				{
					((ArrayList)JoukkueetM[MaalivahdinJoukkueNro]).Add(goalie);
				}
			}
		}

		/// <summary>
		/// This handler is attached to both FormClosing and Disposed, and detaches from Disposed on
		/// its first run, so a form that is closed asks once. It prompts to save only when a team
		/// is selected.
		/// </summary>
		private void PeluutusTaulukko_Disposed(object sender, EventArgs e)
		{
			base.Disposed -= PeluutusTaulukko_Disposed;
			if (Joukkuelista.SelectedIndex != -1)
			{
				ValitusOKCancel valitusOKCancel = new ValitusOKCancel("Tallennatko?", "Haluatko tallentaa vielä?");
				valitusOKCancel.VaihdaPeruutaTeksti("Ei");
				valitusOKCancel.ShowDialog();
				if (valitusOKCancel.DialogResult == DialogResult.OK)
				{
					TallennaPeluutusTaulukko();
					valitusOKCancel.Dispose();
				}
				else
				{
					valitusOKCancel.Dispose();
				}
			}
		}

		private void Nappi_PerusKentat_Click(object sender, EventArgs e)
		{
			// PerusKoksuTal is passed both as the lineup to edit and as the base. On OK, the
			// dialog's result is converted and passed through TsekkaaKoksu before it replaces the
			// base.
			KokoonpanojenAsetusPeluutusTaulukkoon kokoonpanojenAsetusPeluutusTaulukkoon = new KokoonpanojenAsetusPeluutusTaulukkoon((Joukkue)Joukkuelista.SelectedItem, PerusKoksuTal, PerusKoksuTal, PerusKoksu: true, "Aseta peruskokoonpanot ja -kentälliset");
			kokoonpanojenAsetusPeluutusTaulukkoon.ShowDialog();
			if (kokoonpanojenAsetusPeluutusTaulukkoon.DialogResult == DialogResult.OK)
			{
				PerusKoksuTal = Tiedostofunktiot.TsekkaaKoksu(Tiedostofunktiot.KokoonpanotToTallennuskokoonpanot(kokoonpanojenAsetusPeluutusTaulukkoon.Koksu));
				kokoonpanojenAsetusPeluutusTaulukkoon.Dispose();
			}
			else if (kokoonpanojenAsetusPeluutusTaulukkoon.DialogResult == DialogResult.Cancel)
			{
				kokoonpanojenAsetusPeluutusTaulukkoon.Dispose();
			}
		}

		private void Nappi_Tyhjenna_Click(object sender, EventArgs e)
		{
			if (Joukkuelista.SelectedIndex != -1)
			{
				ValitusOKCancel valitusOKCancel = new ValitusOKCancel("Haluatko tyhjentää?", "Haluatko tyhjentää kaikki peluutukset?" + Environment.NewLine + "Voit mahdollisesti palauttaa tyhjennyksen varmuuskopiosta, mutta se ei ole 100% varmaa.");
				valitusOKCancel.ShowDialog();
				if (valitusOKCancel.DialogResult == DialogResult.OK)
				{
					// Rebuilding from statistics drops every planned mark and every per-game
					// lineup. Marks for played games come back because they come from statistics.
					LyoPelaajat();
				}
				valitusOKCancel.Dispose();
			}
		}

		private void Nappi_Lataa_Click(object sender, EventArgs e)
		{
			if (Joukkuelista.SelectedIndex != -1)
			{
				LataaPeluutusTaulukko();
			}
		}

		private void Nappi_Tallenna_Click(object sender, EventArgs e)
		{
			if (Joukkuelista.SelectedIndex != -1)
			{
				TallennaPeluutusTaulukko();
			}
		}

		private void SarakeLeveysVal_ValueChanged(object sender, EventArgs e)
		{
			// Only game columns follow the width box; the info columns keep their own widths.
			for (int i = ValiSoluja; i < Ruutu.ColumnCount; i++)
			{
				Ruutu.Columns[i].Width = (int)SarakeLeveysVal.Value;
			}
		}

		private void Ruutu_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
		{
			// Dragging a row down to its minimum height hides it. Any other height, including the
			// reset in button1_Click, shows it again.
			if (e.Row.Height == e.Row.MinimumHeight)
			{
				e.Row.Visible = false;
			}
			else
			{
				e.Row.Visible = true;
			}
		}

		private void Ruutu_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A click on a row header opens the card for that player or goalie. Field players are
			// searched first by Name(); if several match, the last one wins. Sum rows carry labels
			// such as "Puolustajia", which match no one, so nothing opens.
			if (Joukkuelista.SelectedIndex != -1 && e.ColumnIndex == -1 && e.RowIndex != -1 && Ruutu.Rows[e.RowIndex].HeaderCell.Value != null)
			{
				string userName = Ruutu.Rows[e.RowIndex].HeaderCell.Value.ToString();
				bool Loytyi = false;
				Player player = new Player();
				foreach (Player EhdokasPelaaja in (ArrayList)Joukkueet[Joukkuelista.SelectedIndex])
				{
					if (EhdokasPelaaja.Name() == userName)
					{
						player = EhdokasPelaaja;
						Loytyi = true;
					}
				}
				if (Loytyi)
				{
					new KorttiJaArvot(player).ShowDialog();
					return;
				}
				Goalie goalie = new Goalie();
				foreach (Goalie EhdokasMaalivahti in (ArrayList)JoukkueetM[Joukkuelista.SelectedIndex])
				{
					if (EhdokasMaalivahti.Name() == userName)
					{
						goalie = EhdokasMaalivahti;
						Loytyi = true;
					}
				}
				if (Loytyi)
				{
					new KorttiJaArvot(goalie).ShowDialog();
				}
			}
			else if (e.ColumnIndex >= ValiSoluja && e.RowIndex == -1)
			{
				Joukkue omaJoukkue = (Joukkue)Joukkuelista.SelectedItem;
				int index = e.ColumnIndex - ValiSoluja;
				int KierrosNro = (int)PelienKierrokset[index];
				Joukkue vs = (Joukkue)PelienVastustajat[index];
				bool kotipeli = (bool)PelienKotipelit[index];
				string DialoginOtsikko = "Aseta kokoonpanot otteluun " + $"{KierrosNro}" + ". ";
				// The home team is named first. For example, an away game in round 5 gets the
				// title "...5. <opponent> - <own team>".
				DialoginOtsikko = ((!kotipeli) ? (DialoginOtsikko + vs.Lyhytnimi + " - " + omaJoukkue.Lyhytnimi) : (DialoginOtsikko + omaJoukkue.Lyhytnimi + " - " + vs.Lyhytnimi));
				Tallennuskokoonpanot koksu = Tiedostofunktiot.TsekkaaKoksu((Tallennuskokoonpanot)PelienKoksutTal[index]);
				KokoonpanojenAsetusPeluutusTaulukkoon kokoonpanojenAsetusPeluutusTaulukkoon = new KokoonpanojenAsetusPeluutusTaulukkoon(omaJoukkue, koksu, PerusKoksuTal, PerusKoksu: false, DialoginOtsikko);
				kokoonpanojenAsetusPeluutusTaulukkoon.ShowDialog();
				if (kokoonpanojenAsetusPeluutusTaulukkoon.DialogResult == DialogResult.OK)
				{
					// Only the stored lineup is replaced; the grid marks are not changed by the
					// dialog.
					PelienKoksutTal[index] = Tiedostofunktiot.KokoonpanotToTallennuskokoonpanot(kokoonpanojenAsetusPeluutusTaulukkoon.Koksu);
					kokoonpanojenAsetusPeluutusTaulukkoon.Dispose();
				}
				else if (kokoonpanojenAsetusPeluutusTaulukkoon.DialogResult == DialogResult.Cancel)
				{
					kokoonpanojenAsetusPeluutusTaulukkoon.Dispose();
				}
				// After either result, every game header is coloured again from the lineups.
				TarkistaKoksut();
			}
		}

		private void LaskeRivi(int RowIndex, int ColumnIndex)
		{
			// Works only for game columns. It recounts the marks across all game columns of the
			// row and writes Saa (column 1) minus that count into Jäl (column 2).
			if (ColumnIndex >= ValiSoluja)
			{
				int index = RowIndex;
				int Merkittyja = 0;
				for (int i = ValiSoluja; i < Ruutu.ColumnCount; i++)
				{
					if (Ruutu.Rows[index].Cells[i].Value != null)
					{
						Merkittyja++;
					}
				}
				// Sum rows have no Saa value, so they are skipped. For example, Saa 10 with 12
				// marks gives Jäl -2, which colours the header and Jäl cell red; otherwise both
				// take column 1's colour.
				if (Ruutu.Rows[index].Cells[1].Value != null)
				{
					Ruutu.Rows[index].Cells[2].Value = (int)Ruutu.Rows[index].Cells[1].Value - Merkittyja;
					if ((int)Ruutu.Rows[index].Cells[2].Value < 0)
					{
						Ruutu.Rows[index].HeaderCell.Style.BackColor = Color.Red;
						Ruutu.Rows[index].Cells[2].Style.BackColor = Color.Red;
					}
					else
					{
						Ruutu.Rows[index].HeaderCell.Style.BackColor = Ruutu.Rows[index].Cells[1].Style.BackColor;
						Ruutu.Rows[index].Cells[2].Style.BackColor = Ruutu.Rows[index].Cells[1].Style.BackColor;
					}
				}
			}
		}

		private void TarkistaKoksut(int Sarake)
		{
			// The lineup is found through the column's position in PelienSarakkeet.
			Tallennuskokoonpanot r = (Tallennuskokoonpanot)PelienKoksutTal[PelienSarakkeet.IndexOf(Sarake)];
			bool KoksuKunnossa = true;
			// A lineup is complete only when the starting and backup goalies and all three
			// KuudesPelaaja names are set and Pelaajat holds exactly 19 non-empty names. Complete
			// lineups give a light green header, all others light pink.
			if (r.AloittavaMaalivahti == null || r.AloittavaMaalivahti == "")
			{
				KoksuKunnossa = false;
			}
			else if (r.VaraMaalivahti == null || r.VaraMaalivahti == "")
			{
				KoksuKunnossa = false;
			}
			else if (r.KuudesPelaaja1 == null || r.KuudesPelaaja1 == "")
			{
				KoksuKunnossa = false;
			}
			else if (r.KuudesPelaaja2 == null || r.KuudesPelaaja2 == "")
			{
				KoksuKunnossa = false;
			}
			else if (r.KuudesPelaaja3 == null || r.KuudesPelaaja3 == "")
			{
				KoksuKunnossa = false;
			}
			else if (r.Pelaajat.Count != 19)
			{
				KoksuKunnossa = false;
			}
			else
			{
				for (int i = 0; i < r.Pelaajat.Count; i++)
				{
					string PelaajanNimi = (string)r.Pelaajat[i];
					if (PelaajanNimi == null || PelaajanNimi == "")
					{
						KoksuKunnossa = false;
					}
				}
			}
			if (KoksuKunnossa)
			{
				Ruutu.Columns[Sarake].HeaderCell.Style.BackColor = Color.LightGreen;
			}
			else
			{
				Ruutu.Columns[Sarake].HeaderCell.Style.BackColor = Color.LightPink;
			}
		}

		private void TarkistaKoksut()
		{
			// Recolours every game column header, for example after a dialog or a load.
			for (int i = ValiSoluja; i < Ruutu.Columns.Count; i++)
			{
				TarkistaKoksut(i);
			}
		}

		private void LaskeSarake(int RowIndex, int ColumnIndex)
		{
			ArrayList KokoonpanonPelaajat = new ArrayList();
			// en-US parsing reads the goalie values in column 3 with a dot as the decimal
			// separator.
			CultureInfo cultureInfo = new CultureInfo("en-US");
			int Sarake = ColumnIndex;
			if (Sarake >= ValiSoluja)
			{
				int index = PelienSarakkeet.IndexOf(ColumnIndex);
				int PuolustajienMaara = 0;
				int PuolustajienMin = 0;
				// Defender rows 0 to RiviD - 1: each marked cell adds one to the count and adds
				// the row's Min (column 3) to the minutes total. The row's name is collected into
				// the lineup.
				for (int i = 0; i < RiviD; i++)
				{
					if (Ruutu.Rows[i].Cells[Sarake].Value != null)
					{
						PuolustajienMaara++;
						PuolustajienMin += (int)Ruutu.Rows[i].Cells[3].Value;
						KokoonpanonPelaajat.Add(Ruutu.Rows[i].HeaderCell.Value);
					}
				}
				Ruutu.Rows[RiviD].Cells[Sarake].Value = PuolustajienMaara;
				Ruutu.Rows[RiviD + 1].Cells[Sarake].Value = PuolustajienMin;
				int HyokkaajienMaara = 0;
				int HyokkaajienMin = 0;
				// Forward rows run from RiviD + 2 to RiviF - 1; the two defender sum rows are
				// skipped.
				for (int j = RiviD + 2; j < RiviF; j++)
				{
					if (Ruutu.Rows[j].Cells[Sarake].Value != null)
					{
						HyokkaajienMaara++;
						HyokkaajienMin += (int)Ruutu.Rows[j].Cells[3].Value;
						KokoonpanonPelaajat.Add(Ruutu.Rows[j].HeaderCell.Value);
					}
				}
				Ruutu.Rows[RiviF].Cells[Sarake].Value = HyokkaajienMaara;
				Ruutu.Rows[RiviF + 1].Cells[Sarake].Value = HyokkaajienMin;
				((Tallennuskokoonpanot)PelienKoksutTal[index]).Pelaajat = KokoonpanonPelaajat;
				int MaalivahtienMaara = 0;
				// The arrays hold one slot more than there are goalie rows, and the counter is
				// increased before use. Slot 0 therefore stays at 0.0 with no name and can never
				// win the backup search, which needs a value above 0.0.
				double[] MaalivahtienArvot = new double[RiviG - RiviF - 1];
				string[] MaalivahtienNimet = new string[RiviG - RiviF - 1];
				int MaalivahtiNro = 0;
				for (int k = RiviF + 2; k < RiviG; k++)
				{
					MaalivahtiNro++;
					MaalivahtienNimet[MaalivahtiNro] = Ruutu.Rows[k].HeaderCell.Value.ToString();
					MaalivahtienArvot[MaalivahtiNro] = Convert.ToDouble(Ruutu.Rows[k].Cells[3].Value.ToString(), cultureInfo);
					if (Ruutu.Rows[k].Cells[Sarake].Value != null)
					{
						MaalivahtienMaara++;
						((Tallennuskokoonpanot)PelienKoksutTal[index]).AloittavaMaalivahti = Ruutu.Rows[k].HeaderCell.Value.ToString();
					}
				}
				double SuurinArvo = 0.0;
				// The backup goalie is the one with the highest column 3 value who is not the
				// starter. On equal values the first one found is kept.
				for (int l = 0; l < MaalivahtienArvot.Length; l++)
				{
					if (MaalivahtienArvot[l] > SuurinArvo && MaalivahtienNimet[l] != ((Tallennuskokoonpanot)PelienKoksutTal[index]).AloittavaMaalivahti)
					{
						SuurinArvo = MaalivahtienArvot[l];
						((Tallennuskokoonpanot)PelienKoksutTal[index]).VaraMaalivahti = MaalivahtienNimet[l];
					}
				}
				Ruutu.Rows[RiviG].Cells[Sarake].Value = MaalivahtienMaara;
				// The field player total is compared with the K.pelaajia box (19 at start). For
				// example, 7 defenders and 11 forwards give 18, shown light green; 20 would be
				// salmon; exactly 19 keeps the default colour.
				if ((decimal)(PuolustajienMaara + HyokkaajienMaara) < KenttapelaajiaSaaOlla.Value)
				{
					Ruutu.Rows[RiviD].Cells[Sarake].Style.BackColor = Color.LightGreen;
					Ruutu.Rows[RiviF].Cells[Sarake].Style.BackColor = Color.LightGreen;
				}
				else if ((decimal)(PuolustajienMaara + HyokkaajienMaara) > KenttapelaajiaSaaOlla.Value)
				{
					Ruutu.Rows[RiviD].Cells[Sarake].Style.BackColor = Color.Salmon;
					Ruutu.Rows[RiviF].Cells[Sarake].Style.BackColor = Color.Salmon;
				}
				else
				{
					Ruutu.Rows[RiviD].Cells[Sarake].Style.BackColor = Ruutu.DefaultCellStyle.BackColor;
					Ruutu.Rows[RiviF].Cells[Sarake].Style.BackColor = Ruutu.DefaultCellStyle.BackColor;
				}
				// With no goalie marked, the cell turns green and the starter is cleared; with two
				// or more, it turns salmon.
				if (MaalivahtienMaara < 1)
				{
					Ruutu.Rows[RiviG].Cells[Sarake].Style.BackColor = Color.LightGreen;
					((Tallennuskokoonpanot)PelienKoksutTal[index]).AloittavaMaalivahti = "";
				}
				else if (MaalivahtienMaara > 1)
				{
					Ruutu.Rows[RiviG].Cells[Sarake].Style.BackColor = Color.Salmon;
				}
				else
				{
					Ruutu.Rows[RiviG].Cells[Sarake].Style.BackColor = Ruutu.DefaultCellStyle.BackColor;
				}
				// Minute totals below 120 for defenders or 180 for forwards are shown light pink.
				if (PuolustajienMin < 120)
				{
					Ruutu.Rows[RiviD + 1].Cells[Sarake].Style.BackColor = Color.LightPink;
				}
				else
				{
					Ruutu.Rows[RiviD + 1].Cells[Sarake].Style.BackColor = Ruutu.DefaultCellStyle.BackColor;
				}
				if (HyokkaajienMin < 180)
				{
					Ruutu.Rows[RiviF + 1].Cells[Sarake].Style.BackColor = Color.LightPink;
				}
				else
				{
					Ruutu.Rows[RiviF + 1].Cells[Sarake].Style.BackColor = Ruutu.DefaultCellStyle.BackColor;
				}
				TarkistaKoksut(Sarake);
			}
		}

		private void LataaPeluutusTaulukko()
		{
			if (Joukkuelista.SelectedIndex != -1)
			{
				// Path relative to the working directory, one file per team short name. With no
				// saved file, only the header colours are refreshed.
				string TaulukkoTiedosto = "Peluutustaulukot\\Peluutustaulukko_" + ((Joukkue)Joukkuelista.SelectedItem).Lyhytnimi;
				if (File.Exists(Path.GetFullPath(TaulukkoTiedosto + ".bin")))
				{
					BinaryFormatter binaryFormatter = new BinaryFormatter();
					Stream serializationStream = new FileStream(TaulukkoTiedosto + ".bin", FileMode.Open, FileAccess.Read, FileShare.Read);
					PeluutusTaulukonObjekti peluutusTaulukonObjekti = (PeluutusTaulukonObjekti)binaryFormatter.Deserialize(serializationStream);
					serializationStream.Close();
					// Within each loaded lineup, a goalie or sixth player who repeats an earlier
					// slot is blanked in the later slot.
					for (int i = 0; i < peluutusTaulukonObjekti.Koksut.Count; i++)
					{
						Tallennuskokoonpanot tallennuskokoonpanot = (Tallennuskokoonpanot)peluutusTaulukonObjekti.Koksut[i];
						if (tallennuskokoonpanot.AloittavaMaalivahti == tallennuskokoonpanot.VaraMaalivahti)
						{
							tallennuskokoonpanot.VaraMaalivahti = "";
						}
						if (tallennuskokoonpanot.AloittavaMaalivahti == tallennuskokoonpanot.KolmasMaalivahti)
						{
							tallennuskokoonpanot.KolmasMaalivahti = "";
						}
						if (tallennuskokoonpanot.VaraMaalivahti == tallennuskokoonpanot.KolmasMaalivahti)
						{
							tallennuskokoonpanot.KolmasMaalivahti = "";
						}
						if (tallennuskokoonpanot.KuudesPelaaja1 == tallennuskokoonpanot.KuudesPelaaja2)
						{
							tallennuskokoonpanot.KuudesPelaaja2 = "";
						}
						if (tallennuskokoonpanot.KuudesPelaaja1 == tallennuskokoonpanot.KuudesPelaaja3)
						{
							tallennuskokoonpanot.KuudesPelaaja3 = "";
						}
						if (tallennuskokoonpanot.KuudesPelaaja2 == tallennuskokoonpanot.KuudesPelaaja3)
						{
							tallennuskokoonpanot.KuudesPelaaja3 = "";
						}
					}
					for (int j = 0; j < Ruutu.RowCount; j++)
					{
						for (int k = 0; k < peluutusTaulukonObjekti.RivienOtsikot().Count; k++)
						{
							// Saved rows are matched to grid rows by header text. Saved rows for
							// players no longer on the team are skipped, and new players keep only
							// their statistics marks.
							if (Ruutu.Rows[j].HeaderCell.Value.ToString() != peluutusTaulukonObjekti.RivienOtsikot()[k].ToString())
							{
								continue;
							}
							for (int l = ValiSoluja; l < Ruutu.ColumnCount; l++)
							{
								// Read-only columns, meaning played games, keep the values that
								// came from statistics. Other cells take the saved value at the
								// same column index.
								if (!Ruutu.Columns[l].ReadOnly)
								{
									ArrayList TallennettuRivi = (ArrayList)peluutusTaulukonObjekti.Rivit()[k];
									// With MuokkausMoodi on, each assignment fires
									// Ruutu_CellValueChanged, which recomputes the column and row.
									Ruutu.Rows[j].Cells[l].Value = TallennettuRivi[l];
								}
							}
							// Restoring a saved minimum height hides that row again through
							// Ruutu_RowHeightChanged.
							Ruutu.Rows[j].Height = (int)peluutusTaulukonObjekti.RivienKorkeudet()[k];
						}
					}
					if (peluutusTaulukonObjekti.Koksut != null)
					{
						PelienKoksutTal = peluutusTaulukonObjekti.Koksut;
					}
					// The base lineup is always taken from the file; the per-game lineups only
					// when the file holds them.
					PerusKoksuTal = peluutusTaulukonObjekti.PerusKoksu;
				}
				TarkistaKoksut();
			}
		}

		private void TallennaKoksut()
		{
			if (Joukkuelista.SelectedIndex != -1)
			{
				IFormatter formatter = new BinaryFormatter();
				// The file is named after the team at JoukkueSelIdx, not the current selection,
				// and FileMode.Create overwrites it.
				Stream serializationStream = new FileStream("Kokoonpanot\\" + ((Joukkue)Joukkuelista.Items[JoukkueSelIdx]).Lyhytnimi + ".bin", FileMode.Create, FileAccess.Write, FileShare.None);
				ArrayList TallennettavatKoksut = new ArrayList();
				for (int i = ValiSoluja; i < Ruutu.ColumnCount; i++)
				{
					int index = i - ValiSoluja;
					int kierros = (int)PelienKierrokset[index];
					Joukkue vastustaja = (Joukkue)PelienVastustajat[index];
					Tallennuskokoonpanot kok = (Tallennuskokoonpanot)PelienKoksutTal[index];
					// Each lineup is stamped with its round, opponent, game type and OsaOttelu 0,
					// and checked. It is then put back at the same position, so PelienKoksutTal
					// stays in column order.
					kok.Kierros = kierros;
					kok.Vastustaja = vastustaja;
					kok.Pelityyppi = Pelityyppi.Jalkipeli;
					kok.OsaOttelu = 0;
					kok = Tiedostofunktiot.TsekkaaKoksu(kok);
					PelienKoksutTal.RemoveAt(index);
					PelienKoksutTal.Insert(index, kok);
					TallennettavatKoksut.Add(kok);
				}
				// The lineups are written as one ArrayList in game column order.
				formatter.Serialize(serializationStream, TallennettavatKoksut);
				serializationStream.Close();
			}
		}

		private void TallennaPeluutusTaulukko()
		{
			if (Joukkuelista.SelectedIndex != -1)
			{
				// Lineups are stamped and checked first, so the backup and the grid file below
				// store the updated PelienKoksutTal.
				TallennaKoksut();
				TallennaBackUp();
				BinaryFormatter binaryFormatter = new BinaryFormatter();
				Stream serializationStream = new FileStream("Peluutustaulukot\\Peluutustaulukko_" + ((Joukkue)Joukkuelista.Items[JoukkueSelIdx]).Lyhytnimi + ".bin", FileMode.Create, FileAccess.Write, FileShare.None);
				PeluutusTaulukonObjekti graph = new PeluutusTaulukonObjekti(Ruutu, PerusKoksuTal, PelienKoksutTal);
				binaryFormatter.Serialize(serializationStream, graph);
				serializationStream.Close();
			}
		}

		private void TallennaBackUp()
		{
			if (Joukkuelista.SelectedIndex != -1)
			{
				IFormatter formatter = new BinaryFormatter();
				string VarmuuskopioNimi = "Peluutustaulukot\\Peluutustaulukko_Backup_" + ((Joukkue)Joukkuelista.Items[JoukkueSelIdx]).Lyhytnimi;
				// The date is year-month-day without zero padding and is added straight after the
				// short name. Saving again on the same day overwrites that day's backup.
				string Paivays = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
				Stream serializationStream = new FileStream(VarmuuskopioNimi + Paivays + ".bin", FileMode.Create, FileAccess.Write, FileShare.None);
				PeluutusTaulukonObjekti graph = new PeluutusTaulukonObjekti(Ruutu, PerusKoksuTal, PelienKoksutTal);
				formatter.Serialize(serializationStream, graph);
				serializationStream.Close();
			}
		}

		private void Ruutu_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete, Space or Backspace clears the current editable cell, then the column and row
			// are recomputed. The explicit recalculation is needed here because the handler below
			// returns early on a null value.
			if (MuokkausMoodi && !Ruutu.CurrentCell.ReadOnly && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Space || e.KeyCode == Keys.Back))
			{
				DataGridViewCell currentCell = Ruutu.CurrentCell;
				currentCell.Value = null;
				LaskeSarake(currentCell.RowIndex, currentCell.ColumnIndex);
				LaskeRivi(currentCell.RowIndex, currentCell.ColumnIndex);
			}
		}

		private void Ruutu_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Sum rows and info columns are ignored. The handler acts only on non-null values, so
			// values cleared by key presses rely on Ruutu_KeyDown.
			if (MuokkausMoodi && e.RowIndex != RiviD && e.RowIndex != RiviD + 1 && e.RowIndex != RiviF && e.RowIndex != RiviF + 1 && e.RowIndex != RiviG && e.ColumnIndex >= ValiSoluja)
			{
				DataGridViewCell dataGridViewCell = Ruutu.Rows[e.RowIndex].Cells[e.ColumnIndex];
				if (dataGridViewCell.Value != null)
				{
					// Edits are paused while the value is normalised, so the writes here don't
					// re-enter this handler.
					MuokkausMoodi = false;
					// An empty text or "0" clears the cell; any other value becomes 1.
					if (dataGridViewCell.Value.ToString() == "" || dataGridViewCell.Value.ToString() == "0")
					{
						dataGridViewCell.Value = null;
					}
					else
					{
						dataGridViewCell.Value = 1;
					}
					// In goalie rows, a new mark clears every other goalie mark in that column, so
					// typing marks one goalie per game.
					if (e.RowIndex > RiviF + 1 && e.RowIndex < RiviG && dataGridViewCell.Value != null)
					{
						for (int i = RiviF + 2; i < RiviG; i++)
						{
							Ruutu.Rows[i].Cells[e.ColumnIndex].Value = null;
						}
						dataGridViewCell.Value = 1;
					}
					MuokkausMoodi = true;
					LaskeSarake(dataGridViewCell.RowIndex, dataGridViewCell.ColumnIndex);
					LaskeRivi(dataGridViewCell.RowIndex, dataGridViewCell.ColumnIndex);
				}
			}
		}

		private void Joukkuelista_SelectedValueChanged(object sender, EventArgs e)
		{
			if (VaihtoBool)
			{
				bool Jatketaan = true;
				// A prompt appears only when a grid already exists. OK saves, No discards, and any
				// other result cancels the switch.
				if (Ruutu.ColumnCount > 0)
				{
					ValitusOKEiCancel valitusOKEiCancel = new ValitusOKEiCancel("Tallennatko?", "Haluatko tallentaa vielä?");
					valitusOKEiCancel.ShowDialog();
					if (valitusOKEiCancel.DialogResult == DialogResult.OK)
					{
						// JoukkueSelIdx still holds the previous team here, so the save goes to
						// the files of the team being left.
						TallennaPeluutusTaulukko();
						valitusOKEiCancel.Dispose();
					}
					else if (valitusOKEiCancel.DialogResult == DialogResult.No)
					{
						valitusOKEiCancel.Dispose();
					}
					else
					{
						Jatketaan = false;
						valitusOKEiCancel.Dispose();
					}
				}
				if (Jatketaan)
				{
					JoukkueSelIdx = Joukkuelista.SelectedIndex;
					if (Joukkuelista.SelectedIndex != -1)
					{
						// The base lineup is reset first, so a team without a saved file does not
						// inherit the previous team's base.
						PerusKoksuTal = new Tallennuskokoonpanot();
						LyoPelaajat();
						LataaPeluutusTaulukko();
					}
				}
				else
				{
					VaihtoBool = false;
					// The selection goes back to the previous team; VaihtoBool makes the event
					// this raises do nothing.
					Joukkuelista.SelectedIndex = JoukkueSelIdx;
				}
			}
			else
			{
				VaihtoBool = true;
			}
		}

		private void SoluVariMuutos(DataGridViewCell Solu, bool Home)
		{
			if (Home)
			{
				Solu.Style.BackColor = Color.AliceBlue;
			}
			else
			{
				Solu.Style.BackColor = Color.Beige;
			}
		}

		private void Sarakeotsikot(DataGridView Ruudukko, int Kierrosnumero, string HomeOrAway, string Vastustaja)
		{
			// Adds one game column whose name has three lines: round, "Hm" or "Aw", and opponent
			// short name. The header style wraps them. The width of 50 is replaced by the caller
			// with the width box value.
			Ruudukko.ColumnCount++;
			Ruudukko.Columns[Ruutu.ColumnCount - 1].HeaderCell.Style.Font = new Font(FontFamily.GenericMonospace, 8f);
			Ruudukko.Columns[Ruutu.ColumnCount - 1].Name = Kierrosnumero + Environment.NewLine + HomeOrAway + Environment.NewLine + Vastustaja;
			Ruudukko.Columns[Ruutu.ColumnCount - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;
			Ruudukko.Columns[Ruudukko.ColumnCount - 1].Width = 50;
		}

		private void LyoPelaajat()
		{
			if (Joukkuelista.SelectedIndex == -1)
			{
				return;
			}
			// Edits are off while the grid is filled, so the values set below raise no
			// recalculation.
			MuokkausMoodi = false;
			Ruutu.Rows.Clear();
			Ruutu.Columns.Clear();
			// Clearing and resetting to ValiSoluja leaves only the four info columns before the
			// games are added.
			Ruutu.ColumnCount = ValiSoluja;
			Ruutu.AllowUserToAddRows = false;
			if (Joukkuelista.SelectedIndex != -1)
			{
				ArrayList KenttapelaajienNimet = new ArrayList();
				ArrayList MaalivahtienNimet = new ArrayList();
				ArrayList KenttapelaajienRivit = new ArrayList();
				ArrayList MaalivahtienRivit = new ArrayList();
				ArrayList MaalivahtienIRPC = new ArrayList();
				Joukkue omajoukkue = (Joukkue)Tiedostofunktiot.Joukkueet()[Joukkuelista.SelectedIndex];
				ArrayList OmatPelaajat = (ArrayList)Joukkueet[Joukkuelista.SelectedIndex];
				ArrayList OmatMaalivahdit = (ArrayList)JoukkueetM[Joukkuelista.SelectedIndex];
				ArrayList KotipeliLiput = new ArrayList();
				PelienSarakkeet.Clear();
				PelienVastustajat.Clear();
				PelienKotipelit.Clear();
				PelienKierrokset.Clear();
				LukittavatSarakkeet.Clear();
				PelienKoksutTal = new ArrayList();
				// Rounds are walked in order, so game columns follow round order. Each game of the
				// selected team adds one column and one entry to each parallel list.
				for (int i = 0; i < S.Kierroksia; i++)
				{
					ArrayList KierroksenOttelut = (ArrayList)S.Kierrokset[i];
					for (int j = 0; j < KierroksenOttelut.Count; j++)
					{
						SarjisOttelu sarjisOttelu = (SarjisOttelu)KierroksenOttelut[j];
						if (sarjisOttelu.Kotijoukkue.Lyhytnimi == omajoukkue.Lyhytnimi)
						{
							Sarakeotsikot(Ruutu, i + 1, "Hm", sarjisOttelu.Vierasjoukkue.Lyhytnimi);
							// KotipeliLiput holds one home flag per game column. It is used below to
							// colour home and away cells.
							KotipeliLiput.Add(true);
							PelienSarakkeet.Add(Ruutu.ColumnCount - 1);
							PelienKierrokset.Add(i + 1);
							Ruutu.Columns[Ruutu.ColumnCount - 1].Width = (int)SarakeLeveysVal.Value;
							// Games already played are locked further down.
							if (sarjisOttelu.Pelattu)
							{
								LukittavatSarakkeet.Add(Ruutu.ColumnCount - 1);
							}
							PelienKoksutTal.Add(new Tallennuskokoonpanot());
							PelienKotipelit.Add(true);
							PelienVastustajat.Add(sarjisOttelu.Vierasjoukkue);
						}
						else if (sarjisOttelu.Vierasjoukkue.Lyhytnimi == omajoukkue.Lyhytnimi)
						{
							Sarakeotsikot(Ruutu, i + 1, "Aw", sarjisOttelu.Kotijoukkue.Lyhytnimi);
							KotipeliLiput.Add(false);
							PelienSarakkeet.Add(Ruutu.ColumnCount - 1);
							PelienKierrokset.Add(i + 1);
							Ruutu.Columns[Ruutu.ColumnCount - 1].Width = (int)SarakeLeveysVal.Value;
							if (sarjisOttelu.Pelattu)
							{
								LukittavatSarakkeet.Add(Ruutu.ColumnCount - 1);
							}
							PelienKoksutTal.Add(new Tallennuskokoonpanot());
							PelienKotipelit.Add(false);
							PelienVastustajat.Add(sarjisOttelu.Kotijoukkue);
						}
					}
				}
				int PuolustajaRivi = -1;
				bool PerusVari = true;
				// Defenders are players whose position contains "D".
				for (int k = 0; k < OmatPelaajat.Count; k++)
				{
					Player pelaaja = (Player)OmatPelaajat[k];
					if (!pelaaja.Pelipaikka.Contains("D"))
					{
						continue;
					}
					PelaajanKausiTilasto pelaajanKausiTilasto = new PelaajanKausiTilasto();
					bool PuolustajanTilastoLoytyi = false;
					for (int l = 0; l < Tilasto.TilastoRunkosarja.PelaajienTilastot.Count; l++)
					{
						PelaajanKausiTilasto pelaajanKausiTilasto2 = (PelaajanKausiTilasto)Tilasto.TilastoRunkosarja.PelaajienTilastot[l];
						// Statistics are matched by first and last name, and the first match is
						// used. With no match, an empty record is used, so the row gets no marks.
						if (pelaajanKausiTilasto2.FirstName == pelaaja.FirstName && pelaajanKausiTilasto2.LastName == pelaaja.LastName && !PuolustajanTilastoLoytyi)
						{
							pelaajanKausiTilasto = pelaajanKausiTilasto2;
							PuolustajanTilastoLoytyi = true;
						}
					}
					int PuolustajanMuutPelit = 0;
					Ruutu.RowCount++;
					PuolustajaRivi++;
					// Games played for another team are only counted. Games for this team mark
					// every column with the same round number.
					for (int m = 0; m < pelaajanKausiTilasto.Ottelutilastot.Count; m++)
					{
						PelaajanPeliTilasto pelaajanPeliTilasto = (PelaajanPeliTilasto)pelaajanKausiTilasto.Ottelutilastot[m];
						if (pelaajanPeliTilasto.Joukkueessa.Lyhytnimi != omajoukkue.Lyhytnimi)
						{
							PuolustajanMuutPelit++;
							continue;
						}
						for (int n = 0; n < PelienKierrokset.Count; n++)
						{
							if (pelaajanPeliTilasto.Kierros == (int)PelienKierrokset[n])
							{
								Ruutu.Rows[PuolustajaRivi].Cells[(int)PelienSarakkeet[n]].Value = 1;
							}
						}
					}
					Ruutu.Rows[PuolustajaRivi].HeaderCell.Value = pelaaja.Name();
					KenttapelaajienNimet.Add(pelaaja.Name());
					KenttapelaajienRivit.Add(PuolustajaRivi);
					Ruutu.Rows[PuolustajaRivi].Cells[0].Value = pelaaja.Pelipaikka;
					// Saa is AHFGP() minus games played elsewhere. For example, 40 minus 5 gives
					// 35.
					Ruutu.Rows[PuolustajaRivi].Cells[1].Value = pelaaja.AHFGP() - PuolustajanMuutPelit;
					LaskeRivi(PuolustajaRivi, ValiSoluja);
					Ruutu.Rows[PuolustajaRivi].Cells[3].Value = pelaaja.MIN;
					Color backColor = default(Color);
					Color backColor2 = default(Color);
					Color backColor3 = default(Color);
					if (PerusVari)
					{
						backColor = VariDH;
						backColor2 = VariDA;
						backColor3 = VariDO;
					}
					else
					{
						backColor = VariDHalt;
						backColor2 = VariDAalt;
						backColor3 = VariDOalt;
					}
					// The shade toggles per row and continues across all three groups, so the
					// banding runs unbroken.
					PerusVari = !PerusVari;
					for (int PeliSarakeD = 0; PeliSarakeD < Ruutu.ColumnCount - ValiSoluja; PeliSarakeD++)
					{
						if ((bool)KotipeliLiput[PeliSarakeD])
						{
							Ruutu.Rows[PuolustajaRivi].Cells[PeliSarakeD + ValiSoluja].Style.BackColor = backColor;
						}
						else
						{
							Ruutu.Rows[PuolustajaRivi].Cells[PeliSarakeD + ValiSoluja].Style.BackColor = backColor2;
						}
					}
					for (int TietoSarakeD = 0; TietoSarakeD < ValiSoluja; TietoSarakeD++)
					{
						Ruutu.Rows[PuolustajaRivi].Cells[TietoSarakeD].Style.BackColor = backColor3;
					}
					Ruutu.Rows[PuolustajaRivi].HeaderCell.Style.BackColor = backColor3;
				}
				Ruutu.RowCount++;
				int Rivi = PuolustajaRivi + 1;
				Ruutu.Rows[Rivi].HeaderCell.Value = "Puolustajia";
				Ruutu.Rows[Rivi].ReadOnly = true;
				RiviD = Rivi;
				Ruutu.RowCount++;
				Rivi++;
				Ruutu.Rows[Rivi].HeaderCell.Value = "MIN yht.";
				Ruutu.Rows[Rivi].ReadOnly = true;
				for (int HyokkaajaNro = 0; HyokkaajaNro < OmatPelaajat.Count; HyokkaajaNro++)
				{
					Player pelaaja2 = (Player)OmatPelaajat[HyokkaajaNro];
					// Forwards are players whose position contains "F", "W" or "C" but no "D";
					// anyone with "D" is already in the defender section.
					if (!pelaaja2.Pelipaikka.Contains("F") && !pelaaja2.Pelipaikka.Contains("W") && !pelaaja2.Pelipaikka.Contains("C") || pelaaja2.Pelipaikka.Contains("D"))
					{
						continue;
					}
					PelaajanKausiTilasto pelaajanKausiTilasto3 = new PelaajanKausiTilasto();
					bool HyokkaajanTilastoLoytyi = false;
					for (int TilastoNroF = 0; TilastoNroF < Tilasto.TilastoRunkosarja.PelaajienTilastot.Count; TilastoNroF++)
					{
						PelaajanKausiTilasto pelaajanKausiTilasto4 = (PelaajanKausiTilasto)Tilasto.TilastoRunkosarja.PelaajienTilastot[TilastoNroF];
						if (pelaajanKausiTilasto4.FirstName == pelaaja2.FirstName && pelaajanKausiTilasto4.LastName == pelaaja2.LastName && !HyokkaajanTilastoLoytyi)
						{
							pelaajanKausiTilasto3 = pelaajanKausiTilasto4;
							HyokkaajanTilastoLoytyi = true;
						}
					}
					int HyokkaajanMuutPelit = 0;
					Ruutu.RowCount++;
					Rivi++;
					for (int OtteluNroF = 0; OtteluNroF < pelaajanKausiTilasto3.Ottelutilastot.Count; OtteluNroF++)
					{
						PelaajanPeliTilasto pelaajanPeliTilasto2 = (PelaajanPeliTilasto)pelaajanKausiTilasto3.Ottelutilastot[OtteluNroF];
						if (pelaajanPeliTilasto2.Joukkueessa.Lyhytnimi != omajoukkue.Lyhytnimi)
						{
							HyokkaajanMuutPelit++;
							continue;
						}
						for (int KierrosNroF = 0; KierrosNroF < PelienKierrokset.Count; KierrosNroF++)
						{
							if (pelaajanPeliTilasto2.Kierros == (int)PelienKierrokset[KierrosNroF])
							{
								Ruutu.Rows[Rivi].Cells[(int)PelienSarakkeet[KierrosNroF]].Value = 1;
							}
						}
					}
					Ruutu.Rows[Rivi].HeaderCell.Value = pelaaja2.Name();
					KenttapelaajienNimet.Add(pelaaja2.Name());
					KenttapelaajienRivit.Add(Rivi);
					Ruutu.Rows[Rivi].Cells[0].Value = pelaaja2.Pelipaikka;
					Ruutu.Rows[Rivi].Cells[1].Value = pelaaja2.AHFGP() - HyokkaajanMuutPelit;
					LaskeRivi(Rivi, ValiSoluja);
					Ruutu.Rows[Rivi].Cells[3].Value = pelaaja2.MIN;
					Color backColor4 = default(Color);
					Color backColor5 = default(Color);
					Color backColor6 = default(Color);
					if (PerusVari)
					{
						backColor4 = VariFH;
						backColor5 = VariFA;
						backColor6 = VariFO;
					}
					else
					{
						backColor4 = VariFHalt;
						backColor5 = VariFAalt;
						backColor6 = VariFOalt;
					}
					PerusVari = !PerusVari;
					for (int PeliSarakeF = 0; PeliSarakeF < Ruutu.ColumnCount - ValiSoluja; PeliSarakeF++)
					{
						if ((bool)KotipeliLiput[PeliSarakeF])
						{
							Ruutu.Rows[Rivi].Cells[PeliSarakeF + ValiSoluja].Style.BackColor = backColor4;
						}
						else
						{
							Ruutu.Rows[Rivi].Cells[PeliSarakeF + ValiSoluja].Style.BackColor = backColor5;
						}
					}
					for (int TietoSarakeF = 0; TietoSarakeF < ValiSoluja; TietoSarakeF++)
					{
						Ruutu.Rows[Rivi].Cells[TietoSarakeF].Style.BackColor = backColor6;
					}
					Ruutu.Rows[Rivi].HeaderCell.Style.BackColor = backColor6;
				}
				Ruutu.RowCount++;
				Rivi++;
				Ruutu.Rows[Rivi].HeaderCell.Value = "Hyökkääjiä";
				Ruutu.Rows[Rivi].ReadOnly = true;
				RiviF = Rivi;
				Ruutu.RowCount++;
				Rivi++;
				Ruutu.Rows[Rivi].HeaderCell.Value = "MIN yht.";
				Ruutu.Rows[Rivi].ReadOnly = true;
				for (int MaalivahtiNro = 0; MaalivahtiNro < OmatMaalivahdit.Count; MaalivahtiNro++)
				{
					Goalie goalie = (Goalie)OmatMaalivahdit[MaalivahtiNro];
					MaalivahdinKausiTilasto maalivahdinKausiTilasto = new MaalivahdinKausiTilasto();
					bool MaalivahdinTilastoLoytyi = false;
					for (int TilastoNroG = 0; TilastoNroG < Tilasto.TilastoRunkosarja.MaalivahtienTilastot.Count; TilastoNroG++)
					{
						MaalivahdinKausiTilasto maalivahdinKausiTilasto2 = (MaalivahdinKausiTilasto)Tilasto.TilastoRunkosarja.MaalivahtienTilastot[TilastoNroG];
						if (maalivahdinKausiTilasto2.FirstName == goalie.FirstName && maalivahdinKausiTilasto2.LastName == goalie.LastName && !MaalivahdinTilastoLoytyi)
						{
							maalivahdinKausiTilasto = maalivahdinKausiTilasto2;
							MaalivahdinTilastoLoytyi = true;
						}
					}
					int MaalivahdinMuutPelit = 0;
					Ruutu.RowCount++;
					Rivi++;
					for (int OtteluNroG = 0; OtteluNroG < maalivahdinKausiTilasto.Ottelutilastot.Count; OtteluNroG++)
					{
						MaalivahdinPeliTilasto maalivahdinPeliTilasto = (MaalivahdinPeliTilasto)maalivahdinKausiTilasto.Ottelutilastot[OtteluNroG];
						// Goalie game records with GPvara equal to 1 are skipped entirely: they
						// are neither counted as other-team games nor marked.
						if (maalivahdinPeliTilasto.GPvara != 1)
						{
							if (maalivahdinPeliTilasto.Joukkueessa.Lyhytnimi != omajoukkue.Lyhytnimi)
							{
								MaalivahdinMuutPelit++;
								continue;
							}
							for (int KierrosNroG = 0; KierrosNroG < PelienKierrokset.Count; KierrosNroG++)
							{
								if (maalivahdinPeliTilasto.Kierros == (int)PelienKierrokset[KierrosNroG])
								{
									Ruutu.Rows[Rivi].Cells[(int)PelienSarakkeet[KierrosNroG]].Value = 1;
								}
							}
						}
					}
					Ruutu.Rows[Rivi].HeaderCell.Value = goalie.Name();
					MaalivahtienNimet.Add(goalie.Name());
					MaalivahtienRivit.Add(Rivi);
					// At this point Saa is still empty, so the call changes nothing; the call
					// after Saa is set computes Jäl.
					LaskeRivi(Rivi, ValiSoluja);
					Ruutu.Rows[Rivi].Cells[0].Value = "G";
					Ruutu.Rows[Rivi].Cells[1].Value = goalie.AHFGP() - MaalivahdinMuutPelit;
					// For goalies the Min column shows IRPC, the value LaskeSarake uses to pick
					// the backup goalie.
					Ruutu.Rows[Rivi].Cells[3].Value = goalie.IRPC;
					LaskeRivi(Rivi, ValiSoluja);
					CultureInfo provider = new CultureInfo("en-US");
					// Parsed with en-US, as LaskeSarake does, for the backup choice below.
					MaalivahtienIRPC.Add(Convert.ToDouble(goalie.IRPC, provider));
					Color backColor7 = default(Color);
					Color backColor8 = default(Color);
					Color backColor9 = default(Color);
					if (PerusVari)
					{
						backColor7 = VariGH;
						backColor8 = VariGA;
						backColor9 = VariGO;
					}
					else
					{
						backColor7 = VariGHalt;
						backColor8 = VariGAalt;
						backColor9 = VariGOalt;
					}
					PerusVari = !PerusVari;
					for (int PeliSarakeG = 0; PeliSarakeG < Ruutu.ColumnCount - ValiSoluja; PeliSarakeG++)
					{
						if ((bool)KotipeliLiput[PeliSarakeG])
						{
							Ruutu.Rows[Rivi].Cells[PeliSarakeG + ValiSoluja].Style.BackColor = backColor7;
						}
						else
						{
							Ruutu.Rows[Rivi].Cells[PeliSarakeG + ValiSoluja].Style.BackColor = backColor8;
						}
					}
					for (int TietoSarakeG = 0; TietoSarakeG < ValiSoluja; TietoSarakeG++)
					{
						Ruutu.Rows[Rivi].Cells[TietoSarakeG].Style.BackColor = backColor9;
					}
					Ruutu.Rows[Rivi].HeaderCell.Style.BackColor = backColor9;
				}
				Ruutu.RowCount++;
				Rivi++;
				Ruutu.Rows[Rivi].HeaderCell.Value = "Maalivahteja";
				Ruutu.Rows[Rivi].ReadOnly = true;
				RiviG = Rivi;
				// Freezing through the last info column keeps Pos, Saa, Jäl and Min in view while
				// the games scroll.
				Ruutu.Columns[ValiSoluja - 1].Frozen = true;
				Ruutu.Columns[0].Width = 50;
				Ruutu.Columns[1].Width = 50;
				Ruutu.Columns[2].Width = 50;
				Ruutu.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
				Ruutu.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
				// Each game column's count rows, minute totals, lineup and colours are computed
				// from the marks set from statistics.
				for (int PeliSarake = ValiSoluja; PeliSarake < Ruutu.ColumnCount; PeliSarake++)
				{
					LaskeSarake(RiviD - 1, PeliSarake);
				}
				Ruutu.Columns[0].Name = "Pos";
				Ruutu.Columns[1].Name = "Saa";
				Ruutu.Columns[2].Name = "Jäl";
				Ruutu.Columns[3].Name = "Min";
				// All info columns get 30, then Pos and Min are widened to 45, so Saa and Jäl end
				// up at 30.
				for (int TietoSarake = 0; TietoSarake < ValiSoluja; TietoSarake++)
				{
					Ruutu.Columns[TietoSarake].Width = 30;
					Ruutu.Columns[TietoSarake].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					Ruutu.Columns[TietoSarake].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;
					Ruutu.Columns[TietoSarake].ReadOnly = true;
				}
				Ruutu.Columns[0].Width = 45;
				Ruutu.Columns[3].Width = 45;
				for (int LukittavaNro = 0; LukittavaNro < LukittavatSarakkeet.Count; LukittavaNro++)
				{
					Ruutu.Columns[(int)LukittavatSarakkeet[LukittavaNro]].ReadOnly = true;
				}
				// Played game columns are greyed in every row, sum rows included, over the home
				// and away colours.
				for (int RiviNro = 0; RiviNro < Ruutu.RowCount; RiviNro++)
				{
					for (int HarmaaSarakeNro = 0; HarmaaSarakeNro < LukittavatSarakkeet.Count; HarmaaSarakeNro++)
					{
						Ruutu.Rows[RiviNro].Cells[(int)LukittavatSarakkeet[HarmaaSarakeNro]].Style.BackColor = Color.LightGray;
						Ruutu.Rows[RiviNro].Cells[(int)LukittavatSarakkeet[HarmaaSarakeNro]].Style.ForeColor = Color.Black;
					}
				}
				for (int SarakeNro = 0; SarakeNro < Ruutu.ColumnCount; SarakeNro++)
				{
					// Sorting would reorder rows, and RiviD, RiviF and RiviG together with the row
					// ranges rely on the build order.
					Ruutu.Columns[SarakeNro].SortMode = DataGridViewColumnSortMode.NotSortable;
				}
				// Each game's lineup is rebuilt from the grid: marked field players, the last
				// marked goalie as starter, and as backup the non-starter with the highest IRPC.
				for (int PeliNro = 0; PeliNro < PelienKoksutTal.Count; PeliNro++)
				{
					int index = PeliNro + ValiSoluja;
					ArrayList PelinPelaajat = new ArrayList();
					for (int KenttapelaajaNro = 0; KenttapelaajaNro < KenttapelaajienRivit.Count; KenttapelaajaNro++)
					{
						int index2 = (int)KenttapelaajienRivit[KenttapelaajaNro];
						if (Ruutu.Rows[index2].Cells[index].Value != null)
						{
							PelinPelaajat.Add(KenttapelaajienNimet[KenttapelaajaNro]);
						}
					}
					((Tallennuskokoonpanot)PelienKoksutTal[PeliNro]).Pelaajat = PelinPelaajat;
					for (int AloittavaNro = 0; AloittavaNro < MaalivahtienRivit.Count; AloittavaNro++)
					{
						int index3 = (int)MaalivahtienRivit[AloittavaNro];
						if (Ruutu.Rows[index3].Cells[index].Value != null)
						{
							((Tallennuskokoonpanot)PelienKoksutTal[PeliNro]).AloittavaMaalivahti = (string)MaalivahtienNimet[AloittavaNro];
						}
					}
					double SuurinArvo = 0.0;
					for (int VaraNro = 0; VaraNro < MaalivahtienIRPC.Count; VaraNro++)
					{
						if ((double)MaalivahtienIRPC[VaraNro] > SuurinArvo && (string)MaalivahtienNimet[VaraNro] != ((Tallennuskokoonpanot)PelienKoksutTal[PeliNro]).AloittavaMaalivahti)
						{
							SuurinArvo = (double)MaalivahtienIRPC[VaraNro];
							((Tallennuskokoonpanot)PelienKoksutTal[PeliNro]).VaraMaalivahti = (string)MaalivahtienNimet[VaraNro];
						}
					}
				}
				// From here on, user edits recalculate.
				MuokkausMoodi = true;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Attached to Nappi_Rivit in InitializeComponent. After confirmation, every row is set
			// to height 22, which makes hidden rows visible again through Ruutu_RowHeightChanged.
			if (Joukkuelista.SelectedIndex != -1)
			{
				ValitusOKCancel valitusOKCancel = new ValitusOKCancel("Rivien korkeuden muutos", "Tämä palauttaa kaikki rivit näkyviin & oletuskorkeudet. Ok?");
				valitusOKCancel.ShowDialog();
				if (valitusOKCancel.DialogResult == DialogResult.OK)
				{
					for (int i = 0; i < Ruutu.Rows.Count; i++)
					{
						Ruutu.Rows[i].Height = 22;
					}
				}
				valitusOKCancel.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the form: the fixed top panel of splitContainer1 holds the team list, buttons
		/// and number boxes, and the bottom panel holds the grid. The K.pelaajia box starts at 19
		/// and the column width box at 30, and game column headers use a wrapping style so their
		/// three-line names show in full.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PeluutusTaulukko));
			Joukkuelista = new System.Windows.Forms.ComboBox();
			Nappi_Tallenna = new System.Windows.Forms.Button();
			splitContainer1 = new System.Windows.Forms.SplitContainer();
			button1 = new System.Windows.Forms.Button();
			Nappi_Rivit = new System.Windows.Forms.Button();
			Nappi_Tyhjenna = new System.Windows.Forms.Button();
			Nappi_Lataa = new System.Windows.Forms.Button();
			textBox1 = new System.Windows.Forms.TextBox();
			SarakeLeveysVal = new System.Windows.Forms.NumericUpDown();
			textBox2 = new System.Windows.Forms.TextBox();
			KenttapelaajiaSaaOlla = new System.Windows.Forms.NumericUpDown();
			KausiLaatikko = new System.Windows.Forms.NumericUpDown();
			textBox3 = new System.Windows.Forms.TextBox();
			KausiTeksti = new System.Windows.Forms.TextBox();
			Nappi_PerusKentat = new System.Windows.Forms.Button();
			Ruutu = new System.Windows.Forms.DataGridView();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)SarakeLeveysVal).BeginInit();
			((System.ComponentModel.ISupportInitialize)KenttapelaajiaSaaOlla).BeginInit();
			((System.ComponentModel.ISupportInitialize)KausiLaatikko).BeginInit();
			((System.ComponentModel.ISupportInitialize)Ruutu).BeginInit();
			SuspendLayout();
			Joukkuelista.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			Joukkuelista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			Joukkuelista.FlatStyle = System.Windows.Forms.FlatStyle.System;
			Joukkuelista.FormattingEnabled = true;
			Joukkuelista.Location = new System.Drawing.Point(3, 3);
			Joukkuelista.Name = "Joukkuelista";
			Joukkuelista.Size = new System.Drawing.Size(186, 21);
			Joukkuelista.TabIndex = 1;
			Nappi_Tallenna.Location = new System.Drawing.Point(361, 3);
			Nappi_Tallenna.Name = "Nappi_Tallenna";
			Nappi_Tallenna.Size = new System.Drawing.Size(73, 23);
			Nappi_Tallenna.TabIndex = 2;
			Nappi_Tallenna.Text = "Tallenna";
			Nappi_Tallenna.UseVisualStyleBackColor = true;
			splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			splitContainer1.Location = new System.Drawing.Point(0, 0);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			splitContainer1.Panel1.Controls.Add(button1);
			splitContainer1.Panel1.Controls.Add(Nappi_Rivit);
			splitContainer1.Panel1.Controls.Add(Nappi_Tyhjenna);
			splitContainer1.Panel1.Controls.Add(Nappi_Lataa);
			splitContainer1.Panel1.Controls.Add(textBox1);
			splitContainer1.Panel1.Controls.Add(SarakeLeveysVal);
			splitContainer1.Panel1.Controls.Add(textBox2);
			splitContainer1.Panel1.Controls.Add(KenttapelaajiaSaaOlla);
			splitContainer1.Panel1.Controls.Add(KausiLaatikko);
			splitContainer1.Panel1.Controls.Add(textBox3);
			splitContainer1.Panel1.Controls.Add(KausiTeksti);
			splitContainer1.Panel1.Controls.Add(Nappi_PerusKentat);
			splitContainer1.Panel1.Controls.Add(Joukkuelista);
			splitContainer1.Panel1.Controls.Add(Nappi_Tallenna);
			splitContainer1.Panel2.Controls.Add(Ruutu);
			splitContainer1.Size = new System.Drawing.Size(1102, 764);
			splitContainer1.SplitterDistance = 30;
			splitContainer1.TabIndex = 3;
			button1.Location = new System.Drawing.Point(278, 3);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(77, 23);
			button1.TabIndex = 70;
			button1.Text = "Perus. Vieras";
			button1.UseVisualStyleBackColor = true;
			Nappi_Rivit.Location = new System.Drawing.Point(570, 3);
			Nappi_Rivit.Name = "Nappi_Rivit";
			Nappi_Rivit.Size = new System.Drawing.Size(73, 23);
			Nappi_Rivit.TabIndex = 69;
			Nappi_Rivit.Text = "Palauta rivit";
			Nappi_Rivit.UseVisualStyleBackColor = true;
			Nappi_Rivit.Click += new System.EventHandler(button1_Click);
			Nappi_Tyhjenna.Location = new System.Drawing.Point(491, 3);
			Nappi_Tyhjenna.Name = "Nappi_Tyhjenna";
			Nappi_Tyhjenna.Size = new System.Drawing.Size(73, 23);
			Nappi_Tyhjenna.TabIndex = 68;
			Nappi_Tyhjenna.Text = "Tyhjennä";
			Nappi_Tyhjenna.UseVisualStyleBackColor = true;
			Nappi_Lataa.Location = new System.Drawing.Point(440, 3);
			Nappi_Lataa.Name = "Nappi_Lataa";
			Nappi_Lataa.Size = new System.Drawing.Size(45, 23);
			Nappi_Lataa.TabIndex = 67;
			Nappi_Lataa.Text = "Lataa";
			Nappi_Lataa.UseVisualStyleBackColor = true;
			textBox1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			textBox1.Location = new System.Drawing.Point(649, 7);
			textBox1.Name = "textBox1";
			textBox1.ReadOnly = true;
			textBox1.Size = new System.Drawing.Size(60, 14);
			textBox1.TabIndex = 66;
			textBox1.Text = "Sar. leveys";
			SarakeLeveysVal.BackColor = System.Drawing.SystemColors.Window;
			SarakeLeveysVal.Location = new System.Drawing.Point(715, 5);
			SarakeLeveysVal.Name = "SarakeLeveysVal";
			SarakeLeveysVal.Size = new System.Drawing.Size(40, 20);
			SarakeLeveysVal.TabIndex = 65;
			SarakeLeveysVal.Value = new decimal(new int[4] { 30, 0, 0, 0 });
			textBox2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			textBox2.Location = new System.Drawing.Point(760, 7);
			textBox2.Name = "textBox2";
			textBox2.ReadOnly = true;
			textBox2.Size = new System.Drawing.Size(65, 14);
			textBox2.TabIndex = 24;
			textBox2.Text = "K.pelaajia:";
			KenttapelaajiaSaaOlla.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			KenttapelaajiaSaaOlla.Location = new System.Drawing.Point(826, 4);
			KenttapelaajiaSaaOlla.Name = "KenttapelaajiaSaaOlla";
			KenttapelaajiaSaaOlla.Size = new System.Drawing.Size(35, 20);
			KenttapelaajiaSaaOlla.TabIndex = 23;
			KenttapelaajiaSaaOlla.Value = new decimal(new int[4] { 19, 0, 0, 0 });
			KausiLaatikko.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			KausiLaatikko.Location = new System.Drawing.Point(985, 4);
			KausiLaatikko.Maximum = new decimal(new int[4] { 9999, 0, 0, 0 });
			KausiLaatikko.Name = "KausiLaatikko";
			KausiLaatikko.Size = new System.Drawing.Size(18, 20);
			KausiLaatikko.TabIndex = 63;
			KausiLaatikko.Tag = "";
			KausiLaatikko.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			KausiLaatikko.Value = new decimal(new int[4] { 9999, 0, 0, 0 });
			textBox3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			textBox3.Location = new System.Drawing.Point(872, 6);
			textBox3.Name = "textBox3";
			textBox3.ReadOnly = true;
			textBox3.Size = new System.Drawing.Size(39, 14);
			textBox3.TabIndex = 62;
			textBox3.Text = "Kausi:";
			KausiTeksti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			KausiTeksti.Location = new System.Drawing.Point(912, 4);
			KausiTeksti.Name = "KausiTeksti";
			KausiTeksti.Size = new System.Drawing.Size(75, 20);
			KausiTeksti.TabIndex = 64;
			KausiTeksti.Text = "2026-2027";
			KausiTeksti.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			Nappi_PerusKentat.Location = new System.Drawing.Point(195, 3);
			Nappi_PerusKentat.Name = "Nappi_PerusKentat";
			Nappi_PerusKentat.Size = new System.Drawing.Size(77, 23);
			Nappi_PerusKentat.TabIndex = 3;
			Nappi_PerusKentat.Text = "Perus. Koti";
			Nappi_PerusKentat.UseVisualStyleBackColor = true;
			Ruutu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
			Ruutu.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
			Ruutu.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			Ruutu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			Ruutu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			Ruutu.Dock = System.Windows.Forms.DockStyle.Fill;
			Ruutu.EnableHeadersVisualStyles = false;
			Ruutu.Location = new System.Drawing.Point(0, 0);
			Ruutu.Name = "Ruutu";
			Ruutu.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Ruutu.RowTemplate.DefaultCellStyle.Format = "N0";
			Ruutu.RowTemplate.DefaultCellStyle.NullValue = null;
			Ruutu.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			Ruutu.Size = new System.Drawing.Size(1102, 730);
			Ruutu.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			base.ClientSize = new System.Drawing.Size(1102, 764);
			base.Controls.Add(splitContainer1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "PeluutusTaulukko";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Peluutustaulukko";
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel1.PerformLayout();
			splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)SarakeLeveysVal).EndInit();
			((System.ComponentModel.ISupportInitialize)KenttapelaajiaSaaOlla).EndInit();
			((System.ComponentModel.ISupportInitialize)KausiLaatikko).EndInit();
			((System.ComponentModel.ISupportInitialize)Ruutu).EndInit();
			ResumeLayout(false);
		}
	}
}
