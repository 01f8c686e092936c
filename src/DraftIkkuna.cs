/*
 * Shows the draft picks for the season after the chosen one in a grid, in one of two layouts. In
 * pick order, each column is a round and the cells hold overall pick numbers. In the alphabetical
 * layout, each row is an original team and the cells hold the current owner. The picks are loaded
 * once into Varaukset when the form is built. IkkunaanMars clears and rebuilds the whole grid
 * whenever the year or the layout changes. In pick-order mode it first ranks teams from a
 * serialized season-stats file and writes each pick's Jarjestysluku into the shared Varaus objects
 * before sorting them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{
	public class DraftIkkuna : Form
	{
		/// <summary>
		/// Directory of the running assembly; the season-stats files are looked up here.
		/// </summary>
		private string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

		private IContainer components;

		private ComboBox Vuosi;

		/// <summary>
		/// Replaced by each successful deserialization in pick-order mode.
		/// </summary>
		private KausiTilasto Tilasto = new KausiTilasto();

		/// <summary>
		/// Loaded once per form. Jarjestysluku values written into these Varaus objects stay in
		/// place across later refreshes, including in the alphabetical layout.
		/// </summary>
		private LiiganVaraukset Varaukset = Tiedostofunktiot.Varaukset();

		private GroupBox groupBox1;

		private RadioButton Nappi_Aakkos;

		private RadioButton Nappi_Varaus;

		private SplitContainer splitContainer1;

		private DataGridView Ruutu;

		/// <summary>
		/// Handlers are attached only after the first selection and build, so setting SelectedIndex
		/// here does not trigger a second rebuild. Only Nappi_Aakkos is hooked. Both radio buttons
		/// sit in one group box, so switching either way changes its Checked state and raises the
		/// event.
		/// </summary>
		public DraftIkkuna()
		{
			InitializeComponent();
			Vuosi.SelectedIndex = 0;
			IkkunaanMars();
			Nappi_Aakkos.CheckedChanged += Nappi_Aakkos_CheckedChanged;
			Vuosi.SelectedIndexChanged += Vuosi_SelectedIndexChanged;
		}

		private void Vuosi_SelectedIndexChanged(object sender, EventArgs e)
		{
			IkkunaanMars();
		}

		private void Nappi_Aakkos_CheckedChanged(object sender, EventArgs e)
		{
			IkkunaanMars();
		}

		/// <summary>
		/// The season year comes from the combo's index plus KausiVuosi.Vuosi1(), not from the item
		/// text. Both branches clear the grid and rebuild it, with rounds added until
		/// KierroksenVaraukset returns an empty round.
		/// </summary>
		private void IkkunaanMars()
		{
			// Start year of the season; picks are read for the following year (AlkuVuosi + 1).
			int AlkuVuosi = Vuosi.SelectedIndex + KausiVuosi.Vuosi1();
			if (Nappi_Varaus.Checked)
			{
				// Example: for AlkuVuosi 2027 this reads "2027-2028.KausiTilasto" beside the executable.
				// If the file is missing, pick order is left as it was before sorting.
				string filename = this.path + "\\" + AlkuVuosi + "-" + (AlkuVuosi + 1) + ".KausiTilasto";
				IFormatter formatter = new BinaryFormatter();
				ArrayList Sijoitukset = new ArrayList();
				ArrayList SijoitetutJoukkueet = new ArrayList();
				if (File.Exists(filename))
				{
					Stream serializationStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
					Tilasto = (KausiTilasto)formatter.Deserialize(serializationStream);
					serializationStream.Close();
					Tilasto.Vuosi = AlkuVuosi;
					int count = Tilasto.TilastoRunkosarja.JoukkueidenTilastot.Count;
					for (int i = 0; i < count; i++)
					{
						JoukkueenKausiTilasto joukkueenKausiTilasto = (JoukkueenKausiTilasto)Tilasto.TilastoRunkosarja.JoukkueidenTilastot[i];
						int gP = joukkueenKausiTilasto.YhteisTilasto.GP;
						int w = joukkueenKausiTilasto.YhteisTilasto.W;
						int otW = joukkueenKausiTilasto.YhteisTilasto.OTW;
						// A win scores 3, an overtime win 2 and an overtime loss 1, and d is the
						// share of the 3-per-game maximum. Example: 10 GP, 5 W, 1 OTW, 2 OTL gives
						// 19 points, 19/30*100 = 63.333, rounded to 63.33. A team with no games
						// keeps 0.
						int Pisteet = joukkueenKausiTilasto.YhteisTilasto.W * 3 + joukkueenKausiTilasto.YhteisTilasto.OTW * 2 + joukkueenKausiTilasto.YhteisTilasto.OTL;
						decimal d = 0m;
						if (gP > 0)
						{
							d = ((decimal)Pisteet / (decimal)(3 * gP) * 100m);
							d = Math.Round(d, 2);
						}
						int maalitFor = joukkueenKausiTilasto.YhteisTilasto.MaalitFor;
						int maalitAg = joukkueenKausiTilasto.YhteisTilasto.MaalitAg;
						Joukkue tamaJoukkue = joukkueenKausiTilasto.TamaJoukkue;
						Sijoitusvertailu Vertailu = new Sijoitusvertailu(tamaJoukkue, d, w, otW, maalitFor, maalitAg);
						// The rank is 1 plus the number of other teams whose comparison against
						// this team returns zero or more. Tied teams therefore share the larger
						// number: if A and B compare equal and no other team counts, both get 2
						// and nobody gets 1.
						int EdellaTaiTasan = 0;
						for (int j = 0; j < count; j++)
						{
							JoukkueenKausiTilasto joukkueenKausiTilasto2 = (JoukkueenKausiTilasto)Tilasto.TilastoRunkosarja.JoukkueidenTilastot[j];
							int gP2 = joukkueenKausiTilasto2.YhteisTilasto.GP;
							int w2 = joukkueenKausiTilasto2.YhteisTilasto.W;
							int otW2 = joukkueenKausiTilasto2.YhteisTilasto.OTW;
							int MuunPisteet = joukkueenKausiTilasto2.YhteisTilasto.W * 3 + joukkueenKausiTilasto2.YhteisTilasto.OTW * 2 + joukkueenKausiTilasto2.YhteisTilasto.OTL;
							decimal d2 = 0m;
							if (gP2 > 0)
							{
								d2 = ((decimal)MuunPisteet / (decimal)(3 * gP2) * 100m);
								d2 = Math.Round(d2, 2);
							}
							int maalitFor2 = joukkueenKausiTilasto2.YhteisTilasto.MaalitFor;
							int maalitAg2 = joukkueenKausiTilasto2.YhteisTilasto.MaalitAg;
							Joukkue tamaJoukkue2 = joukkueenKausiTilasto2.TamaJoukkue;
							// The self-match is skipped by short name, so two entries with the
							// same Lyhytnimi never count each other.
							if (tamaJoukkue2.Lyhytnimi != tamaJoukkue.Lyhytnimi)
							{
								Sijoitusvertailu MuunVertailu = new Sijoitusvertailu(tamaJoukkue2, d2, w2, otW2, maalitFor2, maalitAg2);
								if (MuunVertailu.CompareTo(Vertailu) >= 0)
								{
									EdellaTaiTasan++;
								}
							}
						}
						int Sijoitus = EdellaTaiTasan + 1;
						Sijoitukset.Add(Sijoitus);
						SijoitetutJoukkueet.Add(tamaJoukkue);
					}
					// One more team, built here with fixed stats, is ranked against every loaded
					// team by the same rule. Any loaded team sharing its short name is left out of
					// the count.
					Joukkue LisattyJoukkue = new Joukkue(20, "Florida", "Panthers", "FLA", "Florida", "Florida", "Eastern", "---");
					decimal d3 = 42.59m;
					int w3 = 14;
					int otW3 = 4;
					int maalitFor3 = 130;
					int maalitAg3 = 151;
					Sijoitusvertailu LisatynVertailu = new Sijoitusvertailu(LisattyJoukkue, d3, w3, otW3, maalitFor3, maalitAg3);
					int LisattyaEdellaTaiTasan = 0;
					for (int k = 0; k < count; k++)
					{
						JoukkueenKausiTilasto joukkueenKausiTilasto3 = (JoukkueenKausiTilasto)Tilasto.TilastoRunkosarja.JoukkueidenTilastot[k];
						int gP3 = joukkueenKausiTilasto3.YhteisTilasto.GP;
						int w4 = joukkueenKausiTilasto3.YhteisTilasto.W;
						int otW4 = joukkueenKausiTilasto3.YhteisTilasto.OTW;
						int VerrattavanPisteet = joukkueenKausiTilasto3.YhteisTilasto.W * 3 + joukkueenKausiTilasto3.YhteisTilasto.OTW * 2 + joukkueenKausiTilasto3.YhteisTilasto.OTL;
						decimal d4 = 0m;
						if (gP3 > 0)
						{
							d4 = ((decimal)VerrattavanPisteet / (decimal)(3 * gP3) * 100m);
							d4 = Math.Round(d4, 2);
						}
						int maalitFor4 = joukkueenKausiTilasto3.YhteisTilasto.MaalitFor;
						int maalitAg4 = joukkueenKausiTilasto3.YhteisTilasto.MaalitAg;
						Joukkue tamaJoukkue3 = joukkueenKausiTilasto3.TamaJoukkue;
						if (tamaJoukkue3.Lyhytnimi != LisattyJoukkue.Lyhytnimi)
						{
							Sijoitusvertailu VerrattavanVertailu = new Sijoitusvertailu(tamaJoukkue3, d4, w4, otW4, maalitFor4, maalitAg4);
							if (VerrattavanVertailu.CompareTo(LisatynVertailu) >= 0)
							{
								LisattyaEdellaTaiTasan++;
							}
						}
					}
					int LisatynSijoitus = LisattyaEdellaTaiTasan + 1;
					Sijoitukset.Add(LisatynSijoitus);
					SijoitetutJoukkueet.Add(LisattyJoukkue);
					// The last entry is the added team itself and is excluded. Every earlier rank
					// at or below the added team's rank is pushed back one, with Insert then
					// RemoveAt replacing the value in place. Example: if the added team is 5th,
					// ranks 5 and 7 become 6 and 8, and ranks 1–4 stay.
					for (int l = 0; l < Sijoitukset.Count - 1; l++)
					{
						int VanhaSijoitus = (int)Sijoitukset[l];
						if (VanhaSijoitus >= LisatynSijoitus)
						{
							Sijoitukset.Insert(l, VanhaSijoitus + 1);
							Sijoitukset.RemoveAt(l + 1);
						}
					}
					// The largest rank is used to invert the ranking when numbering picks.
					int SuurinSijoitus = 0;
					for (int m = 0; m < Sijoitukset.Count; m++)
					{
						if ((int)Sijoitukset[m] > SuurinSijoitus)
						{
							SuurinSijoitus = (int)Sijoitukset[m];
						}
					}
					// Extra picks flagged YlimaarainenAlku or YlimaarainenLoppu keep their
					// existing Jarjestysluku.
					for (int n = 0; n < Varaukset.Varaukset.Count; n++)
					{
						Varaus varaus = (Varaus)Varaukset.Varaukset[n];
						if (varaus.YlimaarainenAlku || varaus.YlimaarainenLoppu)
						{
							continue;
						}
						// 99 stays when the pick's original team is not among the ranked teams.
						varaus.Jarjestysluku = 99;
						string lyhytnimi = varaus.Alkuperainen.Lyhytnimi;
						for (int JoukkueIndeksi = 0; JoukkueIndeksi < SijoitetutJoukkueet.Count; JoukkueIndeksi++)
						{
							string lyhytnimi2 = ((Joukkue)SijoitetutJoukkueet[JoukkueIndeksi]).Lyhytnimi;
							if (lyhytnimi == lyhytnimi2)
							{
								// Matching uses the original team, not the owner. The inversion
								// gives the lowest-ranked team 1. Example: with SuurinSijoitus 32,
								// rank 32 becomes 1 and rank 1 becomes 32.
								varaus.Jarjestysluku = SuurinSijoitus - (int)Sijoitukset[JoukkueIndeksi] + 1;
							}
						}
					}
				}
				// Sorting runs whether or not a stats file was found, using the Varaus objects'
				// own comparison.
				Varaukset.Varaukset.Sort();
				Ruutu.Rows.Clear();
				Ruutu.Columns.Clear();
				int Jatketaan = 1;
				int Kierros = 0;
				int VarausNumero = 0;
				// Each round becomes one column, and rounds continue until one has no picks. VarausNumero
				// keeps counting across rounds, so the numbers are overall pick numbers.
				while (Jatketaan == 1)
				{
					Kierros++;
					ArrayList KierrosVaraukset = Varaukset.KierroksenVaraukset(AlkuVuosi + 1, Kierros);
					if (KierrosVaraukset.Count == 0)
					{
						Jatketaan = 0;
						break;
					}
					// Rows grow to the longest round seen so far and never shrink within one
					// build.
					for (int LisattavaRivi = Ruutu.RowCount; LisattavaRivi < KierrosVaraukset.Count; LisattavaRivi++)
					{
						DataGridView ruutu = Ruutu;
						int RivienMaara = ruutu.RowCount;
						ruutu.RowCount = RivienMaara + 1;
					}
					// After Columns.Clear each new round adds exactly one column, so ColumnCount -
					// 1 is the current round's column.
					if (Ruutu.ColumnCount < Kierros)
					{
						DataGridView ruutu2 = Ruutu;
						int SarakkeidenMaara = ruutu2.ColumnCount;
						ruutu2.ColumnCount = SarakkeidenMaara + 1;
					}
					for (int KierrosRivi = 0; KierrosRivi < KierrosVaraukset.Count; KierrosRivi++)
					{
						VarausNumero++;
						// Shows the overall pick number and the short name of the pick's current
						// owner.
						Ruutu.Rows[KierrosRivi].Cells[Ruutu.ColumnCount - 1].Value = VarausNumero + ". " + ((Varaus)KierrosVaraukset[KierrosRivi]).Omistaja.Lyhytnimi;
					}
				}
				for (int Sarake = 0; Sarake < Ruutu.ColumnCount; Sarake++)
				{
					Ruutu.Columns[Sarake].Name = "Kierros " + (Sarake + 1);
				}
				for (int Rivi = 0; Rivi < Ruutu.RowCount; Rivi++)
				{
					// Row headers number the slot within a round.
					Ruutu.Rows[Rivi].HeaderCell.Value = Rivi + 1 + ".";
				}
				Ruutu.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
				// Mono leaves columns added after the first layout 5 px wide, where .NET sizes them to their headers.
				Ruutu.AutoResizeColumns();
				return;
			}
			// Alphabetical layout: one row per distinct original team among next season's picks,
			// deduplicated by short name.
			Ruutu.Rows.Clear();
			Ruutu.Columns.Clear();
			int AakkosJatketaan = 1;
			int AakkosKierros = 0;
			ArrayList AlkuperaisetJoukkueet = new ArrayList();
			for (int VarausIndeksi = 0; VarausIndeksi < Varaukset.VuodenVaraukset(AlkuVuosi + 1).Count; VarausIndeksi++)
			{
				Varaus varaus2 = (Varaus)Varaukset.VuodenVaraukset(AlkuVuosi + 1)[VarausIndeksi];
				bool Loytyi = false;
				for (int ListattuIndeksi = 0; ListattuIndeksi < AlkuperaisetJoukkueet.Count; ListattuIndeksi++)
				{
					if (varaus2.Alkuperainen.Lyhytnimi == ((Joukkue)AlkuperaisetJoukkueet[ListattuIndeksi]).Lyhytnimi)
					{
						Loytyi = true;
					}
				}
				if (!Loytyi)
				{
					AlkuperaisetJoukkueet.Add(varaus2.Alkuperainen);
				}
			}
			// The order comes from Joukkue's own comparison; if there are no picks, the grid gets
			// zero rows.
			AlkuperaisetJoukkueet.Sort();
			Ruutu.RowCount = AlkuperaisetJoukkueet.Count;
			for (int AakkosRivi = 0; AakkosRivi < Ruutu.RowCount; AakkosRivi++)
			{
				Ruutu.Rows[AakkosRivi].HeaderCell.Value = ((Joukkue)AlkuperaisetJoukkueet[AakkosRivi]).Lyhytnimi;
			}
			Ruutu.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			while (AakkosJatketaan == 1)
			{
				AakkosKierros++;
				ArrayList AakkosKierrosVaraukset = Varaukset.KierroksenVaraukset(AlkuVuosi + 1, AakkosKierros);
				if (AakkosKierrosVaraukset.Count == 0)
				{
					AakkosJatketaan = 0;
					break;
				}
				if (Ruutu.ColumnCount < AakkosKierros)
				{
					DataGridView ruutu3 = Ruutu;
					int AakkosSarakkeidenMaara = ruutu3.ColumnCount;
					ruutu3.ColumnCount = AakkosSarakkeidenMaara + 1;
				}
				for (int JoukkueRivi = 0; JoukkueRivi < Ruutu.RowCount; JoukkueRivi++)
				{
					// A row is matched to picks through its header text, the original team's short
					// name. Extra picks are skipped, so their cells stay empty. If a team has
					// several matching picks in a round, the last one written wins.
					string RivinLyhytnimi = (string)Ruutu.Rows[JoukkueRivi].HeaderCell.Value;
					for (int KierrosVarausIndeksi = 0; KierrosVarausIndeksi < AakkosKierrosVaraukset.Count; KierrosVarausIndeksi++)
					{
						Varaus varaus3 = (Varaus)AakkosKierrosVaraukset[KierrosVarausIndeksi];
						if (varaus3.Alkuperainen.Lyhytnimi == RivinLyhytnimi && !varaus3.YlimaarainenAlku && !varaus3.YlimaarainenLoppu)
						{
							Ruutu.Rows[JoukkueRivi].Cells[Ruutu.ColumnCount - 1].Value = varaus3.Omistaja.Lyhytnimi;
						}
					}
				}
			}
			for (int AakkosSarake = 0; AakkosSarake < Ruutu.ColumnCount; AakkosSarake++)
			{
				Ruutu.Columns[AakkosSarake].Name = "Kierros " + (AakkosSarake + 1);
			}
			Ruutu.AutoResizeColumns();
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
		/// Nappi_Aakkos starts checked, so the first build uses the alphabetical layout.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DraftIkkuna));
			Vuosi = new System.Windows.Forms.ComboBox();
			groupBox1 = new System.Windows.Forms.GroupBox();
			Nappi_Aakkos = new System.Windows.Forms.RadioButton();
			Nappi_Varaus = new System.Windows.Forms.RadioButton();
			splitContainer1 = new System.Windows.Forms.SplitContainer();
			Ruutu = new System.Windows.Forms.DataGridView();
			groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Ruutu).BeginInit();
			SuspendLayout();
			Vuosi.FormattingEnabled = true;
			Vuosi.Items.AddRange(new object[5]
			{
				"2027",
				"2028",
				"2029",
				"2030",
				"2031"
			});
			Vuosi.Location = new System.Drawing.Point(9, 13);
			Vuosi.Name = "Vuosi";
			Vuosi.Size = new System.Drawing.Size(130, 21);
			Vuosi.TabIndex = 0;
			groupBox1.Controls.Add(Nappi_Aakkos);
			groupBox1.Controls.Add(Nappi_Varaus);
			groupBox1.Location = new System.Drawing.Point(149, 3);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(210, 37);
			groupBox1.TabIndex = 1;
			groupBox1.TabStop = false;
			Nappi_Aakkos.AutoSize = true;
			Nappi_Aakkos.Checked = true;
			Nappi_Aakkos.Location = new System.Drawing.Point(107, 15);
			Nappi_Aakkos.Name = "Nappi_Aakkos";
			Nappi_Aakkos.Size = new System.Drawing.Size(98, 17);
			Nappi_Aakkos.TabIndex = 1;
			Nappi_Aakkos.TabStop = true;
			Nappi_Aakkos.Text = "Aakkosjärjestys";
			Nappi_Aakkos.UseVisualStyleBackColor = true;
			Nappi_Varaus.AutoSize = true;
			Nappi_Varaus.Location = new System.Drawing.Point(6, 15);
			Nappi_Varaus.Name = "Nappi_Varaus";
			Nappi_Varaus.Size = new System.Drawing.Size(95, 17);
			Nappi_Varaus.TabIndex = 0;
			Nappi_Varaus.Text = "Varausjärjestys";
			Nappi_Varaus.UseVisualStyleBackColor = true;
			splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer1.Location = new System.Drawing.Point(0, 0);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainer1.Panel1.Controls.Add(Vuosi);
			splitContainer1.Panel1.Controls.Add(groupBox1);
			splitContainer1.Panel2.Controls.Add(Ruutu);
			splitContainer1.Size = new System.Drawing.Size(972, 740);
			splitContainer1.SplitterDistance = 45;
			splitContainer1.TabIndex = 2;
			Ruutu.AllowUserToAddRows = false;
			Ruutu.AllowUserToDeleteRows = false;
			Ruutu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
			Ruutu.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			Ruutu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			Ruutu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			Ruutu.DefaultCellStyle = dataGridViewCellStyle2;
			Ruutu.Dock = System.Windows.Forms.DockStyle.Fill;
			Ruutu.Location = new System.Drawing.Point(0, 0);
			Ruutu.Name = "Ruutu";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			Ruutu.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			Ruutu.Size = new System.Drawing.Size(972, 691);
			Ruutu.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			base.ClientSize = new System.Drawing.Size(972, 740);
			base.Controls.Add(splitContainer1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "DraftIkkuna";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "AHF-varaukset";
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)Ruutu).EndInit();
			ResumeLayout(false);
		}
	}
}
