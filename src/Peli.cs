/*
 * Builds the match window for two sides, one named with H and the other with V throughout, either
 * by restoring a saved TallennusTiedosto or by starting a fresh game. Both full constructors call
 * InitializeComponent first, create one Kentalliset window per side from the given lineups, run
 * AlkuMaaritelmat, fill the position menus and stats, and later run Alkumaaritelmat2. The resuming
 * constructor copies clock, period, score and counters from the saved state into the text boxes
 * and reattaches each player's existing stats object. The new-game constructor creates fresh stats
 * for every player and goalie and wraps them in a PelinTilasto. All match state the constructors
 * set lives in the field T.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Pelia;
using System.Drawing;
using System.Windows.Forms;
using Yleisfunktiot;
using Paikka = Yleisfunktiot.Paikka;
using System.IO;
using System.Reflection;

namespace Peli
{
    [Serializable]
    public partial class Peli : Form
    {
        #region Kontrollit

        private IContainer components;
        /// <summary>
        /// Position controls come in sets per side: the prefix names the position and the H or V
        /// ending the side, matching the H and V fields of T such as LWH and LWV.
        /// </summary>
        private ComboBox LWHmenu;
        private ComboBox CHmenu;
        private ComboBox RWHmenu;
        private TextBox LWHinfo;
        private TextBox CHinfo;
        private TextBox RWHinfo;
        private TextBox LDHinfo;
        private ComboBox LDHmenu;
        private TextBox RDHinfo;
        private ComboBox RDHmenu;
        private TextBox LWVinfo;
        private TextBox CVinfo;
        private TextBox RWVinfo;
        private ComboBox LWVmenu;
        private ComboBox CVmenu;
        private ComboBox RWVmenu;
        private TextBox LDVinfo;
        private ComboBox LDVmenu;
        private TextBox RDVinfo;
        private ComboBox RDVmenu;
        private CheckBox GHvaara;
        private TextBox GHinfo;
        private ComboBox GHmenu;
        private TextBox GVinfo;
        private ComboBox GVmenu;
        private Button Nappi;
        private TextBox Sininen;
        private TextBox Valkoinen1;
        private TextBox Valkoinen2;
        private TextBox Punainen;
        private TextBox Pikkuteksti;
        private RichTextBox Selostus;
        private RichTextBox Aloitus_vasen;
        private RichTextBox Aloitus_yla;
        private RichTextBox Aloitustaulukko;
        private RichTextBox Kortti_Ruudukko;
        private RichTextBox Kortti_OE;
        private RichTextBox Kortti_Ruudukko_vasen;
        private RichTextBox Kortti_PASS;
        private RichTextBox Kortti_OEotsikko;
        private RichTextBox Kortti_Ruudukko_yla;
        private RichTextBox Kortti_PASSotsikko;
        private RichTextBox Kortti_MIMAotsikko;
        private RichTextBox Kortti_MIMA;
        private RichTextBox Kortti_ASotsikko;
        private RichTextBox Kortti_AS;
        private RichTextBox Kortti_PassPlus;
        private RichTextBox Kortti_D;
        private Panel Korttitausta;
        private RichTextBox Kortti_Tilastorivi;
        private RichTextBox Kortti_NPSD_Ots;
        private RichTextBox Kortti_Arvorivi;
        private RichTextBox Kortti_NPSD;
        private RichTextBox Kortti_Nimi;
        private RichTextBox Kortti_C;
        private PictureBox Kortti_FC;
        private PictureBox Kortti_Tahti;
        private PictureBox Kortti_Shadow;
        private RichTextBox Kortti_B;
        private RichTextBox Kortti_I;
        private RichTextBox Kortti_A;
        private RichTextBox Kortti_Pelipaikka;
        private RichTextBox Kortti_S;
        private TextBox RDVlisa;
        private TextBox LDVlisa;
        private TextBox RWVlisa;
        private TextBox CVlisa;
        private TextBox LWVlisa;
        private TextBox LWHlisa;
        private TextBox CHlisa;
        private TextBox RWHlisa;
        private TextBox LDHlisa;
        private TextBox RDHlisa;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox15;
        private TextBox textBox16;
        private TextBox textBox17;
        private TextBox EraBox;
        private TextBox AikaBox;
        private RichTextBox Erikoispena;
        private RichTextBox Erikoispena_vasen;
        private RichTextBox Erikoispena_yla;
        private ListBox PenaBoxH;
        private ListBox PenaAikaH;
        private ListBox PenaBoxV;
        private ListBox PenaAikaV;
        private TextBox Maalit;
        private TextBox Vedot;
        private TextBox Vaarat;
        private RichTextBox Injurytaulukko;
        private RichTextBox Injurytaulukko_yla;
        private RichTextBox Injurytaulukko_vasen;
        private RichTextBox Injury_OIP;
        private CheckBox NoppienValinta;
        private TextBox GHlisa;
        private TextBox GVlisa;
        private Button KetjukutsuV;
        private Button KetjukutsuH;
        private NumericUpDown PelinNopeus;
        private NumericUpDown IkkunanViive;
        private Button Pause;
        private Button TilastoNappi;
        private Button Nappi_Tallenna;
        private Button Jumissa;
        private CheckBox Ketjunvaihto;
        private TextBox LDVlisa2;
        private TextBox GVlisa2;
        private TextBox RWVlisa2;
        private TextBox CVlisa2;
        private TextBox LWVlisa2;
        private TextBox LWHlisa2;
        private TextBox CHlisa2;
        private TextBox RWHlisa2;
        private TextBox LDHlisa2;
        private TextBox RDHlisa2;
        private TextBox GHlisa2;
        private TextBox RDVlisa2;
        private CheckBox GVvaara;
        private PictureBox LogoV;
        private PictureBox LogoH;
        private MaaliBoksi Boxi;
        private Label label1;
        private Label label2;
        private PictureBox ArenaLogoBox;

        #endregion

        #region Isot-Muuttujat

        /// <summary>
        /// Folder of the running assembly, taken once when the form is created.
        /// </summary>
        private string path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        bool ManipulaatioTosi;
        bool MaaliOliPSG;
        bool LisaVarit;
        Font InfoFontti;
        Font AikaFontti;
        /// <summary>
        /// Built in the constructors from GMkoodi as "a-b", or as "a-b(c)" when the third element
        /// is 1 to 5; empty until then.
        /// </summary>
        string GMkooditext = "";
        string BMkooditext = "";
        private Kentalliset KentallisetV;
        private Kentalliset KentallisetH;
        /// <summary>
        /// Placeholders only; both full constructors replace them with the lineups passed in.
        /// </summary>
        Kokoonpanot KokoonpanoH = new Kokoonpanot();
        Kokoonpanot KokoonpanoV = new Kokoonpanot();
        System.ComponentModel.BackgroundWorker Back = new System.ComponentModel.BackgroundWorker();
        System.ComponentModel.BackgroundWorker Back2 = new System.ComponentModel.BackgroundWorker();
        bool SaaEdetaAutomaattisesti = true;
        string Tiedostonimi = "";
        Color VariH = Color.LightSteelBlue, VariV = Color.Wheat;
        /// <summary>
        /// A light grey, 240 on each channel.
        /// </summary>
        Color TaustaVari = Color.FromArgb(240, 240, 240);

        #endregion

        #region Konstruktorit

        /// <summary>
        /// Runs only the field initializers: InitializeComponent is not called here, so every
        /// control field stays null and T is the default new TallennusTiedosto.
        /// </summary>
        public Peli()
        {
        }

        /// <summary>
        /// Resumes a game from TalTie; KoksutH and KoksutV must hold the players the saved stats
        /// were built for, since their order and names are used to match them.
        /// </summary>
        public Peli(TallennusTiedosto TalTie, Kokoonpanot KoksutH, Kokoonpanot KoksutV)
        {
            InitializeComponent();
            // From here on T is the caller's saved object, replacing the one created by the field
            // initializer.
            T = TalTie;
            // The restored state gets a new time-seeded Random instead of continuing any generator
            // it carried.
            T.Luku = new Random();


            // NumericUpDown.Value throws ArgumentOutOfRangeException when the saved value lies
            // outside the control's Minimum to Maximum range.
            IkkunanViive.Value = (decimal)T.IkkunanViive;
            PelinNopeus.Value = (decimal)T.PelinNopeus;

            AikaBox.Text = T.Kellonaika.Teksti();
            EraBox.Text = T.Era.ToString();
            // Home figure first, e.g. MaalitH 3 and MaalitV 1 gives "3-1".
            Maalit.Text = T.MaalitH + "-" + T.MaalitV;
            Vedot.Text = T.VedotH + "-" + T.VedotV;
            Vaarat.Text = T.VaaratH + "-" + T.VaaratV;


            // BMkoodi needs at least three elements. For {2, 1, 4} the text becomes "2-1(4)"; for
            // {2, 1, 0} or {2, 1, 6} the bracket is left off and it stays "2-1".
            BMkooditext = T.BMkoodi[0] + "-" + T.BMkoodi[1];
            if (T.BMkoodi[2] > 0 && T.BMkoodi[2] < 6)
            {
                BMkooditext = BMkooditext + "(" + T.BMkoodi[2] + ")";
            }

            GMkooditext = T.GMkoodi[0] + "-" + T.GMkoodi[1];
            if (T.GMkoodi[2] > 0 && T.GMkoodi[2] < 6)
            {
                GMkooditext = GMkooditext + "(" + T.GMkoodi[2] + ")";
            }


            Korttitausta.Visible = false;

            //Jostain käsittämättömästä syystä tilastot ovat päässeet vähän miten sattuu pelaajien
            //viitemuuttujiin kun peli on otettu kesken. Tästä on seurauksena se että jos koitas vaikka
            //tallentaa pelaajan tilaston, se tallentuu kauempana olevaan tilastoon laitettuna.
            //Tässä vaiheessa laitetaan Pelaajille ne tilastot joita sillä viittää.
            for (int i = 0; i < KoksutH.Pelaajat.Count; i++)
            {
                Player P2 = (Player)KoksutH.Pelaajat[i];
                PelaajanPeliTilasto Ti = (PelaajanPeliTilasto)(T.Tilasto.JoukkueenPeliTilastoH.PelaajienTilastot[i]);
                if ((Ti.FirstName == P2.FirstName) && Ti.LastName == P2.LastName)
                {
                    P2.Tilasto = Ti;
                }
                else
                {
                    for (int j = 0; j < T.Tilasto.JoukkueenPeliTilastoH.PelaajienTilastot.Count; j++)
                    {
                        PelaajanPeliTilasto Ti2 = (PelaajanPeliTilasto)T.Tilasto.JoukkueenPeliTilastoH.PelaajienTilastot[j];
                        if ((Ti2.FirstName == P2.FirstName) && Ti2.LastName == P2.LastName)
                        {
                            P2.Tilasto = Ti2;
                        }
                    }
                }
            }

            // Same matching for the V side against JoukkueenPeliTilastoV.
            for (int i = 0; i < KoksutV.Pelaajat.Count; i++)
            {
                Player P2 = (Player)KoksutV.Pelaajat[i];
                PelaajanPeliTilasto Ti = (PelaajanPeliTilasto)(T.Tilasto.JoukkueenPeliTilastoV.PelaajienTilastot[i]);
                if ((Ti.FirstName == P2.FirstName) && Ti.LastName == P2.LastName)
                {
                    P2.Tilasto = Ti;
                }
                else
                {
                    for (int j = 0; j < T.Tilasto.JoukkueenPeliTilastoV.PelaajienTilastot.Count; j++)
                    {
                        PelaajanPeliTilasto Ti2 = (PelaajanPeliTilasto)T.Tilasto.JoukkueenPeliTilastoV.PelaajienTilastot[j];
                        if ((Ti2.FirstName == P2.FirstName) && Ti2.LastName == P2.LastName)
                        {
                            P2.Tilasto = Ti2;
                        }
                    }
                }
            }


            // The lines windows are built before AlkuMaaritelmat runs, as in the new-game
            // constructor.
            KentallisetH = new Kentalliset(KoksutH);
            KentallisetV = new Kentalliset(KoksutV);

            KentallisetH.AikaBox.Text = T.Kellonaika.Teksti();
            KentallisetV.AikaBox.Text = T.Kellonaika.Teksti();

            AlkuMaaritelmat();

            T.PelaajatH = KoksutH.Pelaajat;
            T.PelaajatV = KoksutV.Pelaajat;

            // Goalies are reattached by role, not by name, so the starting, backup and, for PSG
            // only, third goalie must hold the same roles as when the game was saved.
            KoksutH.AloittavaMaalivahti.Tilasto = T.Tilasto.JoukkueenPeliTilastoH.AloittavanMokenTilasto;
            KoksutH.VaraMaalivahti.Tilasto = T.Tilasto.JoukkueenPeliTilastoH.VaraMokenTilasto;
            KoksutV.AloittavaMaalivahti.Tilasto = T.Tilasto.JoukkueenPeliTilastoV.AloittavanMokenTilasto;
            KoksutV.VaraMaalivahti.Tilasto = T.Tilasto.JoukkueenPeliTilastoV.VaraMokenTilasto;
            if (T.Pelintyyppi == Pelityyppi.PSG)
            {
                KoksutH.KolmasMaalivahti.Tilasto = T.Tilasto.JoukkueenPeliTilastoH.KolmannenMokenTilasto;
                KoksutV.KolmasMaalivahti.Tilasto = T.Tilasto.JoukkueenPeliTilastoV.KolmannenMokenTilasto;
            }

            // Default unit choices are made first; after them the saved on-ice players for each
            // position are written into the lines windows.
            KentallisetH.Tasa5.Checked = true;
            KentallisetH.Ketju1.Checked = true;
            KentallisetV.Tasa5.Checked = true;
            KentallisetV.Ketju1.Checked = true;
            KentallisetH.PakkiPari1.Checked = true;
            KentallisetV.PakkiPari1.Checked = true;

            KentallisetH.LW = T.KentallisetHLW;
            KentallisetH.C = T.KentallisetHC;
            KentallisetH.RW = T.KentallisetHRW;
            KentallisetH.LD = T.KentallisetHLD;
            KentallisetH.RD = T.KentallisetHRD;
            KentallisetH.Sixth = T.KentallisetHSixth;

            KentallisetV.LW = T.KentallisetVLW;
            KentallisetV.C = T.KentallisetVC;
            KentallisetV.RW = T.KentallisetVRW;
            KentallisetV.LD = T.KentallisetVLD;
            KentallisetV.RD = T.KentallisetVRD;
            KentallisetV.Sixth = T.KentallisetVSixth;

            // Each position menu gets a single item, the restored player, and selects it; GHinfo
            // and GVinfo show the goalies' IRPC text.
            GHmenu.Items.Add(T.GH);
            GHmenu.SelectedIndex = 0;
            GHinfo.Text = T.GH.IRPC;
            GVmenu.Items.Add(T.GV);
            GVmenu.SelectedIndex = 0;
            GVinfo.Text = T.GV.IRPC;

            // When KuudesH is set, the saved Sixth player goes into the goalie slot, and the home
            // goalie's Kentalla flag is cleared after that placement.
            if (T.KuudesH)
            {
                PelaajaKentalle(KentallisetH.Sixth, Paikka.GH, true);
                T.GH.Tilasto.Kentalla = false;
            }

            // The visitors use the same Paikka.GH slot; the false flag selects their side, as in
            // the other side-specific calls here.
            if (T.KuudesV)
            {
                PelaajaKentalle(KentallisetV.Sixth, Paikka.GH, false);
                T.GV.Tilasto.Kentalla = false;
            }

            LWHmenu.Items.Add(T.LWH);
            LWHmenu.SelectedIndex = 0;
            CHmenu.Items.Add(T.CH);
            CHmenu.SelectedIndex = 0;
            RWHmenu.Items.Add(T.RWH);
            RWHmenu.SelectedIndex = 0;
            LDHmenu.Items.Add(T.LDH);
            LDHmenu.SelectedIndex = 0;
            RDHmenu.Items.Add(T.RDH);
            RDHmenu.SelectedIndex = 0;

            LWVmenu.Items.Add(T.LWV);
            LWVmenu.SelectedIndex = 0;
            CVmenu.Items.Add(T.CV);
            CVmenu.SelectedIndex = 0;
            RWVmenu.Items.Add(T.RWV);
            RWVmenu.SelectedIndex = 0;
            LDVmenu.Items.Add(T.LDV);
            LDVmenu.SelectedIndex = 0;
            RDVmenu.Items.Add(T.RDV);
            RDVmenu.SelectedIndex = 0;


            Selostus.Text = T.SelostusTeksti;

            KokoonpanoH = KoksutH;
            KokoonpanoV = KoksutV;

            // Penalty lists are refilled in saved order; the casts throw InvalidCastException if a
            // saved entry is not a Player or a string.
            for (int Rivi = 0; Rivi < T.PenaBoxItemsH.Count; Rivi++)
            {
                PenaBoxH.Items.Add((Player)T.PenaBoxItemsH[Rivi]);
            }
            for (int Rivi = 0; Rivi < T.PenaBoxItemsV.Count; Rivi++)
            {
                PenaBoxV.Items.Add((Player)T.PenaBoxItemsV[Rivi]);
            }
            for (int Rivi = 0; Rivi < T.PenaAjatItemsH.Count; Rivi++)
            {
                PenaAikaH.Items.Add((string)T.PenaAjatItemsH[Rivi]);
            }
            for (int Rivi = 0; Rivi < T.PenaAjatItemsV.Count; Rivi++)
            {
                PenaAikaV.Items.Add((string)T.PenaAjatItemsV[Rivi]);
            }

            // As a penalty does: a saved 4-on-x state removes the centre menu, and 3-on-x removes
            // both wings. Any other count, including 5, leaves every menu in place.
            if (T.PlkmH == 4)
            {
                MenunPoistoTaiPalautus(Paikka.C, true, false);
                // The lines window is given the same player count, so it matches the menus.
                KentallisetH.MuutaPelaajienLKM(T.PlkmH);
            }
            else if (T.PlkmH == 3)
            {
                MenunPoistoTaiPalautus(Paikka.LW, true, false);
                MenunPoistoTaiPalautus(Paikka.RW, true, false);
                KentallisetH.MuutaPelaajienLKM(T.PlkmH);
            }
            // Each side is handled on its own, so the two counts may differ, e.g. 4 for the home
            // side and 3 for the visitors.
            if (T.PlkmV == 4)
            {
                MenunPoistoTaiPalautus(Paikka.C, false, false);
                KentallisetV.MuutaPelaajienLKM(T.PlkmV);
            }
            else if (T.PlkmV == 3)
            {
                MenunPoistoTaiPalautus(Paikka.LW, false, false);
                MenunPoistoTaiPalautus(Paikka.RW, false, false);
                KentallisetV.MuutaPelaajienLKM(T.PlkmV);
            }

            // Runs only after menus, lineups and penalty lists are restored.
            Alkumaaritelmat2();

            // Here the team colours are applied at the end; the new-game constructor applies them
            // before any players are set up.
            KentallisetH.JoukkueVarit(T.KotiJoukkue.KotiPerusVari(), T.KotiJoukkue.KotiApuVari1(), T.KotiJoukkue.KotiApuVari2(), T.KotiJoukkue.KotiPerusVariTeksti(), T.KotiJoukkue.KotiApuVariTeksti1(), T.KotiJoukkue.KotiApuVariTeksti2());
            KentallisetV.JoukkueVarit(T.VierasJoukkue.VierasPerusVari(), T.VierasJoukkue.VierasApuVari1(), T.VierasJoukkue.VierasApuVari2(), T.VierasJoukkue.VierasPerusVariTeksti(), T.VierasJoukkue.VierasApuVariTeksti1(), T.VierasJoukkue.VierasApuVariTeksti2());

            Nappi.Focus();
            AjatLisaRuutuihin();
            Selostusloppuun();
        }

        /// <summary>
        /// Starts a new game; BMkoodi and GMkoodi need at least three elements each.
        /// </summary>
        public Peli(int Kausi, Joukkue Kotijoukkue, Joukkue Vierasjoukkue, Kokoonpanot KoksutH, Kokoonpanot KoksutV, int Kierrosnumero, int OsaOttelu, int[] BMkoodi, int[] GMkoodi, Yleisfunktiot.Pelityyppi PelinTyyppi)
        {
            InitializeComponent();
            KentallisetH = new Kentalliset(KoksutH);
            KentallisetV = new Kentalliset(KoksutV);

            AlkuMaaritelmat();

            // Season totals used only to derive SyottoKerroin below.
            T.SyototNHLkaudella = 11486;
            T.MaalitNHLkaudella = 6721;

            T.PSkoodi[0] = 3;
            T.PSkoodi[1] = 6;
            T.PSkoodi[2] = 0;


            if (PelinTyyppi == Yleisfunktiot.Pelityyppi.SM)
                T.JatkoAjanTyyppi = JatkoAikaTyyppi.PallonMenetys;
            else
                T.JatkoAjanTyyppi = JatkoAikaTyyppi.Time;

            T.Pelintyyppi = PelinTyyppi;

            T.Kierrosnumero = Kierrosnumero;
            T.Osaottelu = OsaOttelu;
            T.Kausi = Kausi;

            // SyottoKerroin must be computed from the unscaled YksiSyottoTN and EiSyottojaTN, so
            // the two rescaling lines come after it. Afterwards YksiSyottoTN + 2 * EiSyottojaTN
            // equals 2 − 11486/6721, about 2 − 1.709 = 0.291. If the sum in the denominator were
            // zero, the double division would give infinity rather than throw.
            T.SyottoKerroin = (2d - ((double)T.SyototNHLkaudella / (double)T.MaalitNHLkaudella)) / (T.YksiSyottoTN + 2 * T.EiSyottojaTN);
            T.YksiSyottoTN = T.SyottoKerroin * T.YksiSyottoTN;
            T.EiSyottojaTN = T.SyottoKerroin * T.EiSyottojaTN;

            // Arrays are stored by reference, so T and the caller share the same BMkoodi and
            // GMkoodi arrays.
            T.BMkoodi = BMkoodi;
            T.GMkoodi = GMkoodi;

            T.KotiJoukkue = Kotijoukkue;
            T.VierasJoukkue = Vierasjoukkue;
            KentallisetH.JoukkueVarit(T.KotiJoukkue.KotiPerusVari(), T.KotiJoukkue.KotiApuVari1(), T.KotiJoukkue.KotiApuVari2(), T.KotiJoukkue.KotiPerusVariTeksti(), T.KotiJoukkue.KotiApuVariTeksti1(), T.KotiJoukkue.KotiApuVariTeksti2());
            KentallisetV.JoukkueVarit(T.VierasJoukkue.VierasPerusVari(), T.VierasJoukkue.VierasApuVari1(), T.VierasJoukkue.VierasApuVari2(), T.VierasJoukkue.VierasPerusVariTeksti(), T.VierasJoukkue.VierasApuVariTeksti1(), T.VierasJoukkue.VierasApuVariTeksti2());

            // Same formatting as in the resuming constructor, read from the parameters; e.g. {3,
            // 0, 2} gives "3-0(2)".
            BMkooditext = BMkoodi[0] + "-" + BMkoodi[1];
            if (BMkoodi[2] > 0 && BMkoodi[2] < 6)
            {
                BMkooditext = BMkooditext + "(" + BMkoodi[2] + ")";
            }

            GMkooditext = GMkoodi[0] + "-" + GMkoodi[1];
            if (GMkoodi[2] > 0 && GMkoodi[2] < 6)
            {
                GMkooditext = GMkooditext + "(" + GMkoodi[2] + ")";
            }

            // The starting goalies from the lineups become the active goalies in T.
            T.GH = KoksutH.AloittavaMaalivahti;
            T.GV = KoksutV.AloittavaMaalivahti;

            // Home stats go into PelaajienTilastot and visitor stats into Pelaajienviittaukset;
            // PelinTilasto takes them in that order.
            ArrayList PelaajienTilastot = new ArrayList();
            ArrayList Pelaajienviittaukset = new ArrayList();

            for (int i = 0; i < KoksutH.Pelaajat.Count; i++)
            {
                Player P = (Player)KoksutH.Pelaajat[i];
                // The home flag is true and Kotijoukkue comes before Vierasjoukkue; for the
                // visitors both are reversed.
                P.Tilasto = new PelaajanPeliTilasto(P, Kausi, PelinTyyppi, Kierrosnumero, OsaOttelu, Kotijoukkue, Vierasjoukkue, true);
                PelaajienTilastot.Add(P.Tilasto);
                T.PelaajatH.Add(P);
            }
            for (int i = 0; i < KoksutV.Pelaajat.Count; i++)
            {
                Player P = (Player)KoksutV.Pelaajat[i];
                P.Tilasto = new PelaajanPeliTilasto(P, Kausi, PelinTyyppi, Kierrosnumero, OsaOttelu, Vierasjoukkue, Kotijoukkue, false);
                Pelaajienviittaukset.Add(P.Tilasto);
                T.PelaajatV.Add(P);
            }

            // The starting and backup goalies of each side get fresh goalie stats; the goalie
            // lists in T end up ordered starter, backup and, for PSG, third.
            T.GH.Tilasto = new MaalivahdinPeliTilasto(T.GH, Kausi, PelinTyyppi, Kierrosnumero, OsaOttelu, Kotijoukkue, Vierasjoukkue, true);
            KoksutH.VaraMaalivahti.Tilasto = new MaalivahdinPeliTilasto(KoksutH.VaraMaalivahti, Kausi, PelinTyyppi, Kierrosnumero, OsaOttelu, Kotijoukkue, Vierasjoukkue, true);
            T.GV.Tilasto = new MaalivahdinPeliTilasto(T.GV, Kausi, PelinTyyppi, Kierrosnumero, OsaOttelu, Vierasjoukkue, Kotijoukkue, false);
            KoksutV.VaraMaalivahti.Tilasto = new MaalivahdinPeliTilasto(KoksutV.VaraMaalivahti, Kausi, PelinTyyppi, Kierrosnumero, OsaOttelu, Vierasjoukkue, Kotijoukkue, false);
            T.MaalivahditH.Add(T.GH);
            T.MaalivahditH.Add(KoksutH.VaraMaalivahti);
            T.MaalivahditV.Add(T.GV);
            T.MaalivahditV.Add(KoksutV.VaraMaalivahti);



            // From here T.PelaajatH and T.PelaajatV refer to the lineups' own player lists.
            T.PelaajatH = KoksutH.Pelaajat;
            T.PelaajatV = KoksutV.Pelaajat;

            // Only PSG games have a third goalie per side, and only then is the longer
            // PelinTilasto overload used.
            if (PelinTyyppi == Yleisfunktiot.Pelityyppi.PSG)
            {
                KoksutH.KolmasMaalivahti.Tilasto = new MaalivahdinPeliTilasto(KoksutH.KolmasMaalivahti, Kausi, PelinTyyppi, Kierrosnumero, OsaOttelu, Kotijoukkue, Vierasjoukkue, true);
                KoksutV.KolmasMaalivahti.Tilasto = new MaalivahdinPeliTilasto(KoksutV.KolmasMaalivahti, Kausi, PelinTyyppi, Kierrosnumero, OsaOttelu, Vierasjoukkue, Kotijoukkue, false);
                T.MaalivahditH.Add(KoksutH.KolmasMaalivahti);
                T.MaalivahditV.Add(KoksutV.KolmasMaalivahti);
                T.Tilasto = new PelinTilasto(Kausi, PelinTyyppi, Kierrosnumero, OsaOttelu, T.KotiJoukkue, T.VierasJoukkue, PelaajienTilastot, Pelaajienviittaukset, T.GH, T.GV,
                KoksutH.VaraMaalivahti, KoksutV.VaraMaalivahti, KoksutH.KolmasMaalivahti, KoksutV.KolmasMaalivahti);
            }
            else
                T.Tilasto = new PelinTilasto(Kausi, PelinTyyppi, Kierrosnumero, OsaOttelu, T.KotiJoukkue, T.VierasJoukkue, PelaajienTilastot, Pelaajienviittaukset, T.GH, T.GV,
                KoksutH.VaraMaalivahti, KoksutV.VaraMaalivahti);


            KentallisetH.Tasa5.Checked = true;
            KentallisetH.Ketju1.Checked = true;
            KentallisetV.Tasa5.Checked = true;
            KentallisetV.Ketju1.Checked = true;
            KentallisetH.PakkiPari1.Checked = true;
            KentallisetV.PakkiPari1.Checked = true;

            // Both sides start with the second tactics entry, index 1.
            KentallisetH.TaktiikkaMenu.SelectedIndex = 1;
            KentallisetV.TaktiikkaMenu.SelectedIndex = 1;

            GHmenu.Items.Add(T.GH);
            GHmenu.SelectedIndex = 0;
            GHinfo.Text = T.GH.IRPC;
            GVmenu.Items.Add(T.GV);
            GVmenu.SelectedIndex = 0;
            GVinfo.Text = T.GV.IRPC;

            TilaOnAloitus();


            // The commentary box and T.SelostusTeksti start from the same text, so a save taken
            // now matches the screen.
            Selostus.Text = "Aloitus\r\n";
            T.SelostusTeksti = "Aloitus\r\n";

            Alkumaaritelmat2();

            // Called once for each flag value, false first.
            Kentallistenvaihto(false);
            Kentallistenvaihto(true);

            KokoonpanoH = KoksutH;
            KokoonpanoV = KoksutV;

            // Runs last, after both lineups are stored in KokoonpanoH and KokoonpanoV.
            BenchHeitto();
        }

        #endregion

        /// <summary>
        /// Created with every form; the new-game constructor fills this instance, while the
        /// resuming constructor replaces it with the saved one.
        /// </summary>
        internal TallennusTiedosto T = new TallennusTiedosto();
    }
}
