/*
 * Lets the user plan which players of one chosen team are marked to play in each playoff game, and
 * the lineup behind each game, in a grid. The constructor reads the season's playoff schedule from
 * XML and the season statistics from a binary file, copies recorded results into the schedule,
 * trims decided series, and sorts all players and goalies into per-team lists. Choosing a team
 * runs LyoPelaajat, which builds one column per game and one row per player, then
 * LataaPeluutusTaulukko, which lays the saved plan over it. Edits pass through
 * Ruutu_CellValueChanged into LaskeSarake and LaskeRivi, which update per-game totals, each game's
 * lineup in PelienKoksutTal and the warning colours, while parallel lists map every game column to
 * its round, game number, opponent and lineup. Saving writes the lineups, a dated backup and the
 * table itself as binary files named after the team abbreviation.
 */
using Yleisfunktiot;
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;


namespace Peli
{
    /// <summary>
    /// Playoffien peluutustaulukko
    /// </summary>
    public class PlayoffTaulukko : Form
    {
        /// <summary>
        /// Holds designer-created components such as toolTip1, so that Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Joukkueen valintalista
        ComboBox Joukkuelista;

        // tallennus nappi
        Button Nappi_Tallenna;

        // koko ohjelma tehdään jaetun ruudun sisään, tämä jako antaa helpon kikan siirtää nappeja yms. vapaasti, aina samaan suhteeseen
        SplitContainer splitContainer1;

        // nappi peruskentällisille
        Button Nappi_PerusKentat;

        // Joukkuelistat, kenttäpelaajat ja maalivahdit erikseen
        ArrayList Joukkueet = new ArrayList();
        /// <summary>
        /// One inner list per team, in the same order as the team combo box; Joukkueet holds Player
        /// objects and JoukkueetM holds Goalie objects, so Joukkuelista.SelectedIndex picks the
        /// selected team's roster from both.
        /// </summary>
        ArrayList JoukkueetM = new ArrayList();

        // pelaajien lista alustetaan, maalivahtien lista alustetaan
        string path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// Every player and every goalie read in the constructor; the per-team lists above are
        /// filled from these. The path field above is the folder of the running assembly and is
        /// used for the schedule and statistics files, while the table and lineup files use paths
        /// relative to the current directory.
        /// </summary>
        ArrayList Pelaajat, Maalivahdit;

        // seuraa mikä joukkue on valittuna, vertailu on siten helpompi
        int JoukkueSelIdx = -1;

        // boksi isolle kaudelle

        NumericUpDown KausiLaatikko;

        // teksti Kausi:
        TextBox textBox3;

        // kausi tallennu-lataus banneriin
        TextBox KausiTeksti;


        //textboxi
        TextBox textBox2;

        // tästä riippuen varoitetaan, jos pelaajia ei ole tarpeeksi
        NumericUpDown KenttapelaajiaSaaOlla;

        // käytännössä peluutustaulukko
        DataGridView Ruutu;

        // indikoi ruudun erikoismuokkaustennaamoodin, jos päällä suojaa eri tapahtumia ettei ohjelma räjähdä
        bool MuokkausMoodi = false;
        /// <summary>
        /// VariDH colours defender-row cells of home games and VariDA those of away games; the F
        /// pair does the same for forward rows and the G pair for goalie rows. The alt variants are
        /// used on every other row, so neighbouring rows differ.
        /// </summary>
        Color VariDH, VariDA, VariFH, VariFA, VariGH, VariGA, VariDHalt, VariDAalt, VariFHalt, VariFAalt, VariGHalt, VariGAalt;
        /// <summary>
        /// The O colours paint the row header and the first ValiSoluja cells of a row, in the
        /// strongest shade of the row's group.
        /// </summary>
        Color VariDO, VariDOalt, VariFO, VariFOalt, VariGO, VariGOalt;
        /// <summary>
        /// The U colours paint the cells of placeholder columns, whose game is not known yet.
        /// </summary>
        Color VariDU, VariFU, VariGU, VariDUalt, VariFUalt, VariGUalt;


        // myös nämä koskevat ruudun hahmottamista
        int RiviD, RiviF, RiviG;

        // pelaajasarakkeen leveyden tuunausnumberbox
        NumericUpDown SarakeLeveysVal;
        /// <summary>
        /// Read-only label shown beside SarakeLeveysVal.
        /// </summary>
        TextBox textBox1;
        Button Nappi_Lataa;
        /// <summary>
        /// Wired to button1_Click in InitializeComponent; it brings every row back to height 22.
        /// </summary>
        Button Nappi_Rivit;
        Button Nappi_Tyhjenna;
        ToolTip toolTip1;

        /// <summary>
        /// Playoff schedule read in the constructor; results from the statistics are written into
        /// it and decided series are trimmed before any grid is built from it.
        /// </summary>
        Playoffs S; // Playoff-aikataulu
        /// <summary>
        /// Season statistics; its playoff part supplies both the results copied into S and the
        /// games each player has already played, which LyoPelaajat marks into the grid.
        /// </summary>
        KausiTilasto Tilasto = new KausiTilasto();

        // sarakkeita ennen otteluiden sarakkeita (Pos, Saa, Min)
        int ValiSoluja = 3;

        // alustus
        public PlayoffTaulukko()
        {
            // Creates all controls first; every line below uses Joukkuelista, Ruutu or the
            // buttons.
            InitializeComponent();

            // joukkueet ladataan valintalistaan
            ArrayList JoukkueetLahettaja = Tiedostofunktiot.Joukkueet();
            // This team list also fixes the order of the per-team player lists built at the end of
            // the constructor, so a combo box index and a list index name the same team.
            Joukkuelista.DataSource = JoukkueetLahettaja;

            // oletuksena aluksi ei valittu, että ei menisi valintaa vahingossa väärin
            Joukkuelista.SelectedIndex = -1;

            // tapahtumankuuntelijat napeille, joukkuelistoille, ruudulle
            Joukkuelista.SelectedValueChanged += new System.EventHandler(this.Joukkuelista_SelectedValueChanged);
            // Handlers are attached only after the combo box got its data and was cleared, so
            // filling it does not reach Joukkuelista_SelectedValueChanged and no save question
            // appears at start.
            Ruutu.KeyDown += new KeyEventHandler(this.Ruutu_KeyDown);
            // CellClick serves two cases: a row header click (column index -1) opens a player
            // card, a game column header click (row index -1) opens that game's lineup dialog.
            Ruutu.CellClick += new DataGridViewCellEventHandler(Ruutu_CellClick);
            // Mono raises only ColumnHeaderMouseClick for a click on a game's header.
            if (Type.GetType("Mono.Runtime") != null) Ruutu.ColumnHeaderMouseClick += (s, e) => Ruutu_CellClick(s, new DataGridViewCellEventArgs(e.ColumnIndex, -1));
            // Hides a row the user shrinks to its minimum height.
            Ruutu.RowHeightChanged += new DataGridViewRowEventHandler(Ruutu_RowHeightChanged);
            // Normalises entered values to 1 or empty and recalculates the column and row; it acts
            // only while MuokkausMoodi is on.
            Ruutu.CellValueChanged += new DataGridViewCellEventHandler(Ruutu_CellValueChanged);
            SarakeLeveysVal.ValueChanged += new EventHandler(SarakeLeveysVal_ValueChanged);
            Nappi_Tallenna.Click += new EventHandler(Nappi_Tallenna_Click);
            Nappi_Lataa.Click += new EventHandler(Nappi_Lataa_Click);
            Nappi_Tyhjenna.Click += Nappi_Tyhjenna_Click;

            Nappi_PerusKentat.Click += new EventHandler(Nappi_PerusKentat_Click);

            // tapahtumankuuntelija sekä kaikenkattava cleanup
            this.Disposed += new EventHandler(this.PeluutusTaulukko_Disposed);
            // The same method serves FormClosing because FormClosingEventArgs derives from
            // EventArgs, so a method taking EventArgs fits the FormClosingEventHandler delegate.
            this.FormClosing += new FormClosingEventHandler(this.PeluutusTaulukko_Disposed);

            // tooltippi määrittelyt nopeasti
            ToolTip toolTip = new ToolTip();

            // Loading replaces the values in writable columns, so unsaved edits in those cells are
            // lost; the tooltip states this.
            toolTip.SetToolTip(Nappi_Lataa, "Lataa tallennetut peluutukset." + Environment.NewLine + "Huom. tallentamattomat muutokset häviävät.");

            toolTip.SetToolTip(Nappi_Tallenna, "Tallenna peluutukset." + Environment.NewLine + "Myös ajankohdan mukainen varmuuskopio tallennetaan." + Environment.NewLine + "Jos haluat palauttaa aiemman varmuuskopion, kysy neuvoa Mikolta.");

            // Clearing rebuilds the grid from the statistics, so marks for games already played
            // come back and only planned marks disappear.
            toolTip.SetToolTip(Nappi_Tyhjenna, "Tyhjentää peluutukset." + Environment.NewLine + "Jo pelattuja pelejä ei voi tietenkään muuttaa.");

            toolTip.SetToolTip(Nappi_PerusKentat, "Tällä napilla pääset tekemään peruskentällistä." + Environment.NewLine + "Peruskenttä kannattaa tehdä heti aluksi jotta" + Environment.NewLine + "jokaiseen peliin ei tarvitse tehdä kenttiä erikseen."
                + Environment.NewLine + "Peruskentällisestä kannattaa tehdä mahdollisimman täydelliset.");

            // värit määrittely
            int koitos = 15;
            // Each constant is taken off the two channels other than the group's own; a bigger
            // constant gives a stronger tint. With koitos = 15, VariDH = (255, 240, 240); with
            // koitos2 = 25, VariDA = (255, 230, 230).
            int koitos2 = 25;
            int koitos3 = 30;
            int koitos4 = 15;
            int koitos5 = 40;
            // Header cells use their own BackColor only while header visual styles are off;
            // LyoPelaajat colours row headers and TarkistaKoksut colours column headers.
            Ruutu.EnableHeadersVisualStyles = false;
            VariDH = Color.FromArgb(255, 255 - koitos, 255 - koitos);
            VariDA = Color.FromArgb(255, 255 - koitos2, 255 - koitos2);
            VariFH = Color.FromArgb(255 - koitos, 255, 255 - koitos);
            VariFA = Color.FromArgb(255 - koitos2, 255, 255 - koitos2);
            VariGH = Color.FromArgb(255 - koitos, 255 - koitos, 255);
            VariGA = Color.FromArgb(255 - koitos2, 255 - koitos2, 255);
            // The O shades use the strongest step, 40, e.g. VariDO = (255, 215, 215); the U shades
            // below use 30, e.g. VariDU = (255, 225, 225).
            VariDO = Color.FromArgb(255, 255 - koitos5, 255 - koitos5);
            VariFO = Color.FromArgb(255 - koitos5, 255, 255 - koitos5);
            VariGO = Color.FromArgb(255 - koitos5, 255 - koitos5, 255);
            VariDU = Color.FromArgb(255, 255 - koitos3, 255 - koitos3);
            VariFU = Color.FromArgb(255 - koitos3, 255, 255 - koitos3);
            VariGU = Color.FromArgb(255 - koitos3, 255 - koitos3, 255);

            // The alt shades also take koitos4 = 15 off the group's own channel and off the other
            // two, darkening the base shade: VariDHalt = (240, 225, 225) against VariDH = (255,
            // 240, 240).
            VariDHalt = Color.FromArgb(255 - koitos4, 255 - koitos - koitos4, 255 - koitos - koitos4);
            VariDAalt = Color.FromArgb(255 - koitos4, 255 - koitos2 - koitos4, 255 - koitos2 - koitos4);
            VariFHalt = Color.FromArgb(255 - koitos - koitos4, 255 - koitos4, 255 - koitos - koitos4);
            VariFAalt = Color.FromArgb(255 - koitos2 - koitos4, 255 - koitos4, 255 - koitos2 - koitos4);
            VariGHalt = Color.FromArgb(255 - koitos - koitos4, 255 - koitos - koitos4, 255 - koitos4);
            VariGAalt = Color.FromArgb(255 - koitos2 - koitos4, 255 - koitos2 - koitos4, 255 - koitos4);

            VariDOalt = Color.FromArgb(255 - koitos4, 255 - koitos5 - koitos4, 255 - koitos5 - koitos4);
            VariFOalt = Color.FromArgb(255 - koitos5 - koitos4, 255 - koitos4, 255 - koitos5 - koitos4);
            VariGOalt = Color.FromArgb(255 - koitos5 - koitos4, 255 - koitos5 - koitos4, 255 - koitos4);
            VariDUalt = Color.FromArgb(255 - koitos4, 255 - koitos3 - koitos4, 255 - koitos3 - koitos4);
            VariFUalt = Color.FromArgb(255 - koitos3 - koitos4, 255 - koitos4, 255 - koitos3 - koitos4);
            VariGUalt = Color.FromArgb(255 - koitos3 - koitos4, 255 - koitos3 - koitos4, 255 - koitos4);



            // joukkueiden kopiolista
            ArrayList Joukkueet2Lahettaja;




            // playoff-aikataulu
            int KaudenAlkuVuosi = Yleisfunktiot.KausiVuosi.Vuosi1();

            // The name joins the season start year and the following year; for start year Y it is
            // "\\PlayoffsY-(Y+1).xml", read from the assembly folder.
            string tiedostopolku = "\\Playoffs" + KaudenAlkuVuosi.ToString() + "-" + (KaudenAlkuVuosi + 1).ToString() + ".xml";

            // XmlSerializer builds a Playoffs object from the file; a missing file throws in the
            // constructor, before the form is shown.
            XmlSerializer ser = new XmlSerializer(typeof(Playoffs));

            StreamReader TiedostoLukija = new StreamReader(path + tiedostopolku);

            S = (Playoffs)ser.Deserialize(TiedostoLukija);

            TiedostoLukija.Close();

            // aikataulun alla tilastot pelaajille ja maalivahdeille
            // ladataan kauden tilastot
            string polku = "\\" + KaudenAlkuVuosi.ToString() + "-" + (KaudenAlkuVuosi + 1).ToString() + ".KausiTilasto";

            IFormatter KautFormatteri = new BinaryFormatter();
            // Opened read-only with FileShare.Read, so other readers of the statistics file are
            // not blocked while it is read.
            Stream stream = new FileStream(path + polku, FileMode.Open, FileAccess.Read, FileShare.Read);
            Tilasto = (KausiTilasto)KautFormatteri.Deserialize(stream);
            stream.Close();

            // Set after reading, so later code sees the current season's start year whatever the
            // file held.
            Tilasto.Vuosi = KaudenAlkuVuosi;

            // Each recorded playoff game is copied into the schedule S, so the series standings
            // below can be counted from S alone.
            for (int i = 0; i < Tilasto.TilastoPlayOff.OtteluTilastot.Count; i++)
            {
                PelinTilasto Tutkittava = (PelinTilasto)Tilasto.TilastoPlayOff.OtteluTilastot[i];
                Tutkittava.Kausi = KaudenAlkuVuosi;

                // Jatko marks a game decided in overtime: it is true when the home side's game
                // stats show exactly one OTL or exactly one OTW, the only two cases checked.
                bool Jatko = false;
                if (Tutkittava.JoukkueenPeliTilastoH.OTL == 1)
                {
                    Jatko = true;
                }
                else if (Tutkittava.JoukkueenPeliTilastoH.OTW == 1)
                {
                    Jatko = true;
                }

                // Siirretään tulokset playoff-aikatauluun
                for (int j = 0; j < S.Kierrokset.Length; j++)
                {
                    // A game matches when the round numbers are equal, the series holds the same
                    // two abbreviations, and the game within that series has the same OsaOttelu.
                    if (S.Kierrokset[j].Kierros == Tutkittava.Kierros)
                    {
                        for (int k = 0; k < S.Kierrokset[j].Sarjat.Length; k++)
                        {
                            // The recorded home team may be either side of the series, so both
                            // pairings of KotietuJoukkue and ToinenJoukkue are tested.
                            if (((S.Kierrokset[j].Sarjat[k].KotietuJoukkue.Lyhytnimi == Tutkittava.Kotijoukkue.Lyhytnimi) && (S.Kierrokset[j].Sarjat[k].ToinenJoukkue.Lyhytnimi == Tutkittava.Vierasjoukkue.Lyhytnimi)) ||
                                ((S.Kierrokset[j].Sarjat[k].ToinenJoukkue.Lyhytnimi == Tutkittava.Kotijoukkue.Lyhytnimi) && (S.Kierrokset[j].Sarjat[k].KotietuJoukkue.Lyhytnimi == Tutkittava.Vierasjoukkue.Lyhytnimi)))
                            {
                                for (int l = 0; l < S.Kierrokset[j].Sarjat[k].Ottelut.Length; l++)
                                {
                                    PlayoffOttelu OttoRob = S.Kierrokset[j].Sarjat[k].Ottelut[l];
                                    // OsaOttelu is compared only inside the found series, so game
                                    // numbers need to be unique per series, not per round.
                                    if (OttoRob.OsaOttelu == Tutkittava.Osaottelu)
                                    {
                                        // Overwrites whatever S held for this game; Pelattu set to
                                        // true later makes LyoPelaajat lock the game's column.
                                        OttoRob.MaalitH = Tutkittava.MaalitH;
                                        OttoRob.MaalitV = Tutkittava.MaalitV;
                                        OttoRob.Pelattu = true;
                                        OttoRob.OT = Jatko;
                                    }
                                }
                            }
                        }
                    }
                }


            }


            // sitten päivitetään sarjojen tilanteet
            if (S.Kierrokset != null)
            {
                // Wins are added game by game, in list order, onto whatever counts the schedule
                // file carried for each series.
                for (int i = 0; i < S.Kierrokset.Length; i++)
                {
                    for (int j = 0; j < S.Kierrokset[i].Sarjat.Length; j++)
                    {
                        PlayoffSarja Sarja = S.Kierrokset[i].Sarjat[j];
                        // OhitukseksiOttelu keeps the index of the game that decided the series;
                        // Ohitus makes sure only the first such index is kept.
                        int OhitukseksiOttelu = 0;
                        bool Ohitus = false;
                        // käydään sarjan ottelut läpi
                        for (int k = 0; k < Sarja.Ottelut.Length; k++)
                        {
                            PlayoffOttelu OttoRob = Sarja.Ottelut[k];
                            // Tutkitaan kotiedun joukkueen voittoja
                            if (OttoRob.Pelattu && OttoRob.Kotijoukkue.Lyhytnimi == Sarja.KotietuJoukkue.Lyhytnimi)
                            {
                                // The advantage team is at home here: a higher home score is its
                                // win, and anything else, a tie included, counts for the other
                                // team.
                                if (OttoRob.MaalitH > OttoRob.MaalitV)
                                {
                                    Sarja.KotietuJoukkueenVoitot++;
                                }
                                else
                                {
                                    Sarja.ToisenJoukkueenVoitot++;
                                }
                            }
                            else if (OttoRob.Pelattu && OttoRob.Vierasjoukkue.Lyhytnimi == Sarja.KotietuJoukkue.Lyhytnimi)
                            {
                                // Mirror case with the advantage team away: a home win goes to the
                                // other team, anything else to the advantage team.
                                if (OttoRob.MaalitH > OttoRob.MaalitV)
                                {
                                    Sarja.ToisenJoukkueenVoitot++;
                                }
                                else
                                {
                                    Sarja.KotietuJoukkueenVoitot++;
                                }
                            }
                            // Checked after every game, so SarjaOhi, Voittaja and Haviaja are set
                            // as soon as one side reaches VoittojaJatkoon. With VoittojaJatkoon 4
                            // and the advantage team winning games 1, 2, 4 and 5, the series ends
                            // at index 4.
                            if (Sarja.KotietuJoukkueenVoitot >= Sarja.VoittojaJatkoon)
                            {
                                Sarja.SarjaOhi = true;
                                Sarja.Voittaja = Sarja.KotietuJoukkue;
                                Sarja.Haviaja = Sarja.ToinenJoukkue;
                            }
                            else if (Sarja.ToisenJoukkueenVoitot >= Sarja.VoittojaJatkoon)
                            {
                                Sarja.SarjaOhi = true;
                                Sarja.Haviaja = Sarja.KotietuJoukkue;
                                Sarja.Voittaja = Sarja.ToinenJoukkue;
                            }
                            // otetaan talteen ottelu, jossa sarja ratkesi
                            if (Sarja.SarjaOhi && !Ohitus)
                            {
                                OhitukseksiOttelu = k;
                                Ohitus = true;
                            }
                        }
                        // A decided series is replaced by a copy holding only the games up to and
                        // including the deciding one; in the example above the copy keeps 5 games,
                        // so later scheduled games never get grid columns.
                        if (Ohitus)
                        {
                            PlayoffSarja UusiSarja = new PlayoffSarja();
                            UusiSarja.Haviaja = Sarja.Haviaja;
                            UusiSarja.Kierros = Sarja.Kierros;
                            UusiSarja.KotietuJoukkue = Sarja.KotietuJoukkue;
                            UusiSarja.KotietuJoukkueenVoitot = Sarja.KotietuJoukkueenVoitot;
                            UusiSarja.SarjaOhi = true;
                            UusiSarja.ToinenJoukkue = Sarja.ToinenJoukkue;
                            UusiSarja.ToisenJoukkueenVoitot = Sarja.ToisenJoukkueenVoitot;
                            UusiSarja.Voittaja = Sarja.Voittaja;
                            UusiSarja.VoittojaJatkoon = Sarja.VoittojaJatkoon;
                            UusiSarja.Ottelut = new PlayoffOttelu[OhitukseksiOttelu + 1];
                            for (int k = 0; k < OhitukseksiOttelu + 1; k++)
                            {
                                UusiSarja.Ottelut[k] = Sarja.Ottelut[k];
                            }
                            // Written back into the round's array, so LyoPelaajat builds columns
                            // from the trimmed series.
                            S.Kierrokset[i].Sarjat[j] = UusiSarja;
                        }
                    }
                }
            }


            Joukkueet2Lahettaja = new ArrayList();
            // Varit starts empty; LyoPelaajat clears and refills it for each team.
            Varit = new ArrayList();
            for(int i = 0; i < JoukkueetLahettaja.Count; i++)
            {
                Joukkueet2Lahettaja.Add((Joukkue)JoukkueetLahettaja[i]);
            }

            // ladataan read-only pelaajalistat jos niitä tarvitaan
            Pelaajat = Tiedostofunktiot.Pelaajat();
            Maalivahdit = Tiedostofunktiot.Maalivahdit();

            // One empty roster per team, parallel to the combo box list, for skaters and goalies
            // alike.
            for (int i = 0; i < JoukkueetLahettaja.Count; i++)
            {
                Joukkueet.Add(new ArrayList());
                JoukkueetM.Add(new ArrayList());
            }

            // pelaajien joukkueisiin jaoittelu
            int luku;
            for (int i = 0; i < Pelaajat.Count; i++)
            {
                Player Pelaaja = (Player)Pelaajat[i];
                // Jarjestysluku is used directly as an index into the per-team lists, so it has to
                // equal the team's position in Tiedostofunktiot.Joukkueet(); players whose index
                // is at or beyond the team count are left out.
                luku = Pelaaja.NykyinenJoukkue.Jarjestysluku();

                if (luku < Joukkueet.Count)
                {
                    ((ArrayList)Joukkueet[luku]).Add(Pelaaja);
                }
            }

            // maalivahtien joukkueisiin jaoittelu
            for (int i = 0; i < Maalivahdit.Count; i++)
            {
                Goalie Pelaaja = (Goalie)Maalivahdit[i];
                // Goalies are placed by the same index rule; the bound uses Joukkueet.Count, which
                // equals JoukkueetM.Count because both were filled in one loop.
                luku = Pelaaja.NykyinenJoukkue.Jarjestysluku();

                if (luku < Joukkueet.Count)
                {
                    ((ArrayList)JoukkueetM[luku]).Add(Pelaaja);
                }
            }


        } // Alustus lopettaa
        /// <summary>
        /// Asks before clearing. On OK, LyoPelaajat rebuilds the grid from the statistics and gives
        /// every game a new lineup object; the saved file stays as it is until the next save.
        /// </summary>
        private void Nappi_Tyhjenna_Click(object sender, EventArgs e)
        {
            if (Joukkuelista.SelectedIndex != -1)
            {
                ValitusOKCancel AlertOKCancel = new ValitusOKCancel("Haluatko tyhjentää?", "Haluatko tyhjentää kaikki peluutukset?" + Environment.NewLine + "Voit mahdollisesti palauttaa tyhjennyksen varmuuskopiosta, mutta se ei ole 100% varmaa.");
                AlertOKCancel.ShowDialog();
                if (AlertOKCancel.DialogResult == DialogResult.OK)
                {
                    LyoPelaajat();
                }
                AlertOKCancel.Dispose();
            }
        }

        // jos on tallentamatonta ja yrittää vaihtaa joukkuetta, että varoittaa siitä ja kysyy haluaako tallentaa
        bool VaihtoBool = true;

        /// <summary>
        /// Lays the saved plan of the selected team over the current grid; without a selected team
        /// nothing happens.
        /// </summary>
        private void Nappi_Lataa_Click(object sender, EventArgs e)
        {
            if (Joukkuelista.SelectedIndex != -1)
            {
                LataaPeluutusTaulukko();
            }
        }

        // tallennettu tiedostomuodossa, jotta semantiikka on helpompaa hahmotella
        private void Nappi_Tallenna_Click(object sender, EventArgs e)
        {
            // File names come from JoukkueSelIdx, the team confirmed in
            // Joukkuelista_SelectedValueChanged, not from the current selection.
            if (Joukkuelista.SelectedIndex != -1) TallennaPeluutusTaulukko();
        }
        /// <summary>
        /// Applies the spin-box width to every game column; the first ValiSoluja columns keep their
        /// own widths.
        /// </summary>
        private void SarakeLeveysVal_ValueChanged(object sender, EventArgs e)
        {
            for (int i = ValiSoluja; i < Ruutu.ColumnCount; i++)
            {
                Ruutu.Columns[i].Width = (int)SarakeLeveysVal.Value;
            }

        }

        /// <summary>
        /// A row dragged down to its MinimumHeight is hidden; button1_Click brings rows back by
        /// setting height 22, which raises this event again and makes them visible.
        /// </summary>
        private void Ruutu_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
        {
            if (e.Row.Height == e.Row.MinimumHeight) e.Row.Visible = false;
            else e.Row.Visible = true;
        }

        // Jos klikkaa pelaajan nimiruutua, näytetään pelaajan kortti; ottelun otsikosta avataan kokoonpanot
        private void Ruutu_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row header text is the player's Name(), so it is looked up first in the selected
            // team's skaters, then in its goalies. Label rows such as the total rows match no
            // player and open nothing.
            if (Joukkuelista.SelectedIndex != -1 && e.ColumnIndex == -1 && e.RowIndex != -1 && Ruutu.Rows[e.RowIndex].HeaderCell.Value != null)
            {
                string HeaderRow = Ruutu.Rows[e.RowIndex].HeaderCell.Value.ToString();
                bool loyty = false;
                Player Pelaaja = new Player();
                // The loop does not stop at a match, so if two players share a name the last one
                // in the roster is shown.
                foreach (Player PelaajanOlio in (ArrayList)Joukkueet[Joukkuelista.SelectedIndex])
                {
                    if (PelaajanOlio.Name() == HeaderRow)
                    {
                        Pelaaja = PelaajanOlio;
                        loyty = true;
                    }
                }
                if (loyty)
                {
                    KorttiJaArvot Kortti = new KorttiJaArvot(Pelaaja);
                    Kortti.ShowDialog();
                }
                else
                {
                    Goalie Pelaaja2 = new Goalie();
                    foreach (Goalie PelaajanOlio in (ArrayList)JoukkueetM[Joukkuelista.SelectedIndex])
                    {
                        if (PelaajanOlio.Name() == HeaderRow)
                        {
                            Pelaaja2 = PelaajanOlio;
                            loyty = true;
                        }
                    }
                    if (loyty)
                    {
                        KorttiJaArvot Kortti2 = new KorttiJaArvot(Pelaaja2);
                        Kortti2.ShowDialog();
                    }
                }
            }
            else if (e.ColumnIndex >= ValiSoluja && e.RowIndex == -1)
            {
                // Avataan penkin kokoonpanon koostamisruutu Penkin avaus

                // joukkue
                Joukkue joukkue = (Joukkue)Joukkuelista.SelectedItem;

                // otteluietojen etsintä attribuuteista
                int Kierros = (int)PelienKierrokset[e.ColumnIndex - ValiSoluja];
                // Game columns start at ValiSoluja and were appended in the same order as the
                // Pelien* lists, so column c reads entry c - ValiSoluja; the fourth game column,
                // index 6, reads entry 3.
                int Osaottelu = (int)PelienOsaOttelut[e.ColumnIndex - ValiSoluja];
                Joukkue Vastustaja = (Joukkue)PelienVastustajat[e.ColumnIndex - ValiSoluja];
                bool Kotipeli = (bool)PelienKotipelit[e.ColumnIndex - ValiSoluja];

                // otsikkorivi ruudullinen
                string Otsikkoteksti;
                // The home side is written first. For round 2, game 3 at home the title is "Aseta
                // kokoonpanot otteluun 2/3. " followed by the own abbreviation, " - " and the
                // opponent's abbreviation.
                Otsikkoteksti = "Aseta kokoonpanot otteluun " + Kierros.ToString() + "/" + Osaottelu.ToString() + ". ";
                if (Kotipeli)
                {
                    Otsikkoteksti = Otsikkoteksti + joukkue.Lyhytnimi + " - " + Vastustaja.Lyhytnimi;
                }
                else
                {
                    Otsikkoteksti = Otsikkoteksti + Vastustaja.Lyhytnimi + " - " + joukkue.Lyhytnimi;
                }

                // tarkistetaan koksu pätee nykyiseen listaan
                while (PelienKoksutTal.Count <= e.ColumnIndex - ValiSoluja) PelienKoksutTal.Add(new Tallennuskokoonpanot());
                // PelienKoksutTal is padded with empty lineups up to this column first, so the
                // index is valid. The dialog edits the result of TsekkaaKoksu, and PerusKoksuTal
                // is passed alongside as the base lineup.
                Tallennuskokoonpanot TarkistusKoksu = Tiedostofunktiot.TsekkaaKoksu((Tallennuskokoonpanot)PelienKoksutTal[e.ColumnIndex - ValiSoluja]);

                // kokoonpanojen asetusruutu
                KokoonpanojenAsetusPeluutusTaulukkoon Penkki
                 = new KokoonpanojenAsetusPeluutusTaulukkoon(joukkue, TarkistusKoksu, PerusKoksuTal, false, Otsikkoteksti);

                // Modal; the dialog does not touch the grid, only the lineup stored for this game.
                Penkki.ShowDialog();


                // otetaan talteen jos tuli hyväksyttyä (nappi OK)
                if (Penkki.DialogResult == DialogResult.OK)
                {
                    // Only OK replaces the game's lineup, converted to the storage form; any other
                    // result leaves PelienKoksutTal unchanged before the header check that
                    // follows.
                    PelienKoksutTal[e.ColumnIndex - ValiSoluja] = Tiedostofunktiot.KokoonpanotToTallennuskokoonpanot(Penkki.Koksu);
                    Penkki.Dispose();
                }
                else if (Penkki.DialogResult == DialogResult.Cancel)
                {
                    Penkki.Dispose();
                }

                // tarkistus myös kokoonpanoista
                TarkistaKoksut();
            }
        }
        /// <summary>
        /// Checks one player row against his playoff quota for the block of game columns that holds
        /// ColumnIndex. Cells[1] holds a PlayOffSysteemi whose Pelit() gives two numbers: entry 1
        /// is the block width in columns, entry 0 the number of marked games allowed in that block.
        /// Blocks count from the first game column, so with width 7, columns 3 to 9 form block 0
        /// and columns 10 to 16 block 1. Rows with nothing in Cells[1] are skipped.
        /// </summary>
        private void LaskeRivi(int RowIndex, int ColumnIndex)
        {
            int ColIdx = ColumnIndex;
            if (ColIdx >= ValiSoluja)
            {
                int RowIdx = RowIndex;
                if (Ruutu.Rows[RowIdx].Cells[1].Value != null)
                {
                    // KierrosNo is the 1-based position among game columns and KierrosLuku the
                    // 0-based block. Width 4 and column ValiSoluja + 5 give KierrosNo 6 and block
                    // floor(5 / 4) = 1, covering columns 7 to 10.
                    decimal KierrosNo = ColIdx - ValiSoluja;
                    KierrosNo++;
                    int[] SysteemiLuvut = ((PlayOffSysteemi)Ruutu.Rows[RowIdx].Cells[1].Value).Pelit();
                    decimal PelejaKierroksella = SysteemiLuvut[1];
                    int KierrosLuku = (int)Math.Floor((KierrosNo - 1) / PelejaKierroksella);
                    int PelejaKierroksella2 = SysteemiLuvut[1];
                    int PelilkmKierroksella = 0;
                    // The first pass counts marked cells in the block; columns past the grid's end
                    // are skipped, so a short last block works the same way.
                    for (int i = 0; i < PelejaKierroksella2; i++)
                    {
                        int SolunIdx = ValiSoluja + KierrosLuku * PelejaKierroksella2 + i;
                        if (SolunIdx < Ruutu.ColumnCount && Ruutu.Rows[RowIdx].Cells[SolunIdx].Value != null)
                        {
                            PelilkmKierroksella++;
                        }
                    }

                    for (int i = 0; i < PelejaKierroksella2; i++)
                    {
                        int SolunIdx = ValiSoluja + KierrosLuku * PelejaKierroksella2 + i;
                        bool Lukittu = false;
                        // Cells in played-game columns keep their grey and are left out of the
                        // recolouring.
                        for (int j = 0; j < LukittavatSarakkeet.Count; j++)
                        {
                            if ((int)LukittavatSarakkeet[j] == SolunIdx)
                            {
                                Lukittu = true;
                            }
                        }

                        if (SolunIdx < Ruutu.ColumnCount && !Lukittu)
                        {
                            // Over the quota the whole block turns red; under it the row's stored
                            // colour from Varit comes back and the cells become editable; exactly
                            // at the quota the block turns light green.
                            if (PelilkmKierroksella > SysteemiLuvut[0])
                            {
                                Ruutu.Rows[RowIdx].Cells[SolunIdx].Style.BackColor = Color.Red;
                            }
                            else if (PelilkmKierroksella < SysteemiLuvut[0])
                            {
                                // Varit is empty while LyoPelaajat is still building rows, so no
                                // colour is restored during that build.
                                if (Varit.Count > RowIdx)
                                {
                                    Ruutu.Rows[RowIdx].Cells[SolunIdx].Style.BackColor = (Color)Varit[RowIdx];
                                }
                                Ruutu.Rows[RowIdx].Cells[SolunIdx].ReadOnly = false;
                            }
                            else
                            {
                                Ruutu.Rows[RowIdx].Cells[SolunIdx].Style.BackColor = Color.LightGreen;
                            }
                        }
                    }
                    // kun kierroksen pelit ovat täynnä, lukitaan tyhjät solut harmaiksi
                    if (PelilkmKierroksella == SysteemiLuvut[0])
                    {
                        // At the quota the empty cells of the block become read-only and grey, so
                        // no further game can be marked; removing a mark drops the count under the
                        // quota and the branch above opens them again.
                        for (int i = 0; i < PelejaKierroksella2; i++)
                        {
                            int SolunIdx = ValiSoluja + KierrosLuku * PelejaKierroksella2 + i;
                            if (SolunIdx < Ruutu.ColumnCount)
                            {
                                DataGridViewCell VarCell2 = Ruutu.Rows[RowIdx].Cells[SolunIdx];

                                if (VarCell2.Value == null)
                                {
                                    VarCell2.ReadOnly = true;
                                    VarCell2.Style.BackColor = Color.Gray;
                                }
                            }
                        }
                    }

                    // Header and Cells[2] take the colour of Cells[1], which LaskeRivi never
                    // changes, so the start of the row stays in one colour.
                    Ruutu.Rows[RowIdx].HeaderCell.Style.BackColor = Ruutu.Rows[RowIdx].Cells[1].Style.BackColor;
                    Ruutu.Rows[RowIdx].Cells[2].Style.BackColor = Ruutu.Rows[RowIdx].Cells[1].Style.BackColor;
                }
            }
        }

        // varmistaa, että kokoonpanoissa on kaikki tarvittava
        private void TarkistaKoksut(int Sarake)
        {
            // itse sarake, johon yritetään

            int TarkistukseenSarakePSindeksi = PelienSarakkeet.IndexOf(Sarake);

            // IndexOf maps the grid column back to its lineup; since game columns were appended in
            // order, column Sarake maps to Sarake - ValiSoluja. A column without a stored lineup
            // yet is skipped and keeps its header colour.
            if (TarkistukseenSarakePSindeksi < PelienKoksutTal.Count)
            {
                Tallennuskokoonpanot TarkistusKoksu = (Tallennuskokoonpanot)PelienKoksutTal[TarkistukseenSarakePSindeksi];
                // A lineup passes only with a starting and a backup goalie, all three
                // KuudesPelaaja names and exactly 19 non-empty entries in Pelaajat; the first
                // failing check ends the chain.
                bool Toimii = true;

                // tarkistetaan maalivahtien kokoonpanot
                if (TarkistusKoksu.AloittavaMaalivahti == "" || TarkistusKoksu.AloittavaMaalivahti == null)
                {
                    Toimii = false;
                }
                else if (TarkistusKoksu.VaraMaalivahti == "" || TarkistusKoksu.VaraMaalivahti == null)
                {
                    Toimii = false;
                }
                // tarkistetaan jäljellä olevat pelaajat
                else if (TarkistusKoksu.KuudesPelaaja1 == "" || TarkistusKoksu.KuudesPelaaja1 == null)
                {
                    Toimii = false;
                }
                else if (TarkistusKoksu.KuudesPelaaja2 == "" || TarkistusKoksu.KuudesPelaaja2 == null)
                {
                    Toimii = false;
                }
                else if (TarkistusKoksu.KuudesPelaaja3 == "" || TarkistusKoksu.KuudesPelaaja3 == null)
                {
                    Toimii = false;
                }
                // ja kentälliset
                else if (TarkistusKoksu.Pelaajat.Count != 19)
                {
                    // 19 is fixed here, apart from the KenttapelaajiaSaaOlla spin box, which only
                    // drives the total colours in LaskeSarake.
                    Toimii = false;
                }
                else
                {
                    // A single empty or null name fails the lineup even when the count is right.
                    for (int i = 0; i < TarkistusKoksu.Pelaajat.Count; i++)
                    {
                        string TyyppiString = (string)TarkistusKoksu.Pelaajat[i];
                        if (TyyppiString == "" || TyyppiString == null)
                        {
                            Toimii = false;
                        }
                    }
                }

                // jos toimii, muutetaan sarakkeen otsikon väriä - vihreä jos taulukko menee näennäisen oikein, muuten punainen
                if (Toimii)
                {
                    Ruutu.Columns[Sarake].HeaderCell.Style.BackColor = Color.LightGreen;
                }
                else
                {
                    Ruutu.Columns[Sarake].HeaderCell.Style.BackColor = Color.LightPink;
                }
            }
        }

        // suorittaa koko taulukon tarkistuksen, riippuen kokoonpanoista
        private void TarkistaKoksut()
        {
            // Rechecks every game column, for use after a dialog or a load may have replaced
            // lineups.
            for (int i = ValiSoluja; i < Ruutu.Columns.Count; i++)
            {
                TarkistaKoksut(i);
            }
        }
        /// <summary>
        /// Recomputes one game column: count and minutes of marked defenders and forwards, number
        /// of marked goalies, the game's lineup rebuilt from the marks, then the total colours and
        /// the header check. It relies on the layout from LyoPelaajat: defenders in rows 0 to RiviD
        /// - 1, forwards in RiviD + 2 to RiviF - 1, goalies in RiviF + 2 to RiviG - 1.
        /// </summary>
        private void LaskeSarake(int RowIndex, int ColumnIndex)
        {
            int ColIdx = ColumnIndex;
            if (ColIdx >= ValiSoluja)
            {
                // määritetään peluutussarakkeessa sijainti PelienSarakkeet tukitaulukossa, kummasta saa tarvittavat koksut
                int Sar = PelienSarakkeet.IndexOf(ColumnIndex);

                // kokoonpanoon tulevat kenttäpelaajat
                ArrayList KokoonpanteihinPelaajat = new ArrayList();

                // paika sums Cells[2], the player's MIN, over marked defenders; the cast needs an
                // int stored in that cell.
                int kpelk = 0;
                int paika = 0;
                for (int i = 0; i < RiviD; i++)
                {
                    if (Ruutu.Rows[i].Cells[ColIdx].Value != null)
                    {
                        kpelk++;
                        paika = paika + (int)Ruutu.Rows[i].Cells[2].Value;
                        KokoonpanteihinPelaajat.Add(Ruutu.Rows[i].HeaderCell.Value);
                    }


                }
                // The defender count goes into row RiviD and their minutes into RiviD + 1; the
                // forward totals below go to RiviF and RiviF + 1. Ruutu_CellValueChanged excludes
                // these rows, so these writes are not normalised to 1.
                Ruutu.Rows[RiviD].Cells[ColIdx].Value = kpelk;
                Ruutu.Rows[RiviD + 1].Cells[ColIdx].Value = paika;
                int kpelf = 0;
                int maalk = 0;
                for (int i = RiviD + 2; i < RiviF; i++)
                {
                    if (Ruutu.Rows[i].Cells[ColIdx].Value != null)
                    {
                        kpelf++;
                        maalk = maalk + (int)Ruutu.Rows[i].Cells[2].Value;
                        KokoonpanteihinPelaajat.Add(Ruutu.Rows[i].HeaderCell.Value);
                    }

                }
                Ruutu.Rows[RiviF].Cells[ColIdx].Value = kpelf;
                Ruutu.Rows[RiviF + 1].Cells[ColIdx].Value = maalk;

                while (PelienKoksutTal.Count <= Sar) PelienKoksutTal.Add(new Tallennuskokoonpanot());
                ((Tallennuskokoonpanot)PelienKoksutTal[Sar]).Pelaajat = KokoonpanteihinPelaajat;

                // maalivahdin kanssa täytyy vähän apuilla
                int MaaliCount = 0;
                // The game's Pelaajat was just replaced by the header names of all marked skaters,
                // defenders first, in row order. repes and Vmaali hold each goalie's value and
                // name from position 1 upward; slot 0 stays 0 and null.
                double[] repes = new double[RiviG - RiviF - 1];
                string[]  Vmaali = new string[RiviG - RiviF - 1];

                int ViimVar = 0;
                for (int i = RiviF + 2; i < RiviG; i++)
                {
                    ViimVar++;

                    Vmaali[ViimVar] = Ruutu.Rows[i].HeaderCell.Value.ToString();
                    // Cells[2] of a goalie row holds IRPC; parsing with en-US makes the dot the
                    // decimal separator, so "0.915" gives 0.915 on any machine culture.
                    repes[ViimVar] = System.Convert.ToDouble(Ruutu.Rows[i].Cells[2].Value.ToString(), new System.Globalization.CultureInfo("en-US"));

                    // When several goalies are marked, the last marked row becomes the starter.
                    if (Ruutu.Rows[i].Cells[ColIdx].Value != null)
                    {
                        MaaliCount++;
                        ((Tallennuskokoonpanot)PelienKoksutTal[Sar]).AloittavaMaalivahti = Ruutu.Rows[i].HeaderCell.Value.ToString();
                    }


                }

                // varamaalivahdiksi paras vaihtoehto
                double Paras = 0;
                // The backup is the goalie with the highest value above 0 who is not the starter;
                // values 0.91, 0.88 and 0.90 with the first as starter pick the third. On a tie
                // the earlier row stays.
                for (int i = 0; i < repes.Length; i++)
                {
                    if (repes[i] > Paras && Vmaali[i] != ((Tallennuskokoonpanot)PelienKoksutTal[Sar]).AloittavaMaalivahti)
                    {
                        Paras = repes[i];
                        ((Tallennuskokoonpanot)PelienKoksutTal[Sar]).VaraMaalivahti = Vmaali[i];
                    }
                }
                Ruutu.Rows[RiviG].Cells[ColIdx].Value = MaaliCount;


                // The skater total is compared with the spin box: below it light green, above it
                // salmon, equal the default colour, painted on both the defender and the forward
                // count rows.
                if (kpelk + kpelf < KenttapelaajiaSaaOlla.Value)
                {
                    Ruutu.Rows[RiviD].Cells[ColIdx].Style.BackColor = Color.LightGreen;
                    Ruutu.Rows[RiviF].Cells[ColIdx].Style.BackColor = Color.LightGreen;
                }
                else if (kpelk + kpelf > KenttapelaajiaSaaOlla.Value)
                {
                    Ruutu.Rows[RiviD].Cells[ColIdx].Style.BackColor = Color.Salmon;
                    Ruutu.Rows[RiviF].Cells[ColIdx].Style.BackColor = Color.Salmon;
                }
                else
                {
                    Ruutu.Rows[RiviD].Cells[ColIdx].Style.BackColor = Ruutu.DefaultCellStyle.BackColor;
                    Ruutu.Rows[RiviF].Cells[ColIdx].Style.BackColor = Ruutu.DefaultCellStyle.BackColor;
                }

                // No goalie marked gives light green and clears the starter; more than one gives
                // salmon.
                if (MaaliCount < 1)
                {
                    Ruutu.Rows[RiviG].Cells[ColIdx].Style.BackColor = Color.LightGreen;
                    ((Tallennuskokoonpanot)PelienKoksutTal[Sar]).AloittavaMaalivahti = "";
                }
                else if (MaaliCount > 1)
                {
                    Ruutu.Rows[RiviG].Cells[ColIdx].Style.BackColor = Color.Salmon;
                }
                else
                    Ruutu.Rows[RiviG].Cells[ColIdx].Style.BackColor = Ruutu.DefaultCellStyle.BackColor;

                // Defender minutes under 120 and forward minutes under 180 are shown pink.
                if (paika < 120)
                {
                    Ruutu.Rows[RiviD + 1].Cells[ColIdx].Style.BackColor = Color.LightPink;
                }
                else
                {
                    Ruutu.Rows[RiviD + 1].Cells[ColIdx].Style.BackColor = Ruutu.DefaultCellStyle.BackColor;
                }

                if (maalk < 180)
                {
                    Ruutu.Rows[RiviF + 1].Cells[ColIdx].Style.BackColor = Color.LightPink;
                }
                else
                {
                    Ruutu.Rows[RiviF + 1].Cells[ColIdx].Style.BackColor = Ruutu.DefaultCellStyle.BackColor;
                }

                // Ends with the lineup check, so the column header colour follows the lineup just
                // rebuilt.
                TarkistaKoksut(ColIdx);
            }
        }
        /// <summary>
        /// Lays the saved table of the selected team over the grid LyoPelaajat has just built;
        /// without a saved file only the lineup check runs.
        /// </summary>
        private void LataaPeluutusTaulukko()
        {
            // tarkistetaan valinta nyt automapaattisesti, muissa ei tässä ole tarvetta
            if (Joukkuelista.SelectedIndex != -1)
            {
                // tiedostonimi joukkueen lyhenteen mukaan
                string TiedNimi = "Peluutustaulukot\\Playoffs_" + ((Joukkue)Joukkuelista.SelectedItem).Lyhytnimi;

                // Tarkistetaan löytyykö tiedosto ja jos löytyy, aloitetaan lataus
                if (File.Exists(Path.GetFullPath(TiedNimi + ".bin")))
                {
                    // avataan tiedosto
                    IFormatter TiedFormatteri = new BinaryFormatter();
                    // The relative path is resolved against the current directory, not the
                    // assembly folder used for the schedule; File.Exists above checks the same
                    // place.
                    Stream stream = new FileStream(TiedNimi + ".bin", FileMode.Open, FileAccess.Read, FileShare.Read);

                    // deserialisoidaan oikea olio
                    PeluutusTaulukonObjekti Luettu = (PeluutusTaulukonObjekti)TiedFormatteri.Deserialize(stream);
                    stream.Close();

                    // nyt jokaiseen kokoonpanoon pitää tarkistaa, ettei 2 maalivahtia ole samoja, tilanne joka ongelmallinen, kun vanhoja kokoonpanoja käytetään
                    for (int i = 0; i < (Luettu.Koksut).Count; i++)
                    {
                        // In each saved lineup a goalie or sixth-player name that repeats an
                        // earlier slot is blanked: starter A, backup A, third B becomes A, empty,
                        // B. Two empty slots compare equal and simply stay empty.
                        Tallennuskokoonpanot Pel1 = (Tallennuskokoonpanot)Luettu.Koksut[i];
                        if (Pel1.AloittavaMaalivahti == Pel1.VaraMaalivahti)
                            Pel1.VaraMaalivahti = "";
                        if (Pel1.AloittavaMaalivahti == Pel1.KolmasMaalivahti)
                            Pel1.KolmasMaalivahti = "";
                        if (Pel1.VaraMaalivahti == Pel1.KolmasMaalivahti)
                            Pel1.KolmasMaalivahti = "";

                        // mahdolliset kuudesPelaajat kanssa samat
                        if (Pel1.KuudesPelaaja1 == Pel1.KuudesPelaaja2)
                            Pel1.KuudesPelaaja2 = "";
                        if (Pel1.KuudesPelaaja1 == Pel1.KuudesPelaaja3)
                            Pel1.KuudesPelaaja3 = "";
                        if (Pel1.KuudesPelaaja2 == Pel1.KuudesPelaaja3)
                            Pel1.KuudesPelaaja3 = "";
                    }

                    // Rows are matched by header text, so a saved row finds its player wherever he
                    // sits now; players missing from the save keep the marks that came from the
                    // statistics.
                    for (int i1 = 0; i1 < Ruutu.RowCount; i1++)
                    {
                        for (int j1 = 0; j1 < Luettu.RivienOtsikot().Count; j1++)
                        {
                            if (Ruutu.Rows[i1].HeaderCell.Value.ToString() == Luettu.RivienOtsikot()[j1].ToString())
                            {
                                // Only writable columns are copied, so played games and the first
                                // three columns keep their values. Saved values are taken by the
                                // same column index, so they line up only when the column layout
                                // matches the saved one.
                                for (int k1 = ValiSoluja; k1 < Ruutu.ColumnCount; k1++)
                                {
                                    if (!Ruutu.Columns[k1].ReadOnly)
                                    {
                                        ArrayList Laheteriga = (ArrayList)Luettu.Rivit()[j1];
                                        if (k1 < Laheteriga.Count)
                                        {
                                            // MuokkausMoodi is on after LyoPelaajat, so every
                                            // assignment raises Ruutu_CellValueChanged, which
                                            // normalises the value and recomputes the column and
                                            // row.
                                            Ruutu.Rows[i1].Cells[k1].Value = Laheteriga[k1];
                                        }
                                    }
                                }
                                // Setting the saved height raises Ruutu_RowHeightChanged, so rows
                                // saved at minimum height come back hidden.
                                Ruutu.Rows[i1].Height = (int)Luettu.RivienKorkeudet()[j1];
                            }
                        }
                    }

                    // Assigned after the cells, so the saved lineups replace those LaskeSarake
                    // rebuilt while values were copied; PerusKoksu is taken as saved.
                    if (Luettu.Koksut != null) PelienKoksutTal = Luettu.Koksut;
                    PerusKoksuTal = Luettu.PerusKoksu;

                }

                // Recolours all game headers for the lineups now in place, also when no file was
                // found.
                TarkistaKoksut();
            }
        }



        /// <summary>
        /// tallentaa otteluiden kokoonpanoasetukset
        /// </summary>
        private void TallennaKoksut()
        {
            // Writes one lineup per game column that has an entry, in column order, to
            // "Kokoonpanot\\Playoffs_" plus the team abbreviation, replacing any earlier file.
            if (Joukkuelista.SelectedIndex != -1)
            {
                // avataan tiedosto ja aletaan tallentamaan
                IFormatter TiedFormatteri = new BinaryFormatter();
                // Uses JoukkueSelIdx rather than the current selection, so during a team change
                // the file still goes to the team being left.
                Stream stream = new FileStream("Kokoonpanot\\Playoffs_" + ((Joukkue)Joukkuelista.Items[JoukkueSelIdx]).Lyhytnimi + ".bin", FileMode.Create, FileAccess.Write, FileShare.None);

                // Listaus kaikista kokoonpanoista
                ArrayList Kokoonpanot = new ArrayList();

                // jokaiseen otteluun lisätään kokoonpano
                for (int i = ValiSoluja; i < Ruutu.ColumnCount; i++)
                {

                    // Column i maps to entry i - ValiSoluja of the parallel lists; placeholder
                    // columns carry an empty Joukkue as opponent and are written too.
                    int KierrosNoUusi = i - ValiSoluja;

                    int Kierros1 = (int)PelienKierrokset[KierrosNoUusi];
                    int Ottelu2 = (int)PelienOsaOttelut[KierrosNoUusi];
                    Joukkue Vastustaja3 = (Joukkue)PelienVastustajat[KierrosNoUusi];


                    // tarkistetaan, onko nykyiselle sarakeindeksille tallennettuna kokoonpano
                    if (KierrosNoUusi < PelienKoksutTal.Count)
                    {
                        // otetaan tämä koksu talteen ja laitetaan pelityyppi ja otteluun numero ajan tasalle
                        Tallennuskokoonpanot Uudelleen = (Tallennuskokoonpanot)PelienKoksutTal[KierrosNoUusi];
                        // Stamps the lineup with round, opponent, game number and
                        // Pelityyppi.Playoff before it is checked.
                        Uudelleen.Kierros = Kierros1;
                        Uudelleen.Vastustaja = Vastustaja3;
                        Uudelleen.Pelityyppi = Pelityyppi.Playoff;
                        Uudelleen.OsaOttelu = Ottelu2;

                        // tarkistus onko kokoonpano kunnossa
                        Uudelleen = Tiedostofunktiot.TsekkaaKoksu(Uudelleen);

                        // taulujen päivitys
                        PelienKoksutTal.RemoveAt(KierrosNoUusi);
                        // The checked lineup takes the old entry's place at the same index, so
                        // PelienKoksutTal and the written list hold the same objects.
                        PelienKoksutTal.Insert(KierrosNoUusi, Uudelleen);
                        Kokoonpanot.Add(Uudelleen);
                    }
                }

                // lopuksi kirjoitetaan kaikki tallennettavat tiedostoon ja suljetaan
                TiedFormatteri.Serialize(stream, Kokoonpanot);
                stream.Close();
            }
        }
        private void TallennaPeluutusTaulukko()
        {
            if (Joukkuelista.SelectedIndex != -1)
            {
                // tallennetaan kokoonpanoasetukset
                TallennaKoksut();

                // luodaan varmuuskopio
                TallennaBackUp();

                // tehdään itse tallennus joukkueen lyhenne tiedostonimessä
                IFormatter TiedFormatteri = new BinaryFormatter();
                // Order matters: TallennaKoksut first updates PelienKoksutTal in place, so both
                // the backup and this table file store the stamped, checked lineups.
                Stream stream = new FileStream("Peluutustaulukot\\Playoffs_" + ((Joukkue)Joukkuelista.Items[JoukkueSelIdx]).Lyhytnimi + ".bin", FileMode.Create, FileAccess.Write, FileShare.None);
                // The table object is built from the grid, the base lineup and the per-game
                // lineups; LataaPeluutusTaulukko reads the same object back.
                PeluutusTaulukonObjekti UusiTav = new PeluutusTaulukonObjekti(Ruutu, PerusKoksuTal, PelienKoksutTal);
                TiedFormatteri.Serialize(stream, UusiTav);
                stream.Close();
            }


        }


        /// <summary>
        /// Writes the same table object to a backup whose name ends in the current year, month and
        /// day. Month and day are not zero-padded, so the fifth day of the third month gives Y-3-5,
        /// and a second save on the same day overwrites the first.
        /// </summary>
        private void TallennaBackUp()
        {
            if (Joukkuelista.SelectedIndex != -1)
            {
                // Sarjallistaja ja polku varmuuskopioille
                IFormatter TiedFormatteri = new BinaryFormatter();
                string saparo = "Peluutustaulukot\\Playoffs_Backup_" + ((Joukkue)Joukkuelista.Items[JoukkueSelIdx]).Lyhytnimi;

                string paiva = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + "";

                // Tiedostojen tallennus
                Stream stream = new FileStream(saparo + paiva + ".bin", FileMode.Create, FileAccess.Write, FileShare.None);
                PeluutusTaulukonObjekti UusiTav = new PeluutusTaulukonObjekti(Ruutu, PerusKoksuTal, PelienKoksutTal);
                TiedFormatteri.Serialize(stream, UusiTav);
                stream.Close();
            }

        }

        /// <summary>
        /// Delete, Space or Backspace clear the current cell. Setting null raises
        /// Ruutu_CellValueChanged, which ignores null values, so the column and row are recomputed
        /// here.
        /// </summary>
        private void Ruutu_KeyDown(object sender, KeyEventArgs e)
        {
            // Read-only cells include the label and total rows, the first three columns, played
            // games and cells greyed by LaskeRivi, so none of them can be cleared here.
            if (MuokkausMoodi && !Ruutu.CurrentCell.ReadOnly)
            {

                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Space || e.KeyCode == Keys.Back)
                {
                    DataGridViewCell Cell5 = Ruutu.CurrentCell;
                    Cell5.Value = null;

                    // jokaisella kopiolla riittää se yksi
                    LaskeSarake(Cell5.RowIndex, Cell5.ColumnIndex);
                    LaskeRivi(Cell5.RowIndex, Cell5.ColumnIndex);
                }

            }
        }

        // numerot vai tyhjät, tasan 1 ja tyhjät, mikään peli ei voi olla vaikka 0,5!!
        private void Ruutu_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only in edit mode, in game columns, outside the five total and label rows.
            // LaskeSarake writes totals into those rows while edit mode is on, and this guard
            // keeps those writes from being turned into 1.
            if (MuokkausMoodi && e.RowIndex != RiviD && e.RowIndex != RiviD + 1 && e.RowIndex != RiviF && e.RowIndex != RiviF + 1 && e.RowIndex != RiviG && e.ColumnIndex >= ValiSoluja)
            {
                DataGridViewCell PCell = Ruutu.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (PCell.Value != null)
                {
                    // Edit mode is off while this handler writes values, so its own writes do not
                    // re-enter it; it is turned back on before the recomputation.
                    MuokkausMoodi = false;
                    // Any non-empty value other than "0" becomes 1: typing 5 stores 1, typing 0
                    // clears the cell.
                    if (PCell.Value.ToString() == "" || PCell.Value.ToString() == "0")
                    {
                        PCell.Value = null;
                    }
                    else
                    {
                        PCell.Value = 1;
                    }


                    // maalivahdeista vain yksi per ottelu, muut tyhjennetään ja valittu asetetaan 1
                    if (e.RowIndex > RiviF + 1 && e.RowIndex < RiviG && PCell.Value != null)
                    {
                        // Goalie rows allow one mark per game: every goalie cell in the column is
                        // cleared and its row rechecked, then this cell is set back to 1.
                        for (int i = RiviF + 2; i < RiviG; i++)
                        {
                            Ruutu.Rows[i].Cells[e.ColumnIndex].Value = null;
                            LaskeRivi(i, e.ColumnIndex);
                        }
                        PCell.Value = 1;
                    }
                    MuokkausMoodi = true;
                    // jokaisella kopiolla riittää se yksi
                    LaskeSarake(PCell.RowIndex, PCell.ColumnIndex);
                    LaskeRivi(PCell.RowIndex, PCell.ColumnIndex);
                }
            }
        }

        /// <summary>
        /// On a team change with a grid already built, asks whether to save: OK saves to the team
        /// being left, since JoukkueSelIdx still points to it; No discards; any other answer
        /// restores the previous selection. That restoring assignment raises this event again, and
        /// VaihtoBool being false lets it pass once without a second question.
        /// </summary>
        private void Joukkuelista_SelectedValueChanged(object sender, EventArgs e)
        {
            // boolin muutos takaisin päinvastaiseksi ja riippuen tilanteesta kysytään mahdollisesti tallennustarvetta

            if (VaihtoBool)
            {
                // käytetään booli täppäystä varmistamaan
                bool TietoJatkuu = true;

                // jos ruutussa jotain, niin taulukossa dataa, eli kysytään tallennuksesta vain jos ruudussa jo jotain dataa
                if (Ruutu.ColumnCount > 0)
                {
                    // kysely valinnasta
                    ValitusOKEiCancel AlertOKEiCancel = new ValitusOKEiCancel("Tallennatko?", "Haluatko tallentaa vielä?");
                    AlertOKEiCancel.ShowDialog();
                    // jos kyllä, niin mennään suoraan tallennus
                    if (AlertOKEiCancel.DialogResult == DialogResult.OK)
                    {
                        TallennaPeluutusTaulukko();
                        AlertOKEiCancel.Dispose();
                    }
                    // jos ei, niin ei tallenneta, mutta vaihdetaan joukkue
                    else if (AlertOKEiCancel.DialogResult == DialogResult.No)
                    {
                        AlertOKEiCancel.Dispose();
                    }
                    // jos peruuttaa, niin sitten palataan takaisin
                    else
                    {
                        TietoJatkuu = false;
                        AlertOKEiCancel.Dispose();
                    }

                }
                // A new team always starts from an empty base lineup; the grid is then built from
                // the statistics and the saved table is laid over it.
                if (TietoJatkuu)
                {
                    // talletetaan seleted index
                    JoukkueSelIdx = Joukkuelista.SelectedIndex;

                    // jos jotain niin ladataan ruutu pelaajilla ja noniin
                    if (Joukkuelista.SelectedIndex != -1)
                    {
                        PerusKoksuTal = new Tallennuskokoonpanot();
                        // LyoPelaajat has to run before LataaPeluutusTaulukko: loading matches
                        // rows by header text and depends on the columns and the edit mode set up
                        // there.
                        LyoPelaajat();
                        LataaPeluutusTaulukko();
                    }

                }
                else
                {
                    // bool jatkuikin negaatiosta sen takaisin kohti
                    VaihtoBool = false;
                    // takasin vanhaan valintaan
                    Joukkuelista.SelectedIndex = JoukkueSelIdx;
                }
            }
            else VaihtoBool = true;
        }

        // solun värjäys koti- tai vieraspelin mukaan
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

        // sarakeotsikot
        private void Sarakeotsikot(DataGridView Ruudukko, int Kierrosnumero, int OsaOttelu, string HomeOrAway, string Vastustaja)
        {
            // Appends one game column whose name is its three-line header: round/game, then Hm, Aw
            // or ??, then the opponent; round 1, game 2 away against an opponent reads 1/2, Aw and
            // the opponent's abbreviation. Callers add the matching Pelien* entries.
            Ruudukko.ColumnCount++;
            Ruudukko.Columns[Ruutu.ColumnCount - 1].HeaderCell.Style.Font = new Font(FontFamily.GenericMonospace, 8);
            Ruudukko.Columns[Ruutu.ColumnCount - 1].Name = Kierrosnumero.ToString() + "/" + OsaOttelu.ToString() + Environment.NewLine + HomeOrAway + Environment.NewLine + Vastustaja;
            Ruudukko.Columns[Ruutu.ColumnCount - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;
            // 50 is a default; callers then set the width from SarakeLeveysVal.
            Ruudukko.Columns[Ruudukko.ColumnCount - 1].Width = 50;
        }
        /// <summary>
        /// Rebuilds the grid for the selected team from the schedule and statistics, dropping all
        /// unsaved marks. It clears the grid and every parallel list, adds game columns, adds rows
        /// in three groups each followed by its label and minute rows, computes the column totals,
        /// locks played games and gives each game a lineup from the marks. Edit mode stays off
        /// until the end, so filling cells does not run Ruutu_CellValueChanged.
        /// </summary>
        private void LyoPelaajat()
        {
            if (Joukkuelista.SelectedIndex != -1)
            {
                // odotetaan muutoksia
                MuokkausMoodi = false;

                // ruudun tyhjennys
                Ruutu.Rows.Clear();
                Ruutu.Columns.Clear();
                // The first three columns hold position, PlayOffSysteemi and minutes or the goalie
                // value; game columns follow from index ValiSoluja.
                Ruutu.ColumnCount = ValiSoluja;

                // lisäriviä ei tarvita, vahingossa hakatroppaus
                Ruutu.AllowUserToAddRows = false;

                //ruudun päivitys pelkkiin pelaajiin, onnetontakin pelaajaa ei laiteta riville

                if (Joukkuelista.SelectedIndex != -1)
                {
                    ArrayList HCellList = new ArrayList();
                    ArrayList HCellList2 = new ArrayList();
                    ArrayList HCellList3 = new ArrayList();
                    ArrayList DCellList = new ArrayList();
                    ArrayList GCellList = new ArrayList();

                    // valittu joukkue sekä sen kenttäpelaajat ja maalivahdit
                    Joukkue SelJoukkue = (Joukkue)Tiedostofunktiot.Joukkueet()[Joukkuelista.SelectedIndex];
                    ArrayList Joukkue2 = (ArrayList)Joukkueet[Joukkuelista.SelectedIndex];
                    ArrayList JoukkueM = (ArrayList)JoukkueetM[Joukkuelista.SelectedIndex];

                    // onko sarakkeen peli kotipeli (null jos ottelu ei vielä tiedossa)
                    ArrayList HCellList4 = new ArrayList();

                    // The Pelien* lists, LukittavatSarakkeet and PelienKoksutTal are cleared
                    // together and grow together, so entry k belongs to column ValiSoluja + k;
                    // HCellList4 follows the same order with true, false or null.
                    PelienSarakkeet.Clear();
                    PelienVastustajat.Clear();
                    PelienKotipelit.Clear();
                    PelienKierrokset.Clear();
                    PelienOsaOttelut.Clear();
                    LukittavatSarakkeet.Clear();
                    Varit.Clear();




                    // pelien sarakkeet ja rivit datagridviewiin, tarkistetaan ensin joukkueen tiedot ja oikea paikka
                    PelienKoksutTal = new ArrayList();
                    // PelienMaara is reset for each round below and only tells whether the team
                    // had a game in that round.
                    int PelienMaara = 0; // laskuri sarakkeiden indekseille
                    int KierrostenMaara = 0;

                    // eka etsitään uusintapeli
                    if (S.Uusinta != null)
                    {
                        // jos joukkue on kotijoukkue
                        if (S.Uusinta.Kotijoukkue.Lyhytnimi == SelJoukkue.Lyhytnimi)
                        {
                            // A rematch game, when the schedule has one and the team plays in it,
                            // comes first as round 0, game 0.
                            Sarakeotsikot(Ruutu, 0, 0, "Hm", S.Uusinta.Vierasjoukkue.Lyhytnimi);
                            HCellList4.Add(true);
                            PelienSarakkeet.Add(Ruutu.ColumnCount - 1);
                            PelienKierrokset.Add(0);
                            PelienOsaOttelut.Add(0);
                            Ruutu.Columns[Ruutu.ColumnCount - 1].Width = (int)SarakeLeveysVal.Value;
                            // Played games go into LukittavatSarakkeet; their columns are made
                            // read-only and grey at the end.
                            if (S.Uusinta.Pelattu)
                            {
                                LukittavatSarakkeet.Add(Ruutu.ColumnCount - 1);
                            }
                            PelienKoksutTal.Add(new Tallennuskokoonpanot());
                            PelienKotipelit.Add(true);
                            PelienVastustajat.Add(S.Uusinta.Vierasjoukkue);
                            PelienMaara++;
                        }
                        // sama toisesa suunnassa
                        else if (S.Uusinta.Vierasjoukkue.Lyhytnimi == SelJoukkue.Lyhytnimi)
                        {
                            Sarakeotsikot(Ruutu, 0, 0, "Aw", S.Uusinta.Kotijoukkue.Lyhytnimi);
                            HCellList4.Add(false);
                            PelienSarakkeet.Add(Ruutu.ColumnCount - 1);
                            PelienKierrokset.Add(0);
                            PelienOsaOttelut.Add(0);
                            Ruutu.Columns[Ruutu.ColumnCount - 1].Width = (int)SarakeLeveysVal.Value;
                            if (S.Uusinta.Pelattu)
                            {
                                LukittavatSarakkeet.Add(Ruutu.ColumnCount - 1);
                            }
                            PelienKoksutTal.Add(new Tallennuskokoonpanot());
                            PelienKotipelit.Add(false);
                            PelienVastustajat.Add(S.Uusinta.Kotijoukkue);
                            PelienMaara++;
                        }
                    }
                    // sitten kaikille muille
                    if (S.Kierrokset != null)
                    {
                        // Rounds are numbered i + 1 and games k + 1 by position in the series'
                        // game list, and the statistics' Kierros and Osaottelu are compared with
                        // these numbers below.
                        for (int i = 0; i < S.Kierrokset.Length; i++)
                        {
                            PelienMaara = 0;
                            PlayoffKierros Tarke = S.Kierrokset[i];
                            for (int j = 0; j < Tarke.Sarjat.Length; j++)
                            {
                                PlayoffSarja Sarjo = Tarke.Sarjat[j];

                                if (Sarjo.KotietuJoukkue.Lyhytnimi == SelJoukkue.Lyhytnimi || Sarjo.ToinenJoukkue.Lyhytnimi == SelJoukkue.Lyhytnimi)
                                {
                                    for (int k = 0; k < Sarjo.Ottelut.Length; k++)
                                    {

                                        // tarkistetaan onko kyseessä se halutu ottelu
                                        PlayoffOttelu Ottelu = Sarjo.Ottelut[k];

                                        // Each game of the team's series gets a column, marked Hm
                                        // or Aw by the game's own home team.
                                        if (Ottelu.Kotijoukkue.Lyhytnimi == SelJoukkue.Lyhytnimi)
                                        {
                                            Sarakeotsikot(Ruutu, i + 1, k + 1, "Hm", Ottelu.Vierasjoukkue.Lyhytnimi);
                                            HCellList4.Add(true);
                                            PelienSarakkeet.Add(Ruutu.ColumnCount - 1);
                                            PelienKierrokset.Add(i + 1);
                                            PelienOsaOttelut.Add(k + 1);
                                            Ruutu.Columns[Ruutu.ColumnCount - 1].Width = (int)SarakeLeveysVal.Value;
                                            if (Ottelu.Pelattu)
                                            {
                                                LukittavatSarakkeet.Add(Ruutu.ColumnCount - 1);
                                            }
                                            PelienKoksutTal.Add(new Tallennuskokoonpanot());
                                            PelienKotipelit.Add(true);
                                            PelienVastustajat.Add(Ottelu.Vierasjoukkue);
                                            PelienMaara++;
                                        }
                                        // vastaavasti muussa tapauksessa toisinpäin
                                        else if (Ottelu.Vierasjoukkue.Lyhytnimi == SelJoukkue.Lyhytnimi)
                                        {
                                            Sarakeotsikot(Ruutu, i + 1, k + 1, "Aw", Ottelu.Kotijoukkue.Lyhytnimi);
                                            HCellList4.Add(false);
                                            PelienSarakkeet.Add(Ruutu.ColumnCount - 1);
                                            PelienKierrokset.Add(i + 1);
                                            PelienOsaOttelut.Add(k + 1);
                                            Ruutu.Columns[Ruutu.ColumnCount - 1].Width = (int)SarakeLeveysVal.Value;
                                            if (Ottelu.Pelattu)
                                            {
                                                LukittavatSarakkeet.Add(Ruutu.ColumnCount - 1);
                                            }
                                            PelienKoksutTal.Add(new Tallennuskokoonpanot());
                                            PelienKotipelit.Add(false);
                                            PelienVastustajat.Add(Ottelu.Kotijoukkue);
                                            PelienMaara++;
                                        }
                                    }
                                }
                            }
                            // KierrostenMaara counts the rounds in which the team has at least one
                            // game.
                            if (PelienMaara > 0)
                            {
                                KierrostenMaara++;
                            }
                        }
                    }



                    // puuttuville lisäotsikot
                    for (int i = 0; i < Kierroksia - KierrostenMaara; i++)
                    {
                        // Rounds not yet known get PelejaKierroksella placeholder columns each:
                        // with Kierroksia 4 and the team found in 2 rounds, 2 × 7 = 14 columns are
                        // added, numbered as rounds 3 and 4, with null home flags and an empty
                        // Joukkue as opponent.
                        for (int j = 0; j < PelejaKierroksella; j++)
                        {
                            Sarakeotsikot(Ruutu, i + KierrostenMaara + 1, j + 1, "??", "???");
                            HCellList4.Add(null);
                            PelienSarakkeet.Add(Ruutu.ColumnCount - 1);
                            PelienKierrokset.Add(i + KierrostenMaara + 1);
                            PelienOsaOttelut.Add(j + 1);
                            Ruutu.Columns[Ruutu.ColumnCount - 1].Width = (int)SarakeLeveysVal.Value;
                            PelienKoksutTal.Add(new Tallennuskokoonpanot());
                            PelienKotipelit.Add(false);
                            PelienVastustajat.Add(new Joukkue());
                            PelienMaara++;
                        }
                    }


                    // jokaisen pelaajan rivin taulukon muodostaminen ja tarvittava värityskikka
                    int rivilkm = -1;
                    // RiviVar alternates plain and alt shades row by row and is not reset between
                    // groups.
                    bool RiviVar = true;
                    for (int i = 0; i < Joukkue2.Count; i++)
                    {
                        Player Var = (Player)Joukkue2[i];

                        // pelipaikkojen mukaiset rivit, ensin defencet eli pakit
                        if (Var.Pelipaikka.Contains("D"))
                        {
                            // Playoff stats are found by first and last name, first match only;
                            // without a match a newly constructed stats object is used.
                            PelaajanKausiTilasto Tilastot = new PelaajanKausiTilasto();
                            bool Loyty = false;

                            for (int j = 0; j < Tilasto.TilastoPlayOff.PelaajienTilastot.Count; j++)
                            {
                                PelaajanKausiTilasto Tilasto2 = (PelaajanKausiTilasto)Tilasto.TilastoPlayOff.PelaajienTilastot[j];
                                if (Tilasto2.FirstName == Var.FirstName && Tilasto2.LastName == Var.LastName && !Loyty)
                                {
                                    Tilastot = Tilasto2;
                                    Loyty = true;
                                }
                            }

                            int KiellettyLK = 0; // kun kyseessä toinen joukkue


                            // The row is added before the marks are written; rivilkm is the index
                            // of the row just added.
                            Ruutu.RowCount++;
                            rivilkm++;
                            // ensin pelaajan kauden kaikki pelit
                            for (int j = 0; j < Tilastot.Ottelutilastot.Count; j++)
                            {
                                PelaajanPeliTilasto PelinTila = (PelaajanPeliTilasto)Tilastot.Ottelutilastot[j];

                                // eka tarkistetaan jos kyseessä toinen joukkue
                                if (PelinTila.Joukkueessa.Lyhytnimi != SelJoukkue.Lyhytnimi)
                                {
                                    KiellettyLK++;
                                }

                                else
                                {
                                    // tarkastellaan jokasta peluutuspelikokoonpanoa
                                    for (int k = 0; k < PelienKierrokset.Count; k++)
                                    {
                                        // A game is marked 1 when round, game number and opponent
                                        // abbreviation all equal a column's; games played for
                                        // another team were skipped by the check above.
                                        if (PelinTila.Kierros == ((int)PelienKierrokset[k]) && PelinTila.Osaottelu == ((int)PelienOsaOttelut[k]) && PelinTila.Vastustaja.Lyhytnimi == ((Joukkue)PelienVastustajat[k]).Lyhytnimi)
                                        {
                                            Ruutu.Rows[rivilkm].Cells[(int)PelienSarakkeet[k]].Value = 1;
                                        }
                                    }
                                }
                            }


                            // rivin otsikon lisääminen, pelaajan nimi
                            Ruutu.Rows[rivilkm].HeaderCell.Value = Var.Name();
                            // HCellList and DCellList keep the name and row index of each skater
                            // row in the same order, for the lineups built at the end.
                            HCellList.Add(Var.Name());
                            DCellList.Add(rivilkm);
                            // pelipaikkojen lisäys, defence

                            Ruutu.Rows[rivilkm].Cells[0].Value = Var.Pelipaikka;

                            // pudotuspelisysteemi
                            Ruutu.Rows[rivilkm].Cells[1].Value = Var.PudotusPeliSysteemi();

                            // Checks only the block holding the first game column. Its colours are
                            // overwritten by the loop below, but cells it greys as read-only stay
                            // locked.
                            LaskeRivi(rivilkm, ValiSoluja);


                            // minuutit

                            Ruutu.Rows[rivilkm].Cells[2].Value = Var.MIN;

                            // rivin värit vuorotellen, koti- ja vieraspelit omilla väreillään

                            Color Vari1 = new Color();
                            Color Vari2 = new Color();
                            Color Vari8 = new Color();
                            Color Vari9 = new Color();
                            if (RiviVar)
                            {
                                Vari1 = VariDH;
                                Vari2 = VariDA;
                                Vari8 = VariDO;
                                Vari9 = VariDU;
                            }
                            else
                            {
                                Vari1 = VariDHalt;
                                Vari2 = VariDAalt;
                                Vari8 = VariDOalt;
                                Vari9 = VariDUalt;
                            }
                            RiviVar = !RiviVar;
                            // One HCellList4 entry per game column: null for a placeholder, true
                            // for home, false for away, each with its own shade.
                            for (int j = 0; j < Ruutu.ColumnCount - ValiSoluja; j++)
                            {
                                if (HCellList4[j] == null)
                                {
                                    Ruutu.Rows[rivilkm].Cells[j + ValiSoluja].Style.BackColor = Vari9;
                                }
                                else if ((bool)HCellList4[j])
                                {
                                    Ruutu.Rows[rivilkm].Cells[j + ValiSoluja].Style.BackColor = Vari1;
                                }
                                else Ruutu.Rows[rivilkm].Cells[j + ValiSoluja].Style.BackColor = Vari2;

                            }
                            // The first ValiSoluja cells and the header take the group's strongest
                            // shade.
                            for (int j = 0; j < ValiSoluja; j++)
                                Ruutu.Rows[rivilkm].Cells[j].Style.BackColor = Vari8;
                            Ruutu.Rows[rivilkm].HeaderCell.Style.BackColor = Vari8;

                        }
                    }


                    // väliotsikko myös ruudun vasempaan puoleen
                    Ruutu.RowCount++;
                    rivilkm++;
                    // Label row after the defenders; its index RiviD is where LaskeSarake writes
                    // the defender count, with their minutes in the next row.
                    Ruutu.Rows[rivilkm].HeaderCell.Value = "Puolustajia";
                    Ruutu.Rows[rivilkm].ReadOnly = true;
                    RiviD = rivilkm;
                    Ruutu.RowCount++;
                    rivilkm++;
                    Ruutu.Rows[rivilkm].HeaderCell.Value = "MIN yht.";
                    Ruutu.Rows[rivilkm].ReadOnly = true;
                    for (int i = 0; i < Joukkue2.Count; i++)
                    {
                        Player Var = (Player)Joukkue2[i];

                        // ensin kentän molemmat laitakurssit, sitten kärkipää
                        if (Var.Pelipaikka.Contains("F") || Var.Pelipaikka.Contains("W") || Var.Pelipaikka.Contains("C"))
                        {
                            // Forwards are players whose position contains F, W or C but no D;
                            // anyone with a D is already listed among the defenders.
                            if (!Var.Pelipaikka.Contains("D"))
                            {
                                PelaajanKausiTilasto Tilastot = new PelaajanKausiTilasto();
                                bool Loyty = false;

                                for (int j = 0; j < Tilasto.TilastoPlayOff.PelaajienTilastot.Count; j++)
                                {
                                    PelaajanKausiTilasto Tilasto2 = (PelaajanKausiTilasto)Tilasto.TilastoPlayOff.PelaajienTilastot[j];
                                    if (Tilasto2.FirstName == Var.FirstName && Tilasto2.LastName == Var.LastName && !Loyty)
                                    {
                                        Tilastot = Tilasto2;
                                        Loyty = true;
                                    }
                                }

                                int KiellettyLK = 0; // kun kyseessä toinen joukkue


                                Ruutu.RowCount++;
                                rivilkm++;
                                // ensin pelaajan kauden kaikki pelit
                                for (int j = 0; j < Tilastot.Ottelutilastot.Count; j++)
                                {
                                    PelaajanPeliTilasto PelinTila = (PelaajanPeliTilasto)Tilastot.Ottelutilastot[j];

                                    // eka tarkistetaan jos kyseessä toinen joukkue
                                    if (PelinTila.Joukkueessa.Lyhytnimi != SelJoukkue.Lyhytnimi)
                                    {
                                        KiellettyLK++;
                                    }

                                    else
                                    {
                                        // tarkastellaan jokasta peluutuspelikokoonpanoa
                                        for (int k = 0; k < PelienKierrokset.Count; k++)
                                        {
                                            if (PelinTila.Kierros == ((int)PelienKierrokset[k]) && PelinTila.Osaottelu == ((int)PelienOsaOttelut[k]) && PelinTila.Vastustaja.Lyhytnimi == ((Joukkue)PelienVastustajat[k]).Lyhytnimi)
                                            {
                                                Ruutu.Rows[rivilkm].Cells[(int)PelienSarakkeet[k]].Value = 1;
                                            }
                                        }
                                    }
                                }


                                // rivin otsikon lisääminen, pelaajan nimi
                                Ruutu.Rows[rivilkm].HeaderCell.Value = Var.Name();
                                HCellList.Add(Var.Name());
                                // Forwards also go into DCellList, so the lineup built at the end
                                // covers every skater.
                                DCellList.Add(rivilkm);
                                // pelipaikka

                                Ruutu.Rows[rivilkm].Cells[0].Value = Var.Pelipaikka;

                                // pudotuspelisysteemi
                                Ruutu.Rows[rivilkm].Cells[1].Value = Var.PudotusPeliSysteemi();

                                LaskeRivi(rivilkm, ValiSoluja);



                                Ruutu.Rows[rivilkm].Cells[2].Value = Var.MIN;

                                Color Vari1 = new Color();
                                Color Vari2 = new Color();
                                Color Vari8 = new Color();
                                Color Vari9 = new Color();
                                if (RiviVar)
                                {
                                    Vari1 = VariFH;
                                    Vari2 = VariFA;
                                    Vari8 = VariFO;
                                    Vari9 = VariFU;
                                }
                                else
                                {
                                    Vari1 = VariFHalt;
                                    Vari2 = VariFAalt;
                                    Vari9 = VariFUalt;
                                    Vari8 = VariFOalt;
                                }
                                RiviVar = !RiviVar;
                                for (int j = 0; j < Ruutu.ColumnCount - ValiSoluja; j++)
                                {
                                    if (HCellList4[j] == null)
                                    {
                                        Ruutu.Rows[rivilkm].Cells[j + ValiSoluja].Style.BackColor = Vari9;
                                    }
                                    else if ((bool)HCellList4[j])
                                    {
                                        Ruutu.Rows[rivilkm].Cells[j + ValiSoluja].Style.BackColor = Vari1;
                                    }
                                    else Ruutu.Rows[rivilkm].Cells[j + ValiSoluja].Style.BackColor = Vari2;
                                }
                                for (int j = 0; j < ValiSoluja; j++)
                                    Ruutu.Rows[rivilkm].Cells[j].Style.BackColor = Vari8;
                                Ruutu.Rows[rivilkm].HeaderCell.Style.BackColor = Vari8;

                            }
                        }
                    }

                    // väliotsikko myös ruudun vasempaan puoleen
                    Ruutu.RowCount++;
                    rivilkm++;
                    // RiviF is this label row; LaskeSarake writes the forward count here and their
                    // minutes in the next row.
                    Ruutu.Rows[rivilkm].HeaderCell.Value = "Hyökkääjiä";
                    Ruutu.Rows[rivilkm].ReadOnly = true;

                    RiviF = rivilkm;
                    Ruutu.RowCount++;
                    rivilkm++;
                    Ruutu.Rows[rivilkm].HeaderCell.Value = "MIN yht.";

                    Ruutu.Rows[rivilkm].ReadOnly = true;
                    for (int i = 0; i < JoukkueM.Count; i++)
                    {
                        // Every goalie of the team gets a row, whatever his position text.
                        Goalie Glovar = (Goalie)JoukkueM[i];

                        // maalivahtien oma rivierotin

                        MaalivahdinKausiTilasto Tilastot = new MaalivahdinKausiTilasto();
                        bool Loyty = false;

                        for (int j = 0; j < Tilasto.TilastoPlayOff.MaalivahtienTilastot.Count; j++)
                        {
                            MaalivahdinKausiTilasto Tilasto2 = (MaalivahdinKausiTilasto)Tilasto.TilastoPlayOff.MaalivahtienTilastot[j];
                            if (Tilasto2.FirstName == Glovar.FirstName && Tilasto2.LastName == Glovar.LastName && !Loyty)
                            {
                                Tilastot = Tilasto2;
                                Loyty = true;
                            }
                        }

                        int KiellettyLK = 0; // kun kyseessä toinen joukkue


                        Ruutu.RowCount++;
                        rivilkm++;
                        // ensin pelaajan kauden kaikki pelit
                        for (int j = 0; j < Tilastot.Ottelutilastot.Count; j++)
                        {
                            // Games in which the goalie only sat as backup (GPvara 1) are not
                            // marked.
                            MaalivahdinPeliTilasto PelinTila = (MaalivahdinPeliTilasto)Tilastot.Ottelutilastot[j];

                            // varamaalivahdin pelejä ei merkitä
                            if (PelinTila.GPvara != 1)
                            {
                                // eka tarkistetaan jos kyseessä toinen joukkue
                                if (PelinTila.Joukkueessa.Lyhytnimi != SelJoukkue.Lyhytnimi)
                                {
                                    KiellettyLK++;
                                }

                                else
                                {
                                    // tarkastellaan jokasta peluutuspelikokoonpanoa
                                    for (int k = 0; k < PelienKierrokset.Count; k++)
                                    {
                                        if (PelinTila.Kierros == ((int)PelienKierrokset[k]) && PelinTila.Osaottelu == ((int)PelienOsaOttelut[k]) && PelinTila.Vastustaja.Lyhytnimi == ((Joukkue)PelienVastustajat[k]).Lyhytnimi)
                                        {
                                            Ruutu.Rows[rivilkm].Cells[(int)PelienSarakkeet[k]].Value = 1;
                                        }
                                    }
                                }
                            }

                        }


                        // rivin otsikon lisääminen, pelaajan nimi
                        Ruutu.Rows[rivilkm].HeaderCell.Value = Glovar.Name();
                        HCellList2.Add(Glovar.Name());
                        GCellList.Add(rivilkm);
                        // maalivahdin pelipaikka
                        LaskeRivi(rivilkm, ValiSoluja);
                        // Goalie rows show G as position and IRPC in Cells[2], which LaskeSarake
                        // parses with en-US.
                        Ruutu.Rows[rivilkm].Cells[0].Value = "G";
                        // pudotuspelisysteemi
                        Ruutu.Rows[rivilkm].Cells[1].Value = Glovar.PudotusPeliSysteemi();

                        // maalivahdin arvo
                        Ruutu.Rows[rivilkm].Cells[2].Value = Glovar.IRPC;

                        CultureInfo en_us = new CultureInfo("en-US");
                        // HCellList2 and HCellList3 keep each goalie's name and parsed value in
                        // row order for the backup choice at the end; GCellList keeps the row
                        // index.
                        HCellList3.Add(System.Convert.ToDouble(Glovar.IRPC, en_us));

                        Color Vari1 = new Color();
                        Color Vari2 = new Color();
                        Color Vari8 = new Color();
                        Color Vari9 = new Color();
                        if (RiviVar)
                        {
                            Vari1 = VariGH;
                            Vari2 = VariGA;
                            Vari8 = VariGO;
                            Vari9 = VariGU;
                        }
                        else
                        {
                            Vari1 = VariGHalt;
                            Vari2 = VariGAalt;
                            Vari8 = VariGOalt;
                            Vari9 = VariGUalt;
                        }
                        RiviVar = !RiviVar;

                        for (int j = 0; j < Ruutu.ColumnCount - ValiSoluja; j++)
                        {
                            if (HCellList4[j] == null)
                            {
                                Ruutu.Rows[rivilkm].Cells[j + ValiSoluja].Style.BackColor = Vari9;
                            }
                            else if ((bool)HCellList4[j])
                            {
                                Ruutu.Rows[rivilkm].Cells[j + ValiSoluja].Style.BackColor = Vari1;
                            }
                            else Ruutu.Rows[rivilkm].Cells[j + ValiSoluja].Style.BackColor = Vari2;
                        }
                        for (int j = 0; j < ValiSoluja; j++)
                            Ruutu.Rows[rivilkm].Cells[j].Style.BackColor = Vari8;
                        Ruutu.Rows[rivilkm].HeaderCell.Style.BackColor = Vari8;
                    }
                    Ruutu.RowCount++;
                    rivilkm++;
                    Ruutu.Rows[rivilkm].HeaderCell.Value = "Maalivahteja";
                    Ruutu.Rows[rivilkm].ReadOnly = true;

                    // RiviG is the last row; LaskeSarake writes the number of marked goalies here.
                    RiviG = rivilkm;

                    // Lukitaan pelipaikka, saa ja min sarakkeet sekä pelaajasarakkeet ja auto sizellä asetetaan sarakkeet täsmäkoon mukaan
                    Ruutu.Columns[ValiSoluja - 1].Frozen = true;
                    // Column ValiSoluja - 1 was just frozen, which in a DataGridView keeps it and
                    // every column to its left in view while scrolling.
                    Ruutu.Columns[0].Width = 50;
                    Ruutu.Columns[1].Width = 50;
                    Ruutu.Columns[2].Width = 50;
                    Ruutu.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                    Ruutu.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

                    // pelien laskemiset yms. kun datagridview on jo valmiiksi täytetty
                    for (int i = ValiSoluja; i < Ruutu.ColumnCount; i++)
                    {
                        // Totals need all rows and the indices RiviD, RiviF and RiviG, so they are
                        // computed only now, one game column at a time.
                        LaskeSarake(RiviD - 1, i);
                    }

                    // pakkopullat
                    Ruutu.Columns[0].Name = "Pos";
                    Ruutu.Columns[1].Name = "Saa";
                    Ruutu.Columns[2].Name = "Min";
                    for (int i = 0; i < ValiSoluja; i++)
                    {
                        Ruutu.Columns[i].Width = 50;
                        Ruutu.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        Ruutu.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;
                        Ruutu.Columns[i].ReadOnly = true;
                    }
                    Ruutu.Columns[0].Width = 45;

                    // lukitaan jo pelattujen otteluiden sarakkeet
                    for (int i = 0; i < LukittavatSarakkeet.Count; i++)
                    {
                        // The whole column of a played game becomes read-only; the grey painting
                        // below replaces the total colours in those columns.
                        Ruutu.Columns[(int)LukittavatSarakkeet[i]].ReadOnly = true;
                    }
                    // maalaa lukitut solut harmailla
                    for (int i = 0; i < Ruutu.RowCount; i++)
                    {
                        for (int j = 0; j < LukittavatSarakkeet.Count; j++)
                        {
                            Ruutu.Rows[i].Cells[(int)LukittavatSarakkeet[j]].Style.BackColor = Color.LightGray;
                            Ruutu.Rows[i].Cells[(int)LukittavatSarakkeet[j]].Style.ForeColor = Color.Black;
                        }
                    }

                    // kaikkien sarakkeiden järjestämisen poisto
                    for (int i = 0; i < Ruutu.ColumnCount; i++)
                    {
                        // Sorting is disabled because the row order carries the grouping and
                        // RiviD, RiviF and RiviG are fixed row positions.
                        Ruutu.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }

                    // myös perustallennuskokoonpanot listaan kaikki valitut pelit
                    for (int i = 0; i < PelienKoksutTal.Count; i++)
                    {
                        // Each game's lineup from the current marks: every marked skater, the last
                        // marked goalie as starter, and as backup the highest-valued other goalie.
                        int SarakeIndex = i + ValiSoluja;

                        // kenttäpelaajat, jotka on merkitty otteluun
                        ArrayList KoksuPelaajat = new ArrayList();
                        for (int j = 0; j < DCellList.Count; j++)
                        {
                            int DInd = (int)DCellList[j];
                            if (Ruutu.Rows[DInd].Cells[SarakeIndex].Value != null)
                            {
                                KoksuPelaajat.Add(HCellList[j]);
                            }
                        }
                        ((Tallennuskokoonpanot)PelienKoksutTal[i]).Pelaajat = KoksuPelaajat;

                        // maalivahdeista merkitty aloittaa, varalle paras muista arvon mukaan
                        for (int j = 0; j < GCellList.Count; j++)
                        {
                            int DInd = (int)GCellList[j];
                            if (Ruutu.Rows[DInd].Cells[SarakeIndex].Value != null)
                            {
                                ((Tallennuskokoonpanot)PelienKoksutTal[i]).AloittavaMaalivahti = (string)HCellList2[j];
                            }
                        }
                        double Highscore = 0;
                        for (int j = 0; j < HCellList3.Count; j++)
                        {
                            // Strictly greater than 0 and than the best so far, so a goalie valued
                            // 0 is never backup and ties keep the earlier one.
                            if ((double)HCellList3[j] > Highscore && ((string)HCellList2[j]) != ((Tallennuskokoonpanot)PelienKoksutTal[i]).AloittavaMaalivahti)
                            {
                                Highscore = ((double)HCellList3[j]);
                                ((Tallennuskokoonpanot)PelienKoksutTal[i]).VaraMaalivahti = ((string)HCellList2[j]);
                            }
                        }
                    }
                    // From here on grid edits go through Ruutu_CellValueChanged.
                    MuokkausMoodi = true;
                }

            }

            // tarkistetaan värit ja tallennetaan ne värilistaan
            for (int i = 0; i < Ruutu.RowCount; i++)
            {
                // Varit keeps, per row, the colour of the last column at this moment; LaskeRivi
                // restores it when a block drops under the quota. When the last column is a
                // placeholder or a played game, that column's shade is what is kept.
                Color Moi = Ruutu.Rows[i].Cells[Ruutu.ColumnCount - 1].Style.BackColor;
                Varit.Add(Moi);
            }
        }
        /// <summary>
        /// Asks first, then sets every row to height 22, which makes hidden rows visible again
        /// through Ruutu_RowHeightChanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Joukkuelista.SelectedIndex != -1)
            {
                ValitusOKCancel CustomEditMode = new ValitusOKCancel("Rivien korkeuden muutos", "Tämä palauttaa kaikki rivit näkyviin & oletuskorkeudet. Ok?");
                CustomEditMode.ShowDialog();
                if (CustomEditMode.DialogResult == DialogResult.OK)
                {
                    for (int i = 0; i < Ruutu.Rows.Count; i++)
                    {
                        Ruutu.Rows[i].Height = 22;
                    }

                }
                CustomEditMode.Dispose();
            }
        }

        /// <summary>
        /// Releases the designer components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }





        // lomakkeen komponenttien alustus
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayoffTaulukko));
            this.Joukkuelista = new System.Windows.Forms.ComboBox();
            this.Nappi_Tallenna = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Nappi_Rivit = new System.Windows.Forms.Button();
            this.Nappi_Tyhjenna = new System.Windows.Forms.Button();
            this.Nappi_Lataa = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SarakeLeveysVal = new System.Windows.Forms.NumericUpDown();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.KenttapelaajiaSaaOlla = new System.Windows.Forms.NumericUpDown();
            this.KausiLaatikko = new System.Windows.Forms.NumericUpDown();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.KausiTeksti = new System.Windows.Forms.TextBox();
            this.Nappi_PerusKentat = new System.Windows.Forms.Button();
            this.Ruutu = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SarakeLeveysVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KenttapelaajiaSaaOlla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KausiLaatikko)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ruutu)).BeginInit();
            this.SuspendLayout();
            // 
            // Joukkuelista
            // 
            this.Joukkuelista.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Joukkuelista.DropDownHeight = 300;
            this.Joukkuelista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Joukkuelista.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Joukkuelista.FormattingEnabled = true;
            this.Joukkuelista.IntegralHeight = false;
            this.Joukkuelista.Location = new System.Drawing.Point(3, 3);
            this.Joukkuelista.Name = "Joukkuelista";
            this.Joukkuelista.Size = new System.Drawing.Size(186, 21);
            this.Joukkuelista.TabIndex = 1;
            // 
            // Nappi_Tallenna
            // 
            this.Nappi_Tallenna.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Nappi_Tallenna.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Tallenna.Location = new System.Drawing.Point(333, 3);
            this.Nappi_Tallenna.Name = "Nappi_Tallenna";
            this.Nappi_Tallenna.Size = new System.Drawing.Size(73, 23);
            this.Nappi_Tallenna.TabIndex = 2;
            this.Nappi_Tallenna.Text = "Tallenna";
            this.Nappi_Tallenna.UseVisualStyleBackColor = false;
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
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.splitContainer1.Panel1.Controls.Add(this.Nappi_Rivit);
            this.splitContainer1.Panel1.Controls.Add(this.Nappi_Tyhjenna);
            this.splitContainer1.Panel1.Controls.Add(this.Nappi_Lataa);
            this.splitContainer1.Panel1.Controls.Add(this.textBox1);
            this.splitContainer1.Panel1.Controls.Add(this.SarakeLeveysVal);
            this.splitContainer1.Panel1.Controls.Add(this.textBox2);
            this.splitContainer1.Panel1.Controls.Add(this.KenttapelaajiaSaaOlla);
            this.splitContainer1.Panel1.Controls.Add(this.KausiLaatikko);
            this.splitContainer1.Panel1.Controls.Add(this.textBox3);
            this.splitContainer1.Panel1.Controls.Add(this.KausiTeksti);
            this.splitContainer1.Panel1.Controls.Add(this.Nappi_PerusKentat);
            this.splitContainer1.Panel1.Controls.Add(this.Joukkuelista);
            this.splitContainer1.Panel1.Controls.Add(this.Nappi_Tallenna);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Ruutu);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 764);
            this.splitContainer1.SplitterDistance = 30;
            this.splitContainer1.TabIndex = 3;
            // 
            // Nappi_Rivit
            // 
            this.Nappi_Rivit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Nappi_Rivit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Rivit.Location = new System.Drawing.Point(570, 3);
            this.Nappi_Rivit.Name = "Nappi_Rivit";
            this.Nappi_Rivit.Size = new System.Drawing.Size(73, 23);
            this.Nappi_Rivit.TabIndex = 69;
            this.Nappi_Rivit.Text = "Palauta rivit";
            this.Nappi_Rivit.UseVisualStyleBackColor = false;
            this.Nappi_Rivit.Click += new System.EventHandler(this.button1_Click);
            // 
            // Nappi_Tyhjenna
            // 
            this.Nappi_Tyhjenna.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Nappi_Tyhjenna.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Tyhjenna.Location = new System.Drawing.Point(491, 3);
            this.Nappi_Tyhjenna.Name = "Nappi_Tyhjenna";
            this.Nappi_Tyhjenna.Size = new System.Drawing.Size(73, 23);
            this.Nappi_Tyhjenna.TabIndex = 68;
            this.Nappi_Tyhjenna.Text = "Tyhjennä";
            this.Nappi_Tyhjenna.UseVisualStyleBackColor = false;
            // 
            // Nappi_Lataa
            // 
            this.Nappi_Lataa.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Nappi_Lataa.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Lataa.Location = new System.Drawing.Point(412, 3);
            this.Nappi_Lataa.Name = "Nappi_Lataa";
            this.Nappi_Lataa.Size = new System.Drawing.Size(73, 23);
            this.Nappi_Lataa.TabIndex = 67;
            this.Nappi_Lataa.Text = "Lataa";
            this.Nappi_Lataa.UseVisualStyleBackColor = false;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(649, 7);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(60, 14);
            this.textBox1.TabIndex = 66;
            this.textBox1.Text = "Sar. leveys";
            // 
            // SarakeLeveysVal
            // 
            this.SarakeLeveysVal.Location = new System.Drawing.Point(715, 5);
            this.SarakeLeveysVal.Name = "SarakeLeveysVal";
            this.SarakeLeveysVal.Size = new System.Drawing.Size(40, 20);
            this.SarakeLeveysVal.TabIndex = 65;
            this.SarakeLeveysVal.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(760, 7);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(65, 14);
            this.textBox2.TabIndex = 24;
            this.textBox2.Text = "K.pelaajia:";
            // 
            // KenttapelaajiaSaaOlla
            // 
            this.KenttapelaajiaSaaOlla.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KenttapelaajiaSaaOlla.Location = new System.Drawing.Point(826, 4);
            this.KenttapelaajiaSaaOlla.Name = "KenttapelaajiaSaaOlla";
            this.KenttapelaajiaSaaOlla.Size = new System.Drawing.Size(35, 20);
            this.KenttapelaajiaSaaOlla.TabIndex = 23;
            this.KenttapelaajiaSaaOlla.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
            // 
            // KausiLaatikko
            // 
            this.KausiLaatikko.Location = new System.Drawing.Point(985, 4);
            this.KausiLaatikko.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.KausiLaatikko.Name = "KausiLaatikko";
            this.KausiLaatikko.Size = new System.Drawing.Size(18, 20);
            this.KausiLaatikko.TabIndex = 63;
            this.KausiLaatikko.Tag = "";
            this.KausiLaatikko.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KausiLaatikko.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(872, 6);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(39, 14);
            this.textBox3.TabIndex = 62;
            this.textBox3.Text = "Kausi:";
            // 
            // KausiTeksti
            // 
            this.KausiTeksti.Location = new System.Drawing.Point(912, 4);
            this.KausiTeksti.Name = "KausiTeksti";
            this.KausiTeksti.Size = new System.Drawing.Size(75, 20);
            this.KausiTeksti.TabIndex = 64;
            this.KausiTeksti.Text = "2026-2027";
            this.KausiTeksti.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Nappi_PerusKentat
            // 
            this.Nappi_PerusKentat.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Nappi_PerusKentat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_PerusKentat.Location = new System.Drawing.Point(195, 3);
            this.Nappi_PerusKentat.Name = "Nappi_PerusKentat";
            this.Nappi_PerusKentat.Size = new System.Drawing.Size(132, 23);
            this.Nappi_PerusKentat.TabIndex = 3;
            this.Nappi_PerusKentat.Text = "Aseta peruskentälliset";
            this.Nappi_PerusKentat.UseVisualStyleBackColor = false;
            // 
            // Ruutu
            // 
            this.Ruutu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.Ruutu.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Ruutu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Ruutu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Ruutu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Ruutu.DefaultCellStyle = dataGridViewCellStyle2;
            this.Ruutu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ruutu.EnableHeadersVisualStyles = false;
            this.Ruutu.Location = new System.Drawing.Point(0, 0);
            this.Ruutu.Name = "Ruutu";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Ruutu.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Ruutu.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Ruutu.RowTemplate.DefaultCellStyle.Format = "N0";
            this.Ruutu.RowTemplate.DefaultCellStyle.NullValue = null;
            this.Ruutu.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Ruutu.Size = new System.Drawing.Size(1008, 730);
            this.Ruutu.TabIndex = 0;
            // 
            // PlayoffTaulukko
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1008, 764);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PlayoffTaulukko";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Peluutustaulukko";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SarakeLeveysVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KenttapelaajiaSaaOlla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KausiLaatikko)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ruutu)).EndInit();
            this.ResumeLayout(false);

        }

        // suljettaessa kysytään vielä tallennusta
        private void PeluutusTaulukko_Disposed(object sender, EventArgs e)
        {
            // Attached to both FormClosing and Disposed, and detached from Disposed on the first
            // run, so a form that is closed asks once. The cancel button reads "Ei", so every
            // answer other than OK leaves without saving, and closing is not cancelled here.
            this.Disposed -= new EventHandler(this.PeluutusTaulukko_Disposed);
            // Without a selected team there is nothing to save and no question is asked.
            if (Joukkuelista.SelectedIndex != -1)
            {

                ValitusOKCancel AlertOKCancel = new ValitusOKCancel("Tallennatko?", "Haluatko tallentaa vielä?");
                AlertOKCancel.VaihdaPeruutaTeksti("Ei");
                AlertOKCancel.ShowDialog();
                if (AlertOKCancel.DialogResult == DialogResult.OK)
                {
                    TallennaPeluutusTaulukko();
                    AlertOKCancel.Dispose();
                }
                else
                {
                    AlertOKCancel.Dispose();
                }

            }
        }


        /// <summary>
        /// Tällä säädetään perusmiehitykset peli/kenttäkohtaisesti
        /// </summary>
        private void Nappi_PerusKentat_Click(object sender, EventArgs e)
        {
            // PerusKoksuTal is passed both as the lineup to edit and as the base, with the flag
            // set for base mode. On OK the result is converted and checked before it replaces
            // PerusKoksuTal; it reaches disk only with the next table save, as the table's
            // PerusKoksu.
            KokoonpanojenAsetusPeluutusTaulukkoon Pkent = new KokoonpanojenAsetusPeluutusTaulukkoon((Joukkue)Joukkuelista.SelectedItem, PerusKoksuTal, PerusKoksuTal, true, "Aseta peruskokoonpanot ja -kentälliset");
            Pkent.ShowDialog();
            if (Pkent.DialogResult == DialogResult.OK)
            {
                PerusKoksuTal = Tiedostofunktiot.TsekkaaKoksu(Tiedostofunktiot.KokoonpanotToTallennuskokoonpanot(Pkent.Koksu));
                Pkent.Dispose();
            }
            else if (Pkent.DialogResult == DialogResult.Cancel)
            {
                Pkent.Dispose();
            }
        }

        // muuttujat

        /// <summary>
        /// Uusintapelin merkintä.
        /// </summary>
        bool Uusintapeli = true;

        /// <summary>
        /// Per-row colour captured at the end of LyoPelaajat, indexed by row.
        /// </summary>
        private ArrayList Varit = new ArrayList();

        /// <summary>
        /// Grid column indices of played games; those columns are read-only and LaskeRivi leaves
        /// them alone.
        /// </summary>
        private ArrayList LukittavatSarakkeet = new ArrayList();

        /// <summary>
        /// Grid column index of each game in the order the lists below were filled; entry k equals
        /// ValiSoluja + k.
        /// </summary>
        private ArrayList PelienSarakkeet = new ArrayList();

        /// <summary>
        /// Round number per game column; 0 for the rematch.
        /// </summary>
        private ArrayList PelienKierrokset = new ArrayList();

        /// <summary>
        /// Game number within its series per column; 0 for the rematch.
        /// </summary>
        private ArrayList PelienOsaOttelut = new ArrayList();

        /// <summary>
        /// Opponent per column; placeholders hold an empty Joukkue.
        /// </summary>
        private ArrayList PelienVastustajat = new ArrayList();

        /// <summary>
        /// true for home games; placeholders hold false here, and the null marker lives only in
        /// LyoPelaajat's local list.
        /// </summary>
        private ArrayList PelienKotipelit = new ArrayList();

        /// <summary>
        /// Base lineup edited through Nappi_PerusKentat and passed to each game's lineup dialog;
        /// reset on each team change and replaced by the saved one on load.
        /// </summary>
        private Tallennuskokoonpanot PerusKoksuTal = new Tallennuskokoonpanot();

        /// <summary>
        /// One Tallennuskokoonpanot per game column at the same index; rebuilt by LyoPelaajat,
        /// changed by LaskeSarake and the game dialog, replaced on load and stamped on save.
        /// </summary>
        private ArrayList PelienKoksutTal = new ArrayList();

        // kierroksia pudotuspeleissä
        int Kierroksia = 4;

        /// <summary>
        /// Pelejä kierroksella enintään, vakio 7.
        /// </summary>
        int PelejaKierroksella = 7;
    }
}
