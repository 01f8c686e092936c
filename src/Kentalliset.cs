/*
 * Builds a line-up form where a hockey team's five lines of left wing, centre, right wing and two
 * defenders, plus the goalie, are chosen from drop-down menus. The constructor sorts the players
 * of the given Kokoonpanot into position lists and menus, fills a grid with each player's times,
 * and hooks every control's events. When a menu selection changes, that player is written into the
 * Kokoonpanot line-up for whichever game-situation radio button is checked, and Menumuutokset then
 * recolours that slot's time and info boxes. MuutaPelaajienLKM and MuutaPLKMteksti adapt the form
 * when the number of skaters on either side changes.
 */
using System;
using System.Windows.Forms;
using Yleisfunktiot;
using TableLibrary;

namespace Peli
{
	/// <summary>
	/// Summary description for Kentallinen.
	/// </summary>
	public partial class Kentalliset : Form
	{

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		//Muuttujat
		internal TextBox LWlisa1;
		internal CheckBox LWvaara1;
		internal TextBox LWinfo1;
		internal ComboBox LWmenu1;
		internal TextBox Clisa1;
		internal CheckBox Cvaara1;
		internal TextBox Cinfo1;
		internal ComboBox Cmenu1;
		internal TextBox RWlisa1;
		internal CheckBox RWvaara1;
		internal TextBox RWinfo1;
		internal ComboBox RWmenu1;
		internal TextBox RWlisa2;
		internal CheckBox RWvaara2;
		internal TextBox RWinfo2;
		internal ComboBox RWmenu2;
		internal TextBox Clisa2;
		internal CheckBox Cvaara2;
		internal TextBox Cinfo2;
		internal ComboBox Cmenu2;
		internal TextBox LWlisa2;
		internal CheckBox LWvaara2;
		internal TextBox LWinfo2;
		internal ComboBox LWmenu2;
		internal TextBox RWlisa3;
		internal CheckBox RWvaara3;
		internal TextBox RWinfo3;
		internal ComboBox RWmenu3;
		internal TextBox Clisa3;
		internal CheckBox Cvaara3;
		internal TextBox Cinfo3;
		internal ComboBox Cmenu3;
		internal TextBox LWlisa3;
		internal CheckBox LWvaara3;
		internal TextBox LWinfo3;
		internal ComboBox LWmenu3;
		internal TextBox RWlisa4;
		internal CheckBox RWvaara4;
		internal TextBox RWinfo4;
		internal ComboBox RWmenu4;
		internal TextBox Clisa4;
		internal CheckBox Cvaara4;
		internal TextBox Cinfo4;
		internal ComboBox Cmenu4;
		internal TextBox LWlisa4;
		internal CheckBox LWvaara4;
		internal TextBox LWinfo4;
		internal ComboBox LWmenu4;
		internal TextBox RWlisa5;
		internal CheckBox RWvaara5;
		internal TextBox RWinfo5;
		internal ComboBox RWmenu5;
		internal TextBox Clisa5;
		internal CheckBox Cvaara5;
		internal TextBox Cinfo5;
		internal ComboBox Cmenu5;
		internal TextBox LWlisa5;
		internal CheckBox LWvaara5;
		internal TextBox LWinfo5;
		internal ComboBox LWmenu5;
		internal TextBox RDlisa5;
		internal CheckBox RDvaara5;
		internal TextBox RDinfo5;
		internal ComboBox RDmenu5;
		internal TextBox LDlisa5;
		internal CheckBox LDvaara5;
		internal TextBox LDinfo5;
		internal ComboBox LDmenu5;
		internal TextBox RDlisa4;
		internal CheckBox RDvaara4;
		internal TextBox RDinfo4;
		internal ComboBox RDmenu4;
		internal TextBox LDlisa4;
		internal CheckBox LDvaara4;
		internal TextBox LDinfo4;
		internal ComboBox LDmenu4;
		internal TextBox RDlisa3;
		internal CheckBox RDvaara3;
		internal TextBox RDinfo3;
		internal ComboBox RDmenu3;
		internal TextBox LDlisa3;
		internal CheckBox LDvaara3;
		internal TextBox LDinfo3;
		internal ComboBox LDmenu3;
		internal TextBox RDlisa2;
		internal CheckBox RDvaara2;
		internal TextBox RDinfo2;
		internal ComboBox RDmenu2;
		internal TextBox LDlisa2;
		internal CheckBox LDvaara2;
		internal TextBox LDinfo2;
		internal ComboBox LDmenu2;
		internal TextBox RDlisa1;
		internal CheckBox RDvaara1;
		internal TextBox RDinfo1;
		internal ComboBox RDmenu1;
		internal TextBox LDlisa1;
		internal CheckBox LDvaara1;
		internal TextBox LDinfo1;
		internal ComboBox LDmenu1;
		internal TextBox Glisa;
		internal CheckBox Gvaara;
		internal TextBox Ginfo;
		internal ComboBox Gmenu;
		internal RadioButton Ketju1;
		private System.Windows.Forms.GroupBox groupBox1;
		internal RadioButton Ketju5;
		internal RadioButton Ketju4;
		internal RadioButton Ketju3;
		internal RadioButton Ketju2;
		private System.Windows.Forms.GroupBox groupBox2;
		internal RadioButton PakkiPari5;
		internal RadioButton PakkiPari4;
		internal RadioButton PakkiPari3;
		internal RadioButton PakkiPari2;
		internal RadioButton PakkiPari1;
		private System.Windows.Forms.GroupBox groupBox3;
		internal RadioButton Alivoima4;
		internal RadioButton Ylivoima5;
		internal RadioButton Tasa4;
		internal RadioButton Tasa5;
		internal Button OKnappi;
		internal Button Cancel;
		/// <summary>
		/// The constructor creates these slot players as empty Player objects, while G is taken
		/// from the starting goalie of the Kokoonpanot.
		/// </summary>
		internal Player LW;
		internal Player C;
		internal Player RW;
		internal Player LD;
		internal Player RD;
		internal Player Sixth;
		internal Yleisfunktiot.Paikka KiekollisenPaikka = Paikka.EiVarattu;
		internal Goalie G;
		internal bool Kuudes;
		internal Player Kiekollinen;
		internal bool KiekkoOnJoukkueenPelaajalla;
		internal RadioButton Ylivoima4;
		internal RadioButton Alivoima3;
		internal RadioButton Tasa3;
		
		private bool EiTehdaMuutoksia = false;

		internal bool VaraMokkeOn = false;
		internal ComboBox TaktiikkaMenu;
		private TextBox TilanneKentta;
		internal TextBox AikaBox;
		private TextBox textBox16;
		private TextBox VastustajanMokke;
		private TextBox OmaMokke;

  
		internal TextBox Pelitilanne;
		internal TextBox Tarkennus;
		internal ListBox PenaAikaV;
		internal ListBox PenaBoxV;
		internal ListBox PenaAikaH;
		internal ListBox PenaBoxH;
		internal DataGridView Pelaajalista2;


		/// <summary>
		/// These position lists are filled once in the constructor. A player who qualifies for
		/// several positions is added to each matching list, so the same Player can be in LWt, Ct
		/// and RWt at once. Ft holds every forward once, Dt every defender once, and Pt every
		/// player.
		/// </summary>
		internal System.Collections.ArrayList LWt = new System.Collections.ArrayList();
		internal System.Collections.ArrayList Ct = new System.Collections.ArrayList();
		internal System.Collections.ArrayList RWt = new System.Collections.ArrayList();
		internal System.Collections.ArrayList Dt = new System.Collections.ArrayList();
		internal System.Collections.ArrayList Ft = new System.Collections.ArrayList();
		internal System.Collections.ArrayList Pt = new System.Collections.ArrayList();

		internal int PLKM = 5;				//Oman joukkueen kentällisessä olevien pelaajien lukumäärä (3-5)
		internal int PLKMvas = 5;			//Vastustajan joukkueen kentällisessä olevien pelaajien lukumäärä (3-5)
		internal TextBox Glisab;
		internal TextBox RDlisa5b;
		internal TextBox LDlisa5b;
		internal TextBox RDlisa4b;
		internal TextBox LDlisa4b;
		internal TextBox RDlisa3b;
		internal TextBox LDlisa3b;
		internal TextBox RDlisa2b;
		internal TextBox LDlisa2b;
		internal TextBox RDlisa1b;
		internal TextBox LDlisa1b;
		internal TextBox RWlisa5b;
		internal TextBox Clisa5b;
		internal TextBox LWlisa5b;
		internal TextBox RWlisa4b;
		internal TextBox Clisa4b;
		internal TextBox LWlisa4b;
		internal TextBox RWlisa3b;
		internal TextBox Clisa3b;
		internal TextBox LWlisa3b;
		internal TextBox RWlisa2b;
		internal TextBox Clisa2b;
		internal TextBox LWlisa2b;
		internal TextBox RWlisa1b;
		internal TextBox Clisa1b;
		internal TextBox LWlisa1b;



		internal Button Nappi_arvot;

		// Maaliskriptin muuttujat.
		internal PictureBox Logo;
		internal int Ruudut;
		internal int MaalitItsella;
		internal int MaalitToisella;

		/// <summary>
		/// There is one counter per game situation, matching the seven situation radio buttons, and
		/// each starts at 1.
		/// </summary>
		private int Ketju_5vs5 = 1;
		private int Ketju_4vs4 = 1;
		private int Ketju_3vs3 = 1;
		private int Ketju_YV5 = 1;
		private int Ketju_YV4 = 1;
		private int Ketju_AV4 = 1;
		private int Ketju_AV3 = 1;

		private int Pakkipari_5vs5 = 1;
		private int Pakkipari_4vs4 = 1;
		private int Pakkipari_3vs3 = 1;
		private int Pakkipari_YV5 = 1;
		private int Pakkipari_YV4 = 1;
		private int Pakkipari_AV4 = 1;
		private int Pakkipari_AV3 = 1;
		 

		/// <summary>
		/// The constructor replaces this instance with its argument, so the object created here is
		/// only a default until then.
		/// </summary>
		internal Kokoonpanot Koksu = new Kokoonpanot();

		// Alustetaan värit
		internal System.Drawing.Color TaustaVari      = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);	// Tekstikentän taustaväri
		/// <summary>
		/// With these defaults, power-play and penalty-kill colouring in MuutaPLKMteksti both come
		/// out black on white. The two situations only look different if these fields are changed.
		/// </summary>
		internal System.Drawing.Color NappiVari       = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);  // Painetun kentän taustaväri
		internal System.Drawing.Color PainettuVari    = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);  // Painettujen kenttien taustaväri
		internal System.Drawing.Color NappiVariEtu    = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Black);  // Painettujen kenttien teksti
		internal System.Drawing.Color PainettuVariEtu = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Black);  // Painettujen kenttien teksti

		/// <summary>
		/// The order of steps matters here. InitializeComponent must create the controls before any
		/// menu or grid is touched, and Koksu must be assigned before its goalie and players are
		/// read.
		/// </summary>
		public Kentalliset(Kokoonpanot Koksu)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Koksu = Koksu;
			G = Koksu.AloittavaMaalivahti;
			// The goalie menu gets only the starting goalie. Its index is set before Gmenu's
			// handler is hooked below, so that handler does not run for this initial choice.
			Gmenu.Items.Add(Koksu.AloittavaMaalivahti);
			Gmenu.SelectedIndex = 0;

			LW = new Player();
			C = new Player();
			RW = new Player();
			LD = new Player();
			RD = new Player();
			Sixth = new Player();
			// The grid has one row per player. Column 0 holds the Player object itself, column 1
			// its change-time text and column 2 its playing-time text.
			Pelaajalista2.ColumnCount = 3;
			Pelaajalista2.RowCount = Koksu.Pelaajat.Count;
			for (int i = 0; i < Koksu.Pelaajat.Count; i++)
			{
				PelaajaIsoNaytto Pin = new PelaajaIsoNaytto((Player) (Koksu.Pelaajat[i]));
				Pelaajalista2.Rows[i].Cells[0].Value = (Player) Koksu.Pelaajat[i];
				Pelaajalista2.Rows[i].Cells[2].Value = ((Player) Koksu.Pelaajat[i]).Tilasto.PelaajanPeliAika().Teksti();
				Pelaajalista2.Rows[i].Cells[1].Value = ((Player) Koksu.Pelaajat[i]).Tilasto.PelaajanVaihtoAika().Teksti();
				// The selection colours are forced to black so that a selected row's text stays
				// black like every other row.
				Pelaajalista2.Rows[i].Cells[0].Style.SelectionForeColor = System.Drawing.Color.Black;
				Pelaajalista2.Rows[i].Cells[1].Style.SelectionForeColor = System.Drawing.Color.Black;
				Pelaajalista2.Rows[i].Cells[2].Style.SelectionForeColor = System.Drawing.Color.Black;
				Pelaajalista2.Rows[i].Cells[0].Style.ForeColor = System.Drawing.Color.Black;
				Pelaajalista2.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
				Pelaajalista2.Rows[i].Cells[2].Style.ForeColor = System.Drawing.Color.Black;
				// The player used for the position lists is read back from the PelaajaIsoNaytto
				// wrapper rather than taken from Koksu.Pelaajat directly.
				Player P = Pin.Pelaaja;

				Pt.Add(P);
				
				// These checks are independent ifs, so a player listed for several positions goes
				// into every matching menu. For example, a player who is both LW and C appears in
				// all ten LW and C menus.
				if (P.LW())
				{
					LWt.Add(P);
      
					LWmenu1.Items.Add(P);
					LWmenu2.Items.Add(P);
					LWmenu3.Items.Add(P);
					LWmenu4.Items.Add(P);
					LWmenu5.Items.Add(P);
				}
				if (P.C())
				{
					Ct.Add(P);

					Cmenu1.Items.Add(P);
					Cmenu2.Items.Add(P);
					Cmenu3.Items.Add(P);
					Cmenu4.Items.Add(P);
					Cmenu5.Items.Add(P);
				}
				if (P.RW())
				{
					RWt.Add(P);
            
					RWmenu1.Items.Add(P);
					RWmenu2.Items.Add(P);
					RWmenu3.Items.Add(P);
					RWmenu4.Items.Add(P);
					RWmenu5.Items.Add(P);
				}
				if (P.LW() || P.C() || P.RW())
				{
					Ft.Add(P);
				}
				// Defenders are not split by side. A player who is LD or RD is offered in both the
				// LD and RD menus of all five lines, and Menumuutokset accepts either kind at a
				// defence slot.
				if (P.LD() || P.RD())
				{
					Dt.Add(P);
	            
					LDmenu1.Items.Add(P);
					LDmenu2.Items.Add(P);
					LDmenu3.Items.Add(P);
					LDmenu4.Items.Add(P);
					LDmenu5.Items.Add(P);
					RDmenu1.Items.Add(P);
					RDmenu2.Items.Add(P);
					RDmenu3.Items.Add(P);
					RDmenu4.Items.Add(P);
					RDmenu5.Items.Add(P);
				}
			}

			Pelaajalista2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			Pelaajalista2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;

			// In Fill mode the columns share the grid width in proportion to these weights. The
			// name column gets 200 of 290, about 69%, the change time about 14% and the play time
			// about 17%.
			Pelaajalista2.Columns[0].FillWeight = 200;
			Pelaajalista2.Columns[1].FillWeight = 40;
			Pelaajalista2.Columns[2].FillWeight = 50;

			// Handlers are hooked only after all menus are filled. Any selection set before this
			// point therefore raises no handler call.
			OKnappi.Click += new EventHandler(OKnappi_Click);
			Cancel.Click += new EventHandler(Cancel_Click);

			Tasa5.Click += new EventHandler(Tasa5_Click);
			Tasa4.Click += new EventHandler(Tasa4_Click);
			Tasa3.Click += new EventHandler(Tasa3_Click);
			Ylivoima5.Click += new EventHandler(Ylivoima5_Click);
			Ylivoima4.Click += new EventHandler(Ylivoima4_Click);
			Alivoima4.Click += new EventHandler(Alivoima4_Click);
			Alivoima3.Click += new EventHandler(Alivoima3_Click);
			Ketju1.Click += new EventHandler(Ketju1_Click);
			Ketju2.Click += new EventHandler(Ketju2_Click);
			Ketju3.Click += new EventHandler(Ketju3_Click);
			Ketju4.Click += new EventHandler(Ketju4_Click);
			Ketju5.Click += new EventHandler(Ketju5_Click);
			PakkiPari1.Click += new EventHandler(PakkiPari1_Click);
			PakkiPari2.Click += new EventHandler(PakkiPari2_Click);
			PakkiPari3.Click += new EventHandler(PakkiPari3_Click);
			PakkiPari4.Click += new EventHandler(PakkiPari4_Click);
			PakkiPari5.Click += new EventHandler(PakkiPari5_Click);

			LWvaara1.CheckedChanged += new EventHandler(LWvaara1_CheckedChanged);
			LWvaara2.CheckedChanged += new EventHandler(LWvaara2_CheckedChanged);
			LWvaara3.CheckedChanged += new EventHandler(LWvaara3_CheckedChanged);
			LWvaara4.CheckedChanged += new EventHandler(LWvaara4_CheckedChanged);
			LWvaara5.CheckedChanged += new EventHandler(LWvaara5_CheckedChanged);
			Cvaara1.CheckedChanged += new EventHandler(Cvaara1_CheckedChanged);
			Cvaara2.CheckedChanged += new EventHandler(Cvaara2_CheckedChanged);
			Cvaara3.CheckedChanged += new EventHandler(Cvaara3_CheckedChanged);
			Cvaara4.CheckedChanged += new EventHandler(Cvaara4_CheckedChanged);
			Cvaara5.CheckedChanged += new EventHandler(Cvaara5_CheckedChanged);
			RWvaara1.CheckedChanged += new EventHandler(RWvaara1_CheckedChanged);
			RWvaara2.CheckedChanged += new EventHandler(RWvaara2_CheckedChanged);
			RWvaara3.CheckedChanged += new EventHandler(RWvaara3_CheckedChanged);
			RWvaara4.CheckedChanged += new EventHandler(RWvaara4_CheckedChanged);
			RWvaara5.CheckedChanged += new EventHandler(RWvaara5_CheckedChanged);
			LDvaara1.CheckedChanged += new EventHandler(LDvaara1_CheckedChanged);
			LDvaara2.CheckedChanged += new EventHandler(LDvaara2_CheckedChanged);
			LDvaara3.CheckedChanged += new EventHandler(LDvaara3_CheckedChanged);
			LDvaara4.CheckedChanged += new EventHandler(LDvaara4_CheckedChanged);
			LDvaara5.CheckedChanged += new EventHandler(LDvaara5_CheckedChanged);
			RDvaara1.CheckedChanged += new EventHandler(RDvaara1_CheckedChanged);
			RDvaara2.CheckedChanged += new EventHandler(RDvaara2_CheckedChanged);
			RDvaara3.CheckedChanged += new EventHandler(RDvaara3_CheckedChanged);
			RDvaara4.CheckedChanged += new EventHandler(RDvaara4_CheckedChanged);
			RDvaara5.CheckedChanged += new EventHandler(RDvaara5_CheckedChanged);
			Gvaara.CheckedChanged += new EventHandler(Gvaara_CheckedChanged);

			LWmenu1.SelectedValueChanged += new EventHandler(LWmenu1_SelectedValueChanged);
			LWmenu2.SelectedValueChanged += new EventHandler(LWmenu2_SelectedValueChanged);
			LWmenu3.SelectedValueChanged += new EventHandler(LWmenu3_SelectedValueChanged);
			LWmenu4.SelectedValueChanged += new EventHandler(LWmenu4_SelectedValueChanged);
			LWmenu5.SelectedValueChanged += new EventHandler(LWmenu5_SelectedValueChanged);
			Cmenu1.SelectedValueChanged += new EventHandler(Cmenu1_SelectedValueChanged);
			Cmenu2.SelectedValueChanged += new EventHandler(Cmenu2_SelectedValueChanged);
			Cmenu3.SelectedValueChanged += new EventHandler(Cmenu3_SelectedValueChanged);
			Cmenu4.SelectedValueChanged += new EventHandler(Cmenu4_SelectedValueChanged);
			Cmenu5.SelectedValueChanged += new EventHandler(Cmenu5_SelectedValueChanged);
			RWmenu1.SelectedValueChanged += new EventHandler(RWmenu1_SelectedValueChanged);
			RWmenu2.SelectedValueChanged += new EventHandler(RWmenu2_SelectedValueChanged);
			RWmenu3.SelectedValueChanged += new EventHandler(RWmenu3_SelectedValueChanged);
			RWmenu4.SelectedValueChanged += new EventHandler(RWmenu4_SelectedValueChanged);
			RWmenu5.SelectedValueChanged += new EventHandler(RWmenu5_SelectedValueChanged);
			LDmenu1.SelectedValueChanged += new EventHandler(LDmenu1_SelectedValueChanged);
			LDmenu2.SelectedValueChanged += new EventHandler(LDmenu2_SelectedValueChanged);
			LDmenu3.SelectedValueChanged += new EventHandler(LDmenu3_SelectedValueChanged);
			LDmenu4.SelectedValueChanged += new EventHandler(LDmenu4_SelectedValueChanged);
			LDmenu5.SelectedValueChanged += new EventHandler(LDmenu5_SelectedValueChanged);
			RDmenu1.SelectedValueChanged += new EventHandler(RDmenu1_SelectedValueChanged);
			RDmenu2.SelectedValueChanged += new EventHandler(RDmenu2_SelectedValueChanged);
			RDmenu3.SelectedValueChanged += new EventHandler(RDmenu3_SelectedValueChanged);
			RDmenu4.SelectedValueChanged += new EventHandler(RDmenu4_SelectedValueChanged);
			RDmenu5.SelectedValueChanged += new EventHandler(RDmenu5_SelectedValueChanged);

			Nappi_arvot.Click += new EventHandler(Nappi_arvot_Click);
			Pelaajalista2.Click += new EventHandler(Pelaajalista2_Click);

			Gmenu.SelectedValueChanged += new EventHandler(Gmenu_SelectedValueChanged);
			TaktiikkaMenu.SelectedValueChanged += new EventHandler(TaktiikkaMenu_SelectedValueChanged);

			// Ylivoima5 is selected first and Tasa5 last, so focus ends on the even-strength
			// five-a-side button.
			Ylivoima5.Select();
			Tasa5.Select();
		}

		/// <summary>
		/// Muutetaan pelaajien lukumäärä kentällisessä
		/// </summary>
		/// <param name="lukumaara">Uusi lukumäärä joukkueen ponnisteluissa (3-5)</param>
		internal void MuutaPelaajienLKM(int lukumaara)
		{
			// Each count maps to slots as follows. 5 keeps all three forward slots on. 4 passes
			// false for Paikka.Kakkonen, the slot Menumuutokset checks for centres. 3 passes false
			// for Paikka.Ykkonen and Paikka.Kolmonen, the wing slots, and leaves the centre on.
			// Any other value, such as 2 or 6, is treated like 5, and the defence slots are not
			// passed to MuutaMenunTila at all.
			PLKM = lukumaara;
			bool Kolmikko = true;
			bool Kakkoset = true;
			bool Ukot = true;
			if (lukumaara == 4)
				Kakkoset = false;
			else if (lukumaara == 3)
			{
				Kolmikko = false;
				Ukot = false;
			}
			MuutaMenunTila(Paikka.Ykkonen, Kolmikko);
			MuutaMenunTila(Paikka.Kakkonen, Kakkoset);
			MuutaMenunTila(Paikka.Kolmonen, Ukot);

			// After the menus change state, the situation button that is already checked is
			// selected again. Only the first checked button in this order is selected, and if none
			// is checked nothing is.
			if (Tasa5.Checked)
				Tasa5.Select();
			else if (Tasa4.Checked)
				Tasa4.Select();
			else if (Tasa3.Checked)
				Tasa3.Select();
			else if (Ylivoima5.Checked)
				Ylivoima5.Select();
			else if (Ylivoima4.Checked)
				Ylivoima4.Select();
			else if (Alivoima4.Checked)
				Alivoima4.Select();
			else if (Alivoima3.Checked)
				Alivoima3.Select();
				
		}
		
		/// <summary>
		/// Päivitetään pelitilanne TilanneKentta-tekstilaatikkoon.
		/// </summary>
		internal void MuutaPLKMteksti(int lukumaara, int vastustaja, bool TamaOnKotiJoukkue)
		{
			// The label is judged from this team's side. Equal counts give "Tasakentät", more
			// players give "Ylivoima" and fewer give "Alivoima".
			if (lukumaara == vastustaja) 
			{
				TilanneKentta.Text = "Tasakentät ";
				
				// Even strength uses the form's own colours so the box blends in, while the other
				// two cases take the colour fields declared above.
				TilanneKentta.BackColor = this.BackColor; 
				TilanneKentta.ForeColor = this.ForeColor; 
			} 
			else if (lukumaara > vastustaja) 
			{
				TilanneKentta.Text = "Ylivoima ";
				TilanneKentta.BackColor = NappiVari; 
				TilanneKentta.ForeColor = NappiVariEtu; 
			}
			else
			{
				TilanneKentta.Text = "Alivoima ";
				TilanneKentta.BackColor = PainettuVari; 
				TilanneKentta.ForeColor = PainettuVariEtu; 
			}

			// The home team's count is always written first. MuutaPLKMteksti(5, 4, true) shows
			// "Ylivoima 5-4", while (5, 4, false) shows "Ylivoima 4-5", still labelled from this
			// team's view.
			if (TamaOnKotiJoukkue)
				TilanneKentta.Text += lukumaara.ToString() + "-" + vastustaja.ToString();
			else
				TilanneKentta.Text += vastustaja.ToString() + "-" + lukumaara.ToString();
		}

		/// <summary>
		/// Colours the tactics menu by its index. Index 0 is red with white text, 1 is white, 2 is
		/// light blue, and any other index, including -1 when nothing is selected, is dark blue
		/// with white text. Focus then moves to the goalie's time box Glisa.
		/// </summary>
		private void TaktiikkaMenu_SelectedValueChanged(object sender, EventArgs e)
		{
			if (TaktiikkaMenu.SelectedIndex == 0) 
			{
				TaktiikkaMenu.BackColor = System.Drawing.Color.Red;
				TaktiikkaMenu.ForeColor = System.Drawing.Color.White;
			}
			else if (TaktiikkaMenu.SelectedIndex == 1) 
			{
				TaktiikkaMenu.BackColor = System.Drawing.Color.White;
				TaktiikkaMenu.ForeColor = System.Drawing.Color.Black;
			}
			else if (TaktiikkaMenu.SelectedIndex == 2) 
			{
				TaktiikkaMenu.BackColor = System.Drawing.Color.LightBlue;
				TaktiikkaMenu.ForeColor = System.Drawing.Color.Black;
			}
			else 
			{
				TaktiikkaMenu.BackColor = System.Drawing.Color.DarkBlue;
				TaktiikkaMenu.ForeColor = System.Drawing.Color.White;
			}
			Glisa.Focus();
		}

		/// <summary>
		/// Refreshes one slot's display from the player chosen in KysMenu. KysLisa gets the play
		/// time, KysLisa2 the change time and KysInfo the player's info text, all coloured through
		/// Pelivarit. Pelipaikka tells which position the slot expects, so a player out of position
		/// can be flagged.
		/// </summary>
		private void Menumuutokset(ComboBox KysMenu, TextBox KysLisa, TextBox KysLisa2, TextBox KysInfo, Paikka Pelipaikka) 
		{
			// SelectedItem is null when the menu has no selection. The cast still succeeds, and
			// the null check below decides whether the boxes are filled or blanked.
			Player p = (Player) KysMenu.SelectedItem; 
			Pelivarit UseatVarit = new Pelivarit(p, TaustaVari, KysMenu.Font);
			
			// These colours and the info text are set before the null check, so they are applied
			// even when the slot ends up empty.
			KysLisa.BackColor = UseatVarit.PeliAjanTaustaVari();			// Vaihdetaan taustaväri.
			KysLisa.ForeColor = UseatVarit.PeliAjanTekstiVari();			// Vaihdetaan tekstin väri.
			KysLisa2.BackColor = UseatVarit.VaihtoAjanTaustaVari();			// Vaihdetaan taustaväri.
			KysInfo.BackColor = UseatVarit.PelaajanTaustaVari();			// Taustaväri.
			KysInfo.ForeColor = UseatVarit.PelaajanTekstiVari();			// Tekstin väri.
			KysInfo.Text = UseatVarit.PelaajanInfoTeksti();					// Quickinfo-teksti.
			KysInfo.Font = UseatVarit.OutputFontti();						// Outputin fontti.

			// A player with an empty first name is handled like no player, and the three boxes are
			// blanked.
			if (p != null && p.FirstName != "") 
			{
				KysLisa.Text = p.Tilasto.PelaajanPeliAika().Teksti();
				KysLisa2.Text = p.Tilasto.PelaajanVaihtoAika().Teksti();
				// Tarkistetaan, onko kaveri vääräs paikas.
				bool Indikaattori = false;
				// Ykkonen expects a left wing, Kakkonen a centre, Kolmonen a right wing, and
				// Nelonen or Vitonen either kind of defender. Any other Paikka never raises the
				// flag.
				if (Pelipaikka == Paikka.Ykkonen) 
				{
					if (!p.LW()) Indikaattori = true;
				}
				else if (Pelipaikka == Paikka.Kakkonen) 
				{
					if (!p.C()) Indikaattori = true;
				}
				else if (Pelipaikka == Paikka.Kolmonen) 
				{
					if (!p.RW()) Indikaattori = true;
				}
				else if (Pelipaikka == Paikka.Nelonen || Pelipaikka == Paikka.Vitonen) 
				{
					if (!p.LD() && !p.RD()) Indikaattori = true;
				}
      
				// The out-of-position colours override the normal info colours set above. For
				// example, a pure centre chosen in LWmenu1 gets the VaaranPaikan colours.
				if (Indikaattori) 
				{
					KysInfo.ForeColor = UseatVarit.VaaranPaikanTekstiVari();
					KysInfo.BackColor = UseatVarit.VaaranPaikanTaustaVari();
				}
    
			} 
			else 		// Pelaajaa ei ole laitettu kentälle.
			{
				KysLisa.Text = "";
				KysLisa2.Text = "";
				KysInfo.Text = "";
			}
		}

		private void LWmenu1_SelectedValueChanged(object sender, EventArgs e)
		{
			if (Tasa5.Checked) 
			{
				Koksu.Tasa5.Kentta1.LW = (Player) LWmenu1.SelectedItem;
			} 
			else if (Tasa4.Checked) 
			{
				Koksu.Tasa4.Kentta1.LW = (Player) LWmenu1.SelectedItem;
			} 
			else if (Tasa3.Checked) 
			{
				Koksu.Tasa3.Kentta1.LW = (Player) LWmenu1.SelectedItem;
			} 
			else if (Ylivoima5.Checked) 
			{
				Koksu.Ylivoima5.Kentta1.LW = (Player) LWmenu1.SelectedItem;
			} 
			else if (Ylivoima4.Checked) 
			{
				Koksu.Ylivoima4.Kentta1.LW = (Player) LWmenu1.SelectedItem;
			} 
			else if (Alivoima4.Checked) 
			{
				Koksu.Alivoima4.Kentta1.LW = (Player) LWmenu1.SelectedItem;
			} 
			else if (Alivoima3.Checked) 
			{
				Koksu.Alivoima3.Kentta1.LW = (Player) LWmenu1.SelectedItem;
			}
			// Paikka.Ykkonen is passed because this slot expects a left wing, so a non-LW choice
			// is flagged.
			Menumuutokset(LWmenu1, LWlisa1, LWlisa1b, LWinfo1, Paikka.Ykkonen);
		}
	}
}
