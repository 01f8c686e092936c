/*
 * Lets the user build and save the lineups of one team in a Windows Forms dialog. Picking a team
 * in Joukkuelista fills the roster list and the goalie menus. Checking roster players puts them
 * into Koksu.Pelaajat and into the sixth-player menus, and the second tab edits five lines of LW,
 * C, RW, LD and RD for seven game situations chosen by radio buttons. Koksu is the shared state:
 * the position menus, flag checkboxes, sixth-player menus and goalie menus all write into it, and
 * Tallenna serializes it as XML in the Kokoonpanot folder next to the executable, named after the
 * lineup and the team's short name. Lataa_Click reads such a file back and rebuilds both tabs from
 * it, and after any change of situation or flag LisaaKaikkiPelaajatMenuihin must run before
 * ValitutMenuihin, because the second can only select players the first has put into the menus.
 */
using Yleisfunktiot;
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Peli
{
    /// <summary>
    /// Yhden joukkueen kokoonpanojen asetus ja tallennus.
    /// </summary>
    public class KokoonpanojenAsetus : Form
    {
        /// <summary>
        /// Designer container that Dispose releases; InitializeComponent here never assigns it, so
        /// it can stay null, and Dispose checks for that before using it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Name of the lineup being edited. It becomes the first part of the saved file name, and
        /// while it is empty the tabs and the save-and-close button stay hidden through
        /// KoksunNimi_TextChanged.
        /// </summary>
        private TextBox KoksunNimi;
        private TextBox textBox3;
        /// <summary>
        /// Team selector bound in the constructor to the regular teams plus two All-Star teams. Its
        /// SelectedItem is cast to Joukkue wherever the team is needed, and its Enabled state
        /// decides whether Tallenna writes anything at all.
        /// </summary>
        private ComboBox Joukkuelista;
        private TextBox textBox2;
        /// <summary>
        /// Two-page tab control: page index 0 holds the roster, goalies, counters and player card,
        /// page index 1 the line editor. Switching to index 1 rebuilds the position menus and
        /// saves.
        /// </summary>
        private TabControl Valisivut;
        private TabPage Sivu1;
        private TabPage Sivu2;
        /// <summary>
        /// Checkable roster of the selected team's skaters. Its checked items are the pool that the
        /// position menus and the sixth-player menus are filled from, and its highlighted item is
        /// the one whose card is shown.
        /// </summary>
        private CheckedListBox PelaajaLista;
        /// <summary>
        /// Panel that holds every Kortti_* control of the player card; Korttimuutos makes it
        /// visible the first time a player is shown.
        /// </summary>
        private Panel Korttitausta;
        private RichTextBox Kortti_S;
        private RichTextBox Kortti_Pelipaikka;
        private RichTextBox Kortti_Arvorivi;
        private RichTextBox Kortti_I;
        private RichTextBox Kortti_A;
        private PictureBox Kortti_Shadow;
        private PictureBox Kortti_FC;
        private RichTextBox Kortti_Nimi;
        private RichTextBox Kortti_NPSD;
        private RichTextBox Kortti_NPSD_Ots;
        private RichTextBox Kortti_Tilastorivi;
        private RichTextBox Kortti_D;
        private RichTextBox Kortti_OEotsikko;
        private RichTextBox Kortti_PassPlus;
        private RichTextBox Kortti_Ruudukko_yla;
        private RichTextBox Kortti_PASSotsikko;
        private RichTextBox Kortti_ASotsikko;
        private RichTextBox Kortti_AS;
        private RichTextBox Kortti_OE;
        private RichTextBox Kortti_Ruudukko_vasen;
        private RichTextBox Kortti_MIMA;
        private RichTextBox Kortti_Ruudukko;
        private RichTextBox Kortti_MIMAotsikko;
        private RichTextBox Kortti_B;
        private PictureBox Kortti_Tahti;
        private RichTextBox Kortti_C;
        private RichTextBox Kortti_PASS;
        /// <summary>
        /// The three sixth-player menus hold only checked roster players and write their choice
        /// into Koksu.KuudesPelaaja1, KuudesPelaaja2 and KuudesPelaaja3.
        /// </summary>
        private ComboBox KuudesPelaaja1;
        /// <summary>
        /// Two-line box beside the card: a fixed row of column labels and the player's MuutArvot
        /// beneath it, both written by Korttimuutos.
        /// </summary>
        private TextBox Arvolaatikko;
        private ComboBox KuudesPelaaja3;
        private ComboBox KuudesPelaaja2;
        private TextBox textBox6;
        private TextBox textBox5;
        private TextBox textBox4;
        /// <summary>
        /// The goalie menus all list the same goalies of the selected team; their handlers write
        /// the starting, backup and third goalie into Koksu.
        /// </summary>
        private ComboBox Maalivahti2;
        private TextBox textBox9;
        private ComboBox Maalivahti1;
        private TextBox textBox8;
        /// <summary>
        /// Position controls follow one scheme for each position (LW, C, RW, LD, RD) and each line
        /// number from 1 to 5: the menu picks the player, the info box shows the player's Arvorivi,
        /// the lisa box shows the playing-time text, and the vaara checkbox widens which players
        /// the menu accepts.
        /// </summary>
        private TextBox RDlisa5;
        private CheckBox RDvaara5;
        private ComboBox LDmenu1;
        private TextBox RDinfo5;
        private TextBox LDinfo1;
        private ComboBox RDmenu5;
        private CheckBox LDvaara1;
        private TextBox LDlisa5;
        private TextBox LDlisa1;
        private CheckBox LDvaara5;
        private ComboBox RDmenu1;
        private TextBox LDinfo5;
        private TextBox RDinfo1;
        private ComboBox LDmenu5;
        private CheckBox RDvaara1;
        private TextBox RDlisa4;
        private TextBox RDlisa1;
        private CheckBox RDvaara4;
        private ComboBox LDmenu2;
        private TextBox RDinfo4;
        private TextBox LDinfo2;
        private ComboBox RDmenu4;
        private CheckBox LDvaara2;
        private TextBox LDlisa4;
        private TextBox LDlisa2;
        private CheckBox LDvaara4;
        private ComboBox RDmenu2;
        private TextBox LDinfo4;
        private TextBox RDinfo2;
        private ComboBox LDmenu4;
        private CheckBox RDvaara2;
        private TextBox RDlisa3;
        private TextBox RDlisa2;
        private CheckBox RDvaara3;
        private ComboBox LDmenu3;
        private TextBox RDinfo3;
        private TextBox LDinfo3;
        private ComboBox RDmenu3;
        private CheckBox LDvaara3;
        private TextBox LDlisa3;
        /// <summary>
        /// Radio buttons that choose which situation the line editor shows and edits. Code tests
        /// them in the fixed order Tasa5, Tasa4, Tasa3, Ylivoima5, Ylivoima4, Alivoima4, Alivoima3
        /// and acts on the first one checked.
        /// </summary>
        private RadioButton Ylivoima5;
        private RadioButton Tasa4;
        private RadioButton Tasa5;
        private RadioButton Alivoima4;
        private RadioButton Tasa3;
        private RadioButton Alivoima3;
        private RadioButton Ylivoima4;
        private GroupBox groupBox3;
        private TextBox RWlisa5;
        private CheckBox RWvaara5;
        private TextBox RWinfo5;
        private ComboBox RWmenu5;
        private TextBox Clisa5;
        private CheckBox Cvaara5;
        private TextBox Cinfo5;
        private ComboBox Cmenu5;
        private TextBox LWlisa5;
        private CheckBox LWvaara5;
        private TextBox LWinfo5;
        private ComboBox LWmenu5;
        private TextBox RWlisa4;
        private CheckBox RWvaara4;
        private TextBox RWinfo4;
        private ComboBox RWmenu4;
        private TextBox Clisa4;
        private CheckBox Cvaara4;
        private TextBox Cinfo4;
        private ComboBox Cmenu4;
        private TextBox LWlisa4;
        private CheckBox LWvaara4;
        private TextBox LWinfo4;
        private ComboBox LWmenu4;
        private TextBox RWlisa3;
        private CheckBox RWvaara3;
        private TextBox RWinfo3;
        private ComboBox RWmenu3;
        private TextBox Clisa3;
        private CheckBox Cvaara3;
        private TextBox Cinfo3;
        private ComboBox Cmenu3;
        private TextBox LWlisa3;
        private CheckBox LWvaara3;
        private TextBox LWinfo3;
        private ComboBox LWmenu3;
        private TextBox RWlisa2;
        private CheckBox RWvaara2;
        private TextBox RWinfo2;
        private ComboBox RWmenu2;
        private TextBox Clisa2;
        private CheckBox Cvaara2;
        private TextBox Cinfo2;
        private ComboBox Cmenu2;
        private TextBox LWlisa2;
        private CheckBox LWvaara2;
        private TextBox LWinfo2;
        private ComboBox LWmenu2;
        private TextBox RWlisa1;
        private CheckBox RWvaara1;
        private TextBox RWinfo1;
        private ComboBox RWmenu1;
        private TextBox Clisa1;
        private CheckBox Cvaara1;
        private TextBox Cinfo1;
        private ComboBox Cmenu1;
        private TextBox LWlisa1;
        private CheckBox LWvaara1;
        private TextBox LWinfo1;
        private ComboBox LWmenu1;
        /// <summary>
        /// Saves the lineup and closes the form; it is visible only while the lineup name has text.
        /// </summary>
        private Button Lopeta;
        /// <summary>
        /// Read-only counters (RWOn, COn, LWOn, HyokkaajiaOn, KenttaPelaajiaOn, PuolustajiaOn) that
        /// are recomputed from the checked roster after each roster change and after each file
        /// load.
        /// </summary>
        private TextBox RWOn;
        private TextBox textBox16;
        private TextBox COn;
        private TextBox textBox14;
        private TextBox LWOn;
        private TextBox textBox1;
        private TextBox HyokkaajiaOn;
        private TextBox textBox10;
        private TextBox KenttaPelaajiaOn;
        private TextBox textBox12;
        private TextBox PuolustajiaOn;
        private TextBox textBox7;
        /// <summary>
        /// Opens a previously saved lineup file of the selected team; it is shown again every time
        /// a team is picked.
        /// </summary>
        private Button Lataa;
        /// <summary>
        /// Both value buttons, one on each tab, share Nappi_Arvot_Click and open the same dialog.
        /// </summary>
        private Button Nappi_Arvot;
        private Button Nappi_Arvot2;
        private PictureBox pictureBox1;
        /// <summary>
        /// Third goalie menu, together with its label textBox11, shown only for teams whose
        /// Jarjestysluku() is above 90.
        /// </summary>
        private ComboBox Maalivahti3;
        private TextBox textBox11;
        /// <summary>
        /// The lineup being edited, shared by every handler in the form and readable by other code
        /// in the assembly. It is replaced with a new object on team change and on load, not
        /// cleared, so any reference to it taken earlier points at the old lineup afterwards.
        /// </summary>
        internal Kokoonpanot Koksu = new Kokoonpanot();
        private Ketjut TyoKetjut = new Ketjut();
        /// <summary>
        /// All skaters from Tiedostofunktiot.Pelaajat(), read once when the form is created and
        /// filtered by team each time Joukkuelista changes.
        /// </summary>
        private ArrayList Pelaajat = Tiedostofunktiot.Pelaajat();
        /// <summary>
        /// All goalies, read once when the form is created; they are filtered by team for the
        /// goalie menus and passed whole to the converter when a file is loaded.
        /// </summary>
        private ArrayList Maalivahdit = Tiedostofunktiot.Maalivahdit();
        /// <summary>
        /// Gate for the vaara click handlers. ValitutMenuihin sets it to false while it writes the
        /// checkbox states and back to true afterwards; the handlers toggle a flag in Koksu only
        /// while it is true.
        /// </summary>
        private bool SaaMuuttaaRastit = true;
        /// <summary>
        /// Folder of the running assembly; Tallenna writes into and Lataa_Click browses its
        /// Kokoonpanot subfolder.
        /// </summary>
        private string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// Builds the controls, binds the team list, attaches every handler, presets the forward
        /// flags of the five situations whose forward checkboxes get disabled, and starts with the
        /// Tasa5 situation checked.
        /// </summary>
        public KokoonpanojenAsetus()
        {
            InitializeComponent();
            // Regular teams come first and the first two All-Star teams are appended after them,
            // so AllStarsJoukkueet must return at least two entries.
            ArrayList k = Tiedostofunktiot.Joukkueet();
            ArrayList k2 = Tiedostofunktiot.AllStarsJoukkueet();
            k.Add(k2[0]);
            k.Add(k2[1]);
            // The list is bound before its change handler is attached further down, so whatever
            // selection the binding itself makes does not run Joukkuelista_SelectedValueChanged.
            Joukkuelista.DataSource = k;

            Tasa5.Click += Tasa5_Click;
            Tasa4.Click += Tasa4_Click;
            Tasa3.Click += Tasa3_Click;
            Ylivoima5.Click += Ylivoima5_Click;
            Ylivoima4.Click += Ylivoima4_Click;
            Alivoima4.Click += Alivoima4_Click;
            Alivoima3.Click += Alivoima3_Click;

            // The position menus below all raise SelectedValueChanged into handlers that copy the
            // picked player into the active situation of Koksu.
            Nappi_Arvot.Click += Nappi_Arvot_Click;
            Nappi_Arvot2.Click += Nappi_Arvot_Click;
            LWmenu1.SelectedValueChanged += LWmenu1_SelectedValueChanged;
            LWmenu2.SelectedValueChanged += LWmenu2_SelectedValueChanged;
            LWmenu3.SelectedValueChanged += LWmenu3_SelectedValueChanged;
            LWmenu4.SelectedValueChanged += LWmenu4_SelectedValueChanged;
            LWmenu5.SelectedValueChanged += LWmenu5_SelectedValueChanged;

            RDmenu1.SelectedValueChanged += RDmenu1_SelectedValueChanged;
            RDmenu2.SelectedValueChanged += RDmenu2_SelectedValueChanged;
            RDmenu3.SelectedValueChanged += RDmenu3_SelectedValueChanged;
            RDmenu4.SelectedValueChanged += RDmenu4_SelectedValueChanged;
            RDmenu5.SelectedValueChanged += RDmenu5_SelectedValueChanged;
            LDmenu1.SelectedValueChanged += LDmenu1_SelectedValueChanged;
            LDmenu2.SelectedValueChanged += LDmenu2_SelectedValueChanged;
            LDmenu3.SelectedValueChanged += LDmenu3_SelectedValueChanged;
            LDmenu4.SelectedValueChanged += LDmenu4_SelectedValueChanged;
            LDmenu5.SelectedValueChanged += LDmenu5_SelectedValueChanged;

            RWmenu1.SelectedValueChanged += RWmenu1_SelectedValueChanged;
            RWmenu2.SelectedValueChanged += RWmenu2_SelectedValueChanged;
            RWmenu3.SelectedValueChanged += RWmenu3_SelectedValueChanged;
            RWmenu4.SelectedValueChanged += RWmenu4_SelectedValueChanged;
            RWmenu5.SelectedValueChanged += RWmenu5_SelectedValueChanged;
            Cmenu1.SelectedValueChanged += Cmenu1_SelectedValueChanged;
            Cmenu2.SelectedValueChanged += Cmenu2_SelectedValueChanged;
            Cmenu3.SelectedValueChanged += Cmenu3_SelectedValueChanged;
            Cmenu4.SelectedValueChanged += Cmenu4_SelectedValueChanged;
            Cmenu5.SelectedValueChanged += Cmenu5_SelectedValueChanged;

            // Roster changes reach PelaajaLista_Click both through SelectedValueChanged and
            // through Click, so keyboard and mouse changes are handled alike.
            Joukkuelista.SelectedValueChanged += Joukkuelista_SelectedValueChanged;
            PelaajaLista.SelectedValueChanged += PelaajaLista_SelectedValueChanged;
            PelaajaLista.Click += PelaajaLista_Click;
            // Switching to the line editor tab rebuilds the menus for the current situation and
            // saves.
            Valisivut.SelectedIndexChanged += Valisivut_SelectedIndexChanged;

            // In Tasa4, Tasa3, Ylivoima4, Alivoima4 and Alivoima3 the LW, C and RW flags of all
            // five lines start true. Those situations disable the forward checkboxes through
            // MuutaVaarienPaikkojenRuksit(false), so the flags stay set and the forward menus
            // there accept every forward. Tasa5 and Ylivoima5 keep their flags as a new
            // Kokoonpanot creates them and are the only situations where the user can toggle them.
            LaitaVaaranPaikanRuksit(Koksu.Tasa4);
            LaitaVaaranPaikanRuksit(Koksu.Tasa3);
            LaitaVaaranPaikanRuksit(Koksu.Ylivoima4);
            LaitaVaaranPaikanRuksit(Koksu.Alivoima4);
            LaitaVaaranPaikanRuksit(Koksu.Alivoima3);
            // The editor starts on the Tasa5 situation.
            Tasa5.Select();
            Tasa5.Checked = true;

            // Each flag checkbox has its own click handler that toggles one flag of one line in
            // Koksu and then rebuilds the menus.
            LWvaara1.Click += LWvaara1_Click;
            LWvaara2.Click += LWvaara2_Click;
            LWvaara3.Click += LWvaara3_Click;
            LWvaara4.Click += LWvaara4_Click;
            LWvaara5.Click += LWvaara5_Click;
            Cvaara1.Click += Cvaara1_Click;
            Cvaara2.Click += Cvaara2_Click;
            Cvaara3.Click += Cvaara3_Click;
            Cvaara4.Click += Cvaara4_Click;
            Cvaara5.Click += Cvaara5_Click;
            RWvaara1.Click += RWvaara1_Click;
            RWvaara2.Click += RWvaara2_Click;
            RWvaara3.Click += RWvaara3_Click;
            RWvaara4.Click += RWvaara4_Click;
            RWvaara5.Click += RWvaara5_Click;
            LDvaara1.Click += LDvaara1_Click;
            LDvaara2.Click += LDvaara2_Click;
            LDvaara3.Click += LDvaara3_Click;
            LDvaara4.Click += LDvaara4_Click;
            LDvaara5.Click += LDvaara5_Click;
            RDvaara1.Click += RDvaara1_Click;
            RDvaara2.Click += RDvaara2_Click;
            RDvaara3.Click += RDvaara3_Click;
            RDvaara4.Click += RDvaara4_Click;
            RDvaara5.Click += RDvaara5_Click;

            // Sixth-player, goalie and name changes are written into Koksu or into the visibility
            // of the editor as soon as they happen.
            KuudesPelaaja1.SelectedValueChanged += KuudesPelaaja1_SelectedValueChanged;
            KuudesPelaaja2.SelectedValueChanged += KuudesPelaaja2_SelectedValueChanged;
            KuudesPelaaja3.SelectedValueChanged += KuudesPelaaja3_SelectedValueChanged;
            Maalivahti1.SelectedValueChanged += Maalivahti1_SelectedValueChanged;
            Maalivahti2.SelectedValueChanged += Maalivahti2_SelectedValueChanged;
            Maalivahti3.SelectedValueChanged += Maalivahti3_SelectedValueChanged;
            KoksunNimi.TextChanged += KoksunNimi_TextChanged;

            // Lopeta saves and closes; Lataa replaces Koksu with a lineup read from a file.
            Lopeta.Click += Lopeta_Click;
            Lataa.Click += Lataa_Click;
        }



        #region Tapahtumakäsittelijät

        /// <summary>
        /// Opens the Arvot dialog modally with its team menu set one position after this form's
        /// team index; for example team index 0 here selects index 1 there.
        /// </summary>
        private void Nappi_Arvot_Click(object sender, EventArgs e)
        {
            Arvot f = new Arvot();
            f.Menu_Joukkueet.SelectedIndex = Joukkuelista.SelectedIndex + 1;
            f.ShowDialog();
        }

        /// <summary>
        /// Saves, then disposes the form. A failed save only shows its message dialog inside
        /// Tallenna, so the form is disposed whether the save worked or not.
        /// </summary>
        private void Lopeta_Click(object sender, EventArgs e)
        {
            Tallenna();
            Dispose();
        }

        /// <summary>
        /// Loads a saved lineup of the selected team and rebuilds both tabs from it. Only files
        /// ending in the team's short name plus .xml are offered; the lineup name is cut from the
        /// chosen file name, roster checks and sixth-player menus are reset, the XML is
        /// deserialized and converted against this team's roster and the goalie list, and then
        /// roster checks, sixth players, goalies, position menus and counters are restored from the
        /// new Koksu. Cancelling the dialog changes nothing.
        /// </summary>
        private void Lataa_Click(object sender, EventArgs e)
        {
            // A team must be selected, because the cast result is dereferenced at once to read its
            // short name.
            Joukkue tamaJoukkue = (Joukkue)Joukkuelista.SelectedItem;
            string tamaNimi = tamaJoukkue.Lyhytnimi;
            OpenFileDialog of = new OpenFileDialog();
            of.DefaultExt = tamaNimi + ".xml";
            // The filter shows only files whose name ends with the team's short name; for a short
            // name ABC the pattern is *.ABC.xml, the same ending Tallenna writes.
            string tamaFiltteri = "Joukkueen kokoonpanot (*." + tamaNimi + ".xml) |*." + tamaNimi + ".xml";
            of.Filter = tamaFiltteri;
            // Opens in the same folder that Tallenna writes to.
            of.InitialDirectory = path + "\\Kokoonpanot";

            DialogResult result = of.ShowDialog();
            if (result == DialogResult.OK)
            {
                string tiedostonimi = of.FileName;
                // Keeps the part after the last backslash, then drops the dot, the short name and
                // .xml, which is 5 plus the short name length characters; Perus.ABC.xml has 13
                // characters, 13 - 5 - 3 = 5, leaving Perus.
                string tama = tiedostonimi.Substring(tiedostonimi.LastIndexOf("\\") + 1);
                tama = tama.Substring(0, tama.Length - 5 - tamaNimi.Length);
                // Setting the name raises KoksunNimi_TextChanged, which shows the tabs and the
                // save-and-close button when the cut name is not empty.
                KoksunNimi.Text = tama;

                // Every roster check is cleared and every roster player is taken out of the three
                // sixth-player menus before the file's players are put back below.
                for (int i = 0; i < PelaajaLista.Items.Count; i++)
                {
                    PelaajaLista.SetItemChecked(i, false);
                    Player tamaPelaaja = (Player)PelaajaLista.Items[i];
                    KuudesPelaaja1.Items.Remove(tamaPelaaja);
                    KuudesPelaaja2.Items.Remove(tamaPelaaja);
                    KuudesPelaaja3.Items.Remove(tamaPelaaja);
                }
                // Clears the goalie choices; any handler this runs writes into the old Koksu,
                // which is replaced a few steps later anyway.
                Maalivahti1.SelectedIndex = -1;
                Maalivahti2.SelectedIndex = -1;
                Maalivahti3.SelectedIndex = -1;


                // The reader refuses DTDs and resolves no external resources, and the root element
                // must match Tallennuskokoonpanot for the cast to succeed.
                XmlSerializer deserialisoiXML = new XmlSerializer(typeof(Tallennuskokoonpanot));
                StreamReader reader = new StreamReader(of.FileName);
                XmlReaderSettings asetukset = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                Tallennuskokoonpanot k = (Tallennuskokoonpanot)deserialisoiXML.Deserialize(XmlReader.Create(reader, asetukset));

                // The converter gets every roster player of this team, checked or not, together
                // with the full goalie list, and builds the new Koksu from the file data and these
                // lists.
                ArrayList z = new ArrayList();
                for (int i = 0; i < PelaajaLista.Items.Count; i++) { z.Add((Player)PelaajaLista.Items[i]); }
                Koksu = Tiedostofunktiot.TallennuskokoonpanotToKokoonpanot(k, z, Maalivahdit);

                // Re-checks the roster players that the loaded lineup contains and offers them
                // again in all three sixth-player menus. SetItemChecked does not go through
                // PelaajaLista_Click, so Koksu.Pelaajat is taken from the file rather than rebuilt
                // from the checks.
                for (int i = 0; i < PelaajaLista.Items.Count; i++)
                {
                    Player tamaPelaaja = (Player)PelaajaLista.Items[i];
                    if (Koksu.Pelaajat.Contains(tamaPelaaja))
                    {
                        PelaajaLista.SetItemChecked(i, true);
                        KuudesPelaaja1.Items.Add(tamaPelaaja);
                        KuudesPelaaja2.Items.Add(tamaPelaaja);
                        KuudesPelaaja3.Items.Add(tamaPelaaja);
                    }
                }
                // A selection that changes a menu runs its handler, which writes the same object
                // back into Koksu; the sixth-player handler also redraws the card for that player.
                KuudesPelaaja1.SelectedItem = Koksu.KuudesPelaaja1;
                KuudesPelaaja2.SelectedItem = Koksu.KuudesPelaaja2;
                KuudesPelaaja3.SelectedItem = Koksu.KuudesPelaaja3;
                Maalivahti1.SelectedItem = Koksu.AloittavaMaalivahti;
                Maalivahti2.SelectedItem = Koksu.VaraMaalivahti;
                // The third goalie is restored only for teams whose Jarjestysluku() is above 90,
                // the same teams for which the third goalie menu is shown.
                if (tamaJoukkue.Jarjestysluku() > 90)
                {
                    Maalivahti3.SelectedItem = Koksu.KolmasMaalivahti;
                }

                reader.Close();
                // Fills the position menus of the current situation from the newly checked roster,
                // then selects the loaded players in them and saves.
                LisaaKaikkiPelaajatMenuihin();
                ValitutMenuihin();

                // A player with several forward positions adds to each of LWLkm, RWLkm and CLkm
                // but only once to HyokkaajiaLkm; for example an LW/C player gives LW +1, C +1 and
                // forwards +1, while an LD/RD player adds 1 to PuolustajiaLkm.
                int LWLkm = 0;
                int RWLkm = 0;
                int CLkm = 0;
                int HyokkaajiaLkm = 0;
                int PuolustajiaLkm = 0;
                for (int i = 0; i < PelaajaLista.CheckedItems.Count; i++)
                {
                    Player tamaPelaaja = (Player)PelaajaLista.CheckedItems[i];
                    if (tamaPelaaja.LW()) { LWLkm = LWLkm + 1; }
                    if (tamaPelaaja.RW()) { RWLkm = RWLkm + 1; }
                    if (tamaPelaaja.C())
                    {
                        CLkm = CLkm + 1;
                    }
                    if ((tamaPelaaja.LW()) || (tamaPelaaja.C()) || (tamaPelaaja.RW())) { HyokkaajiaLkm = HyokkaajiaLkm + 1; }
                    if ((tamaPelaaja.LD()) || (tamaPelaaja.RD())) { PuolustajiaLkm = PuolustajiaLkm + 1; }
                }

                // KenttaPelaajiaOn is simply the number of checked players, so it need not equal
                // forwards plus defencemen when a player counts in both or in neither.
                KenttaPelaajiaOn.Text = PelaajaLista.CheckedItems.Count.ToString();
                LWOn.Text = LWLkm.ToString();
                COn.Text = CLkm.ToString();
                RWOn.Text = RWLkm.ToString();
                PuolustajiaOn.Text = PuolustajiaLkm.ToString();
                HyokkaajiaOn.Text = HyokkaajiaLkm.ToString();
            }
        }

        /// <summary>
        /// Writes Koksu as XML to the Kokoonpanot folder, named from the lineup name and the team's
        /// short name, replacing any file of that name. Nothing happens while Joukkuelista is
        /// disabled. Any failure, including a name containing a slash, ends in the same dialog
        /// asking the user to check the name, so a write error and a bad name look alike to the
        /// user.
        /// </summary>
        private void Tallenna()
        {
            if (Joukkuelista.Enabled)
            {
                try
                {
                    // A slash would act as a folder separator inside the file path, so it is sent
                    // straight to the error dialog.
                    if (KoksunNimi.Text.Contains("/")) { throw new Exception(); }
                    XmlSerializer serialisoiXML = new XmlSerializer(typeof(Tallennuskokoonpanot));
                    Joukkue tamaJoukkue = (Joukkue)Joukkuelista.SelectedItem;
                    StreamWriter writer = new StreamWriter(path + "\\Kokoonpanot\\" + KoksunNimi.Text + "." + tamaJoukkue.Lyhytnimi + ".xml");
                    // Koksu is converted to its serializable Tallennuskokoonpanot form before
                    // writing, which is the type Lataa_Click deserializes.
                    serialisoiXML.Serialize(writer, Tiedostofunktiot.KokoonpanotToTallennuskokoonpanot(Koksu));
                    writer.Close();
                }
                catch (Exception)
                {
                    // The dialog is disposed only when it returns OK.
                    ValitusOK Virheilmoitus = new ValitusOK("Tarkista nimi", "Nyt siellä on varmaan jotain kiellettyjä merkkejä kokoonpanon nimessä");
                    Virheilmoitus.ShowDialog();
                    if (Virheilmoitus.DialogResult == DialogResult.OK)
                    {
                        Virheilmoitus.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the tabs and the save-and-close button only while the lineup name has text, so the
        /// editor and the save button are out of reach while the name is empty.
        /// </summary>
        private void KoksunNimi_TextChanged(object sender, EventArgs e)
        {
            if (KoksunNimi.Text.Length > 0)
            {
                Valisivut.Visible = true;
                Lopeta.Visible = true;
            }
            else
            {
                Valisivut.Visible = false;
                Lopeta.Visible = false;
            }
        }

        /// <summary>
        /// Stores the chosen first sixth player in Koksu and shows that player's card. With no
        /// selection Koksu gets an empty Player object rather than null, so later code always finds
        /// an object in that field.
        /// </summary>
        private void KuudesPelaaja1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (KuudesPelaaja1.SelectedIndex != -1)
            {
                Koksu.KuudesPelaaja1 = (Player)KuudesPelaaja1.SelectedItem;
                Korttimuutos((Player)KuudesPelaaja1.SelectedItem);
            }
            else
            {
                Koksu.KuudesPelaaja1 = new Player();
            }
        }

        /// <summary>
        /// Same rule for the second sixth-player slot: a selection is stored and shown on the card,
        /// no selection stores an empty Player.
        /// </summary>
        private void KuudesPelaaja2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (KuudesPelaaja2.SelectedIndex != -1)
            {
                Koksu.KuudesPelaaja2 = (Player)KuudesPelaaja2.SelectedItem;
                Korttimuutos((Player)KuudesPelaaja2.SelectedItem);
            }
            else
            {
                Koksu.KuudesPelaaja2 = new Player();
            }
        }

        /// <summary>
        /// Same rule for the third sixth-player slot.
        /// </summary>
        private void KuudesPelaaja3_SelectedValueChanged(object sender, EventArgs e)
        {
            if (KuudesPelaaja3.SelectedIndex != -1)
            {
                Koksu.KuudesPelaaja3 = (Player)KuudesPelaaja3.SelectedItem;
                Korttimuutos((Player)KuudesPelaaja3.SelectedItem);
            }
            else
            {
                Koksu.KuudesPelaaja3 = new Player();
            }
        }

        /// <summary>
        /// Stores the starting goalie; with no selection the cast gives null and
        /// Koksu.AloittavaMaalivahti becomes null.
        /// </summary>
        private void Maalivahti1_SelectedValueChanged(object sender, EventArgs e)
        {
            Koksu.AloittavaMaalivahti = (Goalie)Maalivahti1.SelectedItem;
        }

        /// <summary>
        /// Stores the backup goalie, null when nothing is selected.
        /// </summary>
        private void Maalivahti2_SelectedValueChanged(object sender, EventArgs e)
        {
            Koksu.VaraMaalivahti = (Goalie)Maalivahti2.SelectedItem;
        }

        /// <summary>
        /// Stores the third goalie, null when nothing is selected.
        /// </summary>
        private void Maalivahti3_SelectedValueChanged(object sender, EventArgs e)
        {
            Koksu.KolmasMaalivahti = (Goalie)Maalivahti3.SelectedItem;
        }

        private void LWvaara1_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta1.LWvaara = (!(Koksu.Tasa5.Kentta1.LWvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta1.LWvaara = (!(Koksu.Ylivoima5.Kentta1.LWvaara));
                }
            }
            // Rebuild first, then reselect: ValitutMenuihin can select only players the rebuild
            // has put back into the menus, and it also saves.
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void LWvaara2_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta2.LWvaara = (!(Koksu.Tasa5.Kentta2.LWvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta2.LWvaara = (!(Koksu.Ylivoima5.Kentta2.LWvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void LWvaara3_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta3.LWvaara = (!(Koksu.Tasa5.Kentta3.LWvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta3.LWvaara = (!(Koksu.Ylivoima5.Kentta3.LWvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void LWvaara4_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta4.LWvaara = (!(Koksu.Tasa5.Kentta4.LWvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta4.LWvaara = (!(Koksu.Ylivoima5.Kentta4.LWvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void LWvaara5_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta5.LWvaara = (!(Koksu.Tasa5.Kentta5.LWvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta5.LWvaara = (!(Koksu.Ylivoima5.Kentta5.LWvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void Cvaara1_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta1.Cvaara = (!(Koksu.Tasa5.Kentta1.Cvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta1.Cvaara = (!(Koksu.Ylivoima5.Kentta1.Cvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void Cvaara2_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta2.Cvaara = (!(Koksu.Tasa5.Kentta2.Cvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta2.Cvaara = (!(Koksu.Ylivoima5.Kentta2.Cvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void Cvaara3_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta3.Cvaara = (!(Koksu.Tasa5.Kentta3.Cvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta3.Cvaara = (!(Koksu.Ylivoima5.Kentta3.Cvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void Cvaara4_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta4.Cvaara = (!(Koksu.Tasa5.Kentta4.Cvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta4.Cvaara = (!(Koksu.Ylivoima5.Kentta4.Cvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void Cvaara5_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta5.Cvaara = (!(Koksu.Tasa5.Kentta5.Cvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta5.Cvaara = (!(Koksu.Ylivoima5.Kentta5.Cvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void RWvaara1_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta1.RWvaara = (!(Koksu.Tasa5.Kentta1.RWvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta1.RWvaara = (!(Koksu.Ylivoima5.Kentta1.RWvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void RWvaara2_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta2.RWvaara = (!(Koksu.Tasa5.Kentta2.RWvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta2.RWvaara = (!(Koksu.Ylivoima5.Kentta2.RWvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void RWvaara3_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta3.RWvaara = (!(Koksu.Tasa5.Kentta3.RWvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta3.RWvaara = (!(Koksu.Ylivoima5.Kentta3.RWvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void RWvaara4_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta4.RWvaara = (!(Koksu.Tasa5.Kentta4.RWvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta4.RWvaara = (!(Koksu.Ylivoima5.Kentta4.RWvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void RWvaara5_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta5.RWvaara = (!(Koksu.Tasa5.Kentta5.RWvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta5.RWvaara = (!(Koksu.Ylivoima5.Kentta5.RWvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void LDvaara1_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta1.LDvaara = (!(Koksu.Tasa5.Kentta1.LDvaara));
                }
                else if ((Tasa4.Checked))
                {
                    Koksu.Tasa4.Kentta1.LDvaara = (!(Koksu.Tasa4.Kentta1.LDvaara));
                }
                else if ((Tasa3.Checked))
                {
                    Koksu.Tasa3.Kentta1.LDvaara = (!(Koksu.Tasa3.Kentta1.LDvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta1.LDvaara = (!(Koksu.Ylivoima5.Kentta1.LDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta1.LDvaara = (!(Koksu.Ylivoima4.Kentta1.LDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta1.LDvaara = (!(Koksu.Ylivoima4.Kentta1.LDvaara));
                }
                else if ((Alivoima4.Checked))
                {
                    Koksu.Alivoima4.Kentta1.LDvaara = (!(Koksu.Alivoima4.Kentta1.LDvaara));
                }
                else if ((Alivoima3.Checked))
                {
                    Koksu.Alivoima3.Kentta1.LDvaara = (!(Koksu.Alivoima3.Kentta1.LDvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void LDvaara2_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta2.LDvaara = (!(Koksu.Tasa5.Kentta2.LDvaara));
                }
                else if ((Tasa4.Checked))
                {
                    Koksu.Tasa4.Kentta2.LDvaara = (!(Koksu.Tasa4.Kentta2.LDvaara));
                }
                else if ((Tasa3.Checked))
                {
                    Koksu.Tasa3.Kentta2.LDvaara = (!(Koksu.Tasa3.Kentta2.LDvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta2.LDvaara = (!(Koksu.Ylivoima5.Kentta2.LDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta2.LDvaara = (!(Koksu.Ylivoima4.Kentta2.LDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta2.LDvaara = (!(Koksu.Ylivoima4.Kentta2.LDvaara));
                }
                else if ((Alivoima4.Checked))
                {
                    Koksu.Alivoima4.Kentta2.LDvaara = (!(Koksu.Alivoima4.Kentta2.LDvaara));
                }
                else if ((Alivoima3.Checked))
                {
                    Koksu.Alivoima3.Kentta2.LDvaara = (!(Koksu.Alivoima3.Kentta2.LDvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void LDvaara3_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta3.LDvaara = (!(Koksu.Tasa5.Kentta3.LDvaara));
                }
                else if ((Tasa4.Checked))
                {
                    Koksu.Tasa4.Kentta3.LDvaara = (!(Koksu.Tasa4.Kentta3.LDvaara));
                }
                else if ((Tasa3.Checked))
                {
                    Koksu.Tasa3.Kentta3.LDvaara = (!(Koksu.Tasa3.Kentta3.LDvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta3.LDvaara = (!(Koksu.Ylivoima5.Kentta3.LDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta3.LDvaara = (!(Koksu.Ylivoima4.Kentta3.LDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta3.LDvaara = (!(Koksu.Ylivoima4.Kentta3.LDvaara));
                }
                else if ((Alivoima4.Checked))
                {
                    Koksu.Alivoima4.Kentta3.LDvaara = (!(Koksu.Alivoima4.Kentta3.LDvaara));
                }
                else if ((Alivoima3.Checked))
                {
                    Koksu.Alivoima3.Kentta3.LDvaara = (!(Koksu.Alivoima3.Kentta3.LDvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void LDvaara4_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta4.LDvaara = (!(Koksu.Tasa5.Kentta4.LDvaara));
                }
                else if ((Tasa4.Checked))
                {
                    Koksu.Tasa4.Kentta4.LDvaara = (!(Koksu.Tasa4.Kentta4.LDvaara));
                }
                else if ((Tasa3.Checked))
                {
                    Koksu.Tasa3.Kentta4.LDvaara = (!(Koksu.Tasa3.Kentta4.LDvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta4.LDvaara = (!(Koksu.Ylivoima5.Kentta4.LDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta4.LDvaara = (!(Koksu.Ylivoima4.Kentta4.LDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta4.LDvaara = (!(Koksu.Ylivoima4.Kentta4.LDvaara));
                }
                else if ((Alivoima4.Checked))
                {
                    Koksu.Alivoima4.Kentta4.LDvaara = (!(Koksu.Alivoima4.Kentta4.LDvaara));
                }
                else if ((Alivoima3.Checked))
                {
                    Koksu.Alivoima3.Kentta4.LDvaara = (!(Koksu.Alivoima3.Kentta4.LDvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void LDvaara5_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta5.LDvaara = (!(Koksu.Tasa5.Kentta5.LDvaara));
                }
                else if ((Tasa4.Checked))
                {
                    Koksu.Tasa4.Kentta5.LDvaara = (!(Koksu.Tasa4.Kentta5.LDvaara));
                }
                else if ((Tasa3.Checked))
                {
                    Koksu.Tasa3.Kentta5.LDvaara = (!(Koksu.Tasa3.Kentta5.LDvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta5.LDvaara = (!(Koksu.Ylivoima5.Kentta5.LDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta5.LDvaara = (!(Koksu.Ylivoima4.Kentta5.LDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta5.LDvaara = (!(Koksu.Ylivoima4.Kentta5.LDvaara));
                }
                else if ((Alivoima4.Checked))
                {
                    Koksu.Alivoima4.Kentta5.LDvaara = (!(Koksu.Alivoima4.Kentta5.LDvaara));
                }
                else if ((Alivoima3.Checked))
                {
                    Koksu.Alivoima3.Kentta5.LDvaara = (!(Koksu.Alivoima3.Kentta5.LDvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void RDvaara1_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta1.RDvaara = (!(Koksu.Tasa5.Kentta1.RDvaara));
                }
                else if ((Tasa4.Checked))
                {
                    Koksu.Tasa4.Kentta1.RDvaara = (!(Koksu.Tasa4.Kentta1.RDvaara));
                }
                else if ((Tasa3.Checked))
                {
                    Koksu.Tasa3.Kentta1.RDvaara = (!(Koksu.Tasa3.Kentta1.RDvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta1.RDvaara = (!(Koksu.Ylivoima5.Kentta1.RDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta1.RDvaara = (!(Koksu.Ylivoima4.Kentta1.RDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta1.RDvaara = (!(Koksu.Ylivoima4.Kentta1.RDvaara));
                }
                else if ((Alivoima4.Checked))
                {
                    Koksu.Alivoima4.Kentta1.RDvaara = (!(Koksu.Alivoima4.Kentta1.RDvaara));
                }
                else if ((Alivoima3.Checked))
                {
                    Koksu.Alivoima3.Kentta1.RDvaara = (!(Koksu.Alivoima3.Kentta1.RDvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void RDvaara2_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta2.RDvaara = (!(Koksu.Tasa5.Kentta2.RDvaara));
                }
                else if ((Tasa4.Checked))
                {
                    Koksu.Tasa4.Kentta2.RDvaara = (!(Koksu.Tasa4.Kentta2.RDvaara));
                }
                else if ((Tasa3.Checked))
                {
                    Koksu.Tasa3.Kentta2.RDvaara = (!(Koksu.Tasa3.Kentta2.RDvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta2.RDvaara = (!(Koksu.Ylivoima5.Kentta2.RDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta2.RDvaara = (!(Koksu.Ylivoima4.Kentta2.RDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta2.RDvaara = (!(Koksu.Ylivoima4.Kentta2.RDvaara));
                }
                else if ((Alivoima4.Checked))
                {
                    Koksu.Alivoima4.Kentta2.RDvaara = (!(Koksu.Alivoima4.Kentta2.RDvaara));
                }
                else if ((Alivoima3.Checked))
                {
                    Koksu.Alivoima3.Kentta2.RDvaara = (!(Koksu.Alivoima3.Kentta2.RDvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void RDvaara3_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta3.RDvaara = (!(Koksu.Tasa5.Kentta3.RDvaara));
                }
                else if ((Tasa4.Checked))
                {
                    Koksu.Tasa4.Kentta3.RDvaara = (!(Koksu.Tasa4.Kentta3.RDvaara));
                }
                else if ((Tasa3.Checked))
                {
                    Koksu.Tasa3.Kentta3.RDvaara = (!(Koksu.Tasa3.Kentta3.RDvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta3.RDvaara = (!(Koksu.Ylivoima5.Kentta3.RDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta3.RDvaara = (!(Koksu.Ylivoima4.Kentta3.RDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta3.RDvaara = (!(Koksu.Ylivoima4.Kentta3.RDvaara));
                }
                else if ((Alivoima4.Checked))
                {
                    Koksu.Alivoima4.Kentta3.RDvaara = (!(Koksu.Alivoima4.Kentta3.RDvaara));
                }
                else if ((Alivoima3.Checked))
                {
                    Koksu.Alivoima3.Kentta3.RDvaara = (!(Koksu.Alivoima3.Kentta3.RDvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void RDvaara4_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta4.RDvaara = (!(Koksu.Tasa5.Kentta4.RDvaara));
                }
                else if ((Tasa4.Checked))
                {
                    Koksu.Tasa4.Kentta4.RDvaara = (!(Koksu.Tasa4.Kentta4.RDvaara));
                }
                else if ((Tasa3.Checked))
                {
                    Koksu.Tasa3.Kentta4.RDvaara = (!(Koksu.Tasa3.Kentta4.RDvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta4.RDvaara = (!(Koksu.Ylivoima5.Kentta4.RDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta4.RDvaara = (!(Koksu.Ylivoima4.Kentta4.RDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta4.RDvaara = (!(Koksu.Ylivoima4.Kentta4.RDvaara));
                }
                else if ((Alivoima4.Checked))
                {
                    Koksu.Alivoima4.Kentta4.RDvaara = (!(Koksu.Alivoima4.Kentta4.RDvaara));
                }
                else if ((Alivoima3.Checked))
                {
                    Koksu.Alivoima3.Kentta4.RDvaara = (!(Koksu.Alivoima3.Kentta4.RDvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        private void RDvaara5_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit == true)
            {
                if ((Tasa5.Checked))
                {
                    Koksu.Tasa5.Kentta5.RDvaara = (!(Koksu.Tasa5.Kentta5.RDvaara));
                }
                else if ((Tasa4.Checked))
                {
                    Koksu.Tasa4.Kentta5.RDvaara = (!(Koksu.Tasa4.Kentta5.RDvaara));
                }
                else if ((Tasa3.Checked))
                {
                    Koksu.Tasa3.Kentta5.RDvaara = (!(Koksu.Tasa3.Kentta5.RDvaara));
                }
                else if ((Ylivoima5.Checked))
                {
                    Koksu.Ylivoima5.Kentta5.RDvaara = (!(Koksu.Ylivoima5.Kentta5.RDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta5.RDvaara = (!(Koksu.Ylivoima4.Kentta5.RDvaara));
                }
                else if ((Ylivoima4.Checked))
                {
                    Koksu.Ylivoima4.Kentta5.RDvaara = (!(Koksu.Ylivoima4.Kentta5.RDvaara));
                }
                else if ((Alivoima4.Checked))
                {
                    Koksu.Alivoima4.Kentta5.RDvaara = (!(Koksu.Alivoima4.Kentta5.RDvaara));
                }
                else if ((Alivoima3.Checked))
                {
                    Koksu.Alivoima3.Kentta5.RDvaara = (!(Koksu.Alivoima3.Kentta5.RDvaara));
                }
            }
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        #endregion

        #region Funktiot



        /// <summary>
        /// Sets the forward flags on all five lines of one situation.
        /// </summary>
        private void LaitaVaaranPaikanRuksit(Ketjut KysKetjut)
        {
            LaitaVaaranPaikanRuksit(KysKetjut.Kentta1);
            LaitaVaaranPaikanRuksit(KysKetjut.Kentta2);
            LaitaVaaranPaikanRuksit(KysKetjut.Kentta3);
            LaitaVaaranPaikanRuksit(KysKetjut.Kentta4);
            LaitaVaaranPaikanRuksit(KysKetjut.Kentta5);
        }

        /// <summary>
        /// Sets the LW, C and RW flags of one line to true and leaves the LD and RD flags as they
        /// are.
        /// </summary>
        private void LaitaVaaranPaikanRuksit(Kentallinen KysKentallinen)
        {
            KysKentallinen.LWvaara = true;
            KysKentallinen.Cvaara = true;
            KysKentallinen.RWvaara = true;
        }

        /// <summary>
        /// Offers one player to all 25 position menus, pairing each menu with the flag of the same
        /// line and position in the given situation.
        /// </summary>
        private void LisaaKaikkiPelaajatMenuihinApuFunktio(Ketjut KysKetju, Player Pelaaja)
        {
            LisaaPelaajaMenuun(LWmenu1, Paikka.LW, KysKetju.Kentta1.LWvaara, Pelaaja);
            LisaaPelaajaMenuun(LWmenu2, Paikka.LW, KysKetju.Kentta2.LWvaara, Pelaaja);
            LisaaPelaajaMenuun(LWmenu3, Paikka.LW, KysKetju.Kentta3.LWvaara, Pelaaja);
            LisaaPelaajaMenuun(LWmenu4, Paikka.LW, KysKetju.Kentta4.LWvaara, Pelaaja);
            LisaaPelaajaMenuun(LWmenu5, Paikka.LW, KysKetju.Kentta5.LWvaara, Pelaaja);
            LisaaPelaajaMenuun(Cmenu1, Paikka.C, KysKetju.Kentta1.Cvaara, Pelaaja);
            LisaaPelaajaMenuun(Cmenu2, Paikka.C, KysKetju.Kentta2.Cvaara, Pelaaja);
            LisaaPelaajaMenuun(Cmenu3, Paikka.C, KysKetju.Kentta3.Cvaara, Pelaaja);
            LisaaPelaajaMenuun(Cmenu4, Paikka.C, KysKetju.Kentta4.Cvaara, Pelaaja);
            LisaaPelaajaMenuun(Cmenu5, Paikka.C, KysKetju.Kentta5.Cvaara, Pelaaja);
            LisaaPelaajaMenuun(RWmenu1, Paikka.RW, KysKetju.Kentta1.RWvaara, Pelaaja);
            LisaaPelaajaMenuun(RWmenu2, Paikka.RW, KysKetju.Kentta2.RWvaara, Pelaaja);
            LisaaPelaajaMenuun(RWmenu3, Paikka.RW, KysKetju.Kentta3.RWvaara, Pelaaja);
            LisaaPelaajaMenuun(RWmenu4, Paikka.RW, KysKetju.Kentta4.RWvaara, Pelaaja);
            LisaaPelaajaMenuun(RWmenu5, Paikka.RW, KysKetju.Kentta5.RWvaara, Pelaaja);
            LisaaPelaajaMenuun(LDmenu1, Paikka.LD, KysKetju.Kentta1.LDvaara, Pelaaja);
            LisaaPelaajaMenuun(LDmenu2, Paikka.LD, KysKetju.Kentta2.LDvaara, Pelaaja);
            LisaaPelaajaMenuun(LDmenu3, Paikka.LD, KysKetju.Kentta3.LDvaara, Pelaaja);
            LisaaPelaajaMenuun(LDmenu4, Paikka.LD, KysKetju.Kentta4.LDvaara, Pelaaja);
            LisaaPelaajaMenuun(LDmenu5, Paikka.LD, KysKetju.Kentta5.LDvaara, Pelaaja);
            LisaaPelaajaMenuun(RDmenu1, Paikka.RD, KysKetju.Kentta1.RDvaara, Pelaaja);
            LisaaPelaajaMenuun(RDmenu2, Paikka.RD, KysKetju.Kentta2.RDvaara, Pelaaja);
            LisaaPelaajaMenuun(RDmenu3, Paikka.RD, KysKetju.Kentta3.RDvaara, Pelaaja);
            LisaaPelaajaMenuun(RDmenu4, Paikka.RD, KysKetju.Kentta4.RDvaara, Pelaaja);
            LisaaPelaajaMenuun(RDmenu5, Paikka.RD, KysKetju.Kentta5.RDvaara, Pelaaja);
        }

        /// <summary>
        /// Empties all 25 position menus and refills them from the checked roster for the checked
        /// situation. The clearing drops every selection, so callers follow it with ValitutMenuihin
        /// to select Koksu's players again. With no checked players the menus stay empty.
        /// </summary>
        private void LisaaKaikkiPelaajatMenuihin()
        {
            LWmenu1.Items.Clear();
            LWmenu2.Items.Clear();
            LWmenu3.Items.Clear();
            LWmenu4.Items.Clear();
            LWmenu5.Items.Clear();
            Cmenu1.Items.Clear();
            Cmenu2.Items.Clear();
            Cmenu3.Items.Clear();
            Cmenu4.Items.Clear();
            Cmenu5.Items.Clear();
            RWmenu1.Items.Clear();
            RWmenu2.Items.Clear();
            RWmenu3.Items.Clear();
            RWmenu4.Items.Clear();
            RWmenu5.Items.Clear();
            LDmenu1.Items.Clear();
            LDmenu2.Items.Clear();
            LDmenu3.Items.Clear();
            LDmenu4.Items.Clear();
            LDmenu5.Items.Clear();
            RDmenu1.Items.Clear();
            RDmenu2.Items.Clear();
            RDmenu3.Items.Clear();
            RDmenu4.Items.Clear();
            RDmenu5.Items.Clear();

            // Each checked player is offered once to every menu; LisaaPelaajaMenuun skips a player
            // already present, so no duplicates appear.
            for (int i = 0; i < PelaajaLista.CheckedItems.Count; i++)
            {
                Player tamaPelaaja = (Player)PelaajaLista.CheckedItems[i];
                // The situation is tested again for each player but is the same for all of them;
                // the first checked radio button in the fixed order wins.
                if (Tasa5.Checked) { LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Tasa5, tamaPelaaja); }
                else if (Tasa4.Checked) { LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Tasa4, tamaPelaaja); }
                else if (Tasa3.Checked) { LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Tasa3, tamaPelaaja); }
                else if (Ylivoima5.Checked) { LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Ylivoima5, tamaPelaaja); }
                else if (Ylivoima4.Checked) { LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Ylivoima4, tamaPelaaja); }
                else if (Alivoima4.Checked) { LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Alivoima4, tamaPelaaja); }
                else if (Alivoima3.Checked) { LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Alivoima3, tamaPelaaja); }
            }
        }

        /// <summary>
        /// Only the switch to the line editor page acts; going back to the roster page does
        /// nothing.
        /// </summary>
        private void Valisivut_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Valisivut.SelectedIndex == 1)
            {
                LisaaKaikkiPelaajatMenuihin();
                ValitutMenuihin();
                Tallenna();
            }
        }

        /// <summary>
        /// Shows the checked situation's stored lineup: selects each position's player in its menu,
        /// fills the info and playing-time boxes from the stored players, sets the flag checkboxes
        /// from the stored flags, and saves. If no situation is checked, an empty Ketjut is shown
        /// instead.
        /// </summary>
        private void ValitutMenuihin()
        {
            Ketjut kokoonpano = new Ketjut();
            if (Tasa5.Checked) { kokoonpano = Koksu.Tasa5; }
            else if (Tasa4.Checked) { kokoonpano = Koksu.Tasa4; }
            else if (Tasa3.Checked) { kokoonpano = Koksu.Tasa3; }
            else if (Ylivoima5.Checked) { kokoonpano = Koksu.Ylivoima5; }
            else if (Ylivoima4.Checked) { kokoonpano = Koksu.Ylivoima4; }
            else if (Alivoima4.Checked) { kokoonpano = Koksu.Alivoima4; }
            else if (Alivoima3.Checked) { kokoonpano = Koksu.Alivoima3; }

            // Each assignment that changes a menu's selection runs that menu's handler, which
            // writes the same player back into the checked situation of Koksu.
            LWmenu1.SelectedItem = kokoonpano.Kentta1.LW;
            LWmenu2.SelectedItem = kokoonpano.Kentta2.LW;
            LWmenu3.SelectedItem = kokoonpano.Kentta3.LW;
            LWmenu4.SelectedItem = kokoonpano.Kentta4.LW;
            LWmenu5.SelectedItem = kokoonpano.Kentta5.LW;
            Cmenu1.SelectedItem = kokoonpano.Kentta1.C;
            Cmenu2.SelectedItem = kokoonpano.Kentta2.C;
            Cmenu3.SelectedItem = kokoonpano.Kentta3.C;
            Cmenu4.SelectedItem = kokoonpano.Kentta4.C;
            Cmenu5.SelectedItem = kokoonpano.Kentta5.C;
            RWmenu1.SelectedItem = kokoonpano.Kentta1.RW;
            RWmenu2.SelectedItem = kokoonpano.Kentta2.RW;
            RWmenu3.SelectedItem = kokoonpano.Kentta3.RW;
            RWmenu4.SelectedItem = kokoonpano.Kentta4.RW;
            RWmenu5.SelectedItem = kokoonpano.Kentta5.RW;
            LDmenu1.SelectedItem = kokoonpano.Kentta1.LD;
            LDmenu2.SelectedItem = kokoonpano.Kentta2.LD;
            LDmenu3.SelectedItem = kokoonpano.Kentta3.LD;
            LDmenu4.SelectedItem = kokoonpano.Kentta4.LD;
            LDmenu5.SelectedItem = kokoonpano.Kentta5.LD;
            RDmenu1.SelectedItem = kokoonpano.Kentta1.RD;
            RDmenu2.SelectedItem = kokoonpano.Kentta2.RD;
            RDmenu3.SelectedItem = kokoonpano.Kentta3.RD;
            RDmenu4.SelectedItem = kokoonpano.Kentta4.RD;
            RDmenu5.SelectedItem = kokoonpano.Kentta5.RD;

            // The info and playing-time boxes are filled from the stored lineup itself rather than
            // from the menus' selections.
            LWinfo1.Text = kokoonpano.Kentta1.LW.Arvorivi;
            LWlisa1.Text = kokoonpano.Kentta1.LW.Tilasto.PelaajanPeliAika().Teksti();
            LWinfo2.Text = kokoonpano.Kentta2.LW.Arvorivi;
            LWlisa2.Text = kokoonpano.Kentta2.LW.Tilasto.PelaajanPeliAika().Teksti();
            LWinfo3.Text = kokoonpano.Kentta3.LW.Arvorivi;
            LWlisa3.Text = kokoonpano.Kentta3.LW.Tilasto.PelaajanPeliAika().Teksti();
            LWinfo4.Text = kokoonpano.Kentta4.LW.Arvorivi;
            LWlisa4.Text = kokoonpano.Kentta4.LW.Tilasto.PelaajanPeliAika().Teksti();
            LWinfo5.Text = kokoonpano.Kentta5.LW.Arvorivi;
            LWlisa5.Text = kokoonpano.Kentta5.LW.Tilasto.PelaajanPeliAika().Teksti();
            Cinfo1.Text = kokoonpano.Kentta1.C.Arvorivi;
            Clisa1.Text = kokoonpano.Kentta1.C.Tilasto.PelaajanPeliAika().Teksti();
            Cinfo2.Text = kokoonpano.Kentta2.C.Arvorivi;
            Clisa2.Text = kokoonpano.Kentta2.C.Tilasto.PelaajanPeliAika().Teksti();
            Cinfo3.Text = kokoonpano.Kentta3.C.Arvorivi;
            Clisa3.Text = kokoonpano.Kentta3.C.Tilasto.PelaajanPeliAika().Teksti();
            Cinfo4.Text = kokoonpano.Kentta4.C.Arvorivi;
            Clisa4.Text = kokoonpano.Kentta4.C.Tilasto.PelaajanPeliAika().Teksti();
            Cinfo5.Text = kokoonpano.Kentta5.C.Arvorivi;
            Clisa5.Text = kokoonpano.Kentta5.C.Tilasto.PelaajanPeliAika().Teksti();
            RWinfo1.Text = kokoonpano.Kentta1.RW.Arvorivi;
            RWlisa1.Text = kokoonpano.Kentta1.RW.Tilasto.PelaajanPeliAika().Teksti();
            RWinfo2.Text = kokoonpano.Kentta2.RW.Arvorivi;
            RWlisa2.Text = kokoonpano.Kentta2.RW.Tilasto.PelaajanPeliAika().Teksti();
            RWinfo3.Text = kokoonpano.Kentta3.RW.Arvorivi;
            RWlisa3.Text = kokoonpano.Kentta3.RW.Tilasto.PelaajanPeliAika().Teksti();
            RWinfo4.Text = kokoonpano.Kentta4.RW.Arvorivi;
            RWlisa4.Text = kokoonpano.Kentta4.RW.Tilasto.PelaajanPeliAika().Teksti();
            RWinfo5.Text = kokoonpano.Kentta5.RW.Arvorivi;
            RWlisa5.Text = kokoonpano.Kentta5.RW.Tilasto.PelaajanPeliAika().Teksti();

            LDinfo1.Text = kokoonpano.Kentta1.LD.Arvorivi;
            LDlisa1.Text = kokoonpano.Kentta1.LD.Tilasto.PelaajanPeliAika().Teksti();
            LDinfo2.Text = kokoonpano.Kentta2.LD.Arvorivi;
            LDlisa2.Text = kokoonpano.Kentta2.LD.Tilasto.PelaajanPeliAika().Teksti();
            LDinfo3.Text = kokoonpano.Kentta3.LD.Arvorivi;
            LDlisa3.Text = kokoonpano.Kentta3.LD.Tilasto.PelaajanPeliAika().Teksti();
            LDinfo4.Text = kokoonpano.Kentta4.LD.Arvorivi;
            LDlisa4.Text = kokoonpano.Kentta4.LD.Tilasto.PelaajanPeliAika().Teksti();
            LDinfo5.Text = kokoonpano.Kentta5.LD.Arvorivi;
            LDlisa5.Text = kokoonpano.Kentta5.LD.Tilasto.PelaajanPeliAika().Teksti();
            RDinfo1.Text = kokoonpano.Kentta1.RD.Arvorivi;
            RDlisa1.Text = kokoonpano.Kentta1.RD.Tilasto.PelaajanPeliAika().Teksti();
            RDinfo2.Text = kokoonpano.Kentta2.RD.Arvorivi;
            RDlisa2.Text = kokoonpano.Kentta2.RD.Tilasto.PelaajanPeliAika().Teksti();
            RDinfo3.Text = kokoonpano.Kentta3.RD.Arvorivi;
            RDlisa3.Text = kokoonpano.Kentta3.RD.Tilasto.PelaajanPeliAika().Teksti();
            RDinfo4.Text = kokoonpano.Kentta4.RD.Arvorivi;
            RDlisa4.Text = kokoonpano.Kentta4.RD.Tilasto.PelaajanPeliAika().Teksti();
            RDinfo5.Text = kokoonpano.Kentta5.RD.Arvorivi;
            RDlisa5.Text = kokoonpano.Kentta5.RD.Tilasto.PelaajanPeliAika().Teksti();

            // The flag is held false while the checkboxes are set, so the vaara click handlers
            // cannot toggle anything in Koksu during this sync; it is turned back on right after.
            SaaMuuttaaRastit = false;
            LWvaara1.Checked = kokoonpano.Kentta1.LWvaara;
            LWvaara2.Checked = kokoonpano.Kentta2.LWvaara;
            LWvaara3.Checked = kokoonpano.Kentta3.LWvaara;
            LWvaara4.Checked = kokoonpano.Kentta4.LWvaara;
            LWvaara5.Checked = kokoonpano.Kentta5.LWvaara;
            Cvaara1.Checked = kokoonpano.Kentta1.Cvaara;
            Cvaara2.Checked = kokoonpano.Kentta2.Cvaara;
            Cvaara3.Checked = kokoonpano.Kentta3.Cvaara;
            Cvaara4.Checked = kokoonpano.Kentta4.Cvaara;
            Cvaara5.Checked = kokoonpano.Kentta5.Cvaara;
            RWvaara1.Checked = kokoonpano.Kentta1.RWvaara;
            RWvaara2.Checked = kokoonpano.Kentta2.RWvaara;
            RWvaara3.Checked = kokoonpano.Kentta3.RWvaara;
            RWvaara4.Checked = kokoonpano.Kentta4.RWvaara;
            RWvaara5.Checked = kokoonpano.Kentta5.RWvaara;
            LDvaara1.Checked = kokoonpano.Kentta1.LDvaara;
            LDvaara2.Checked = kokoonpano.Kentta2.LDvaara;
            LDvaara3.Checked = kokoonpano.Kentta3.LDvaara;
            LDvaara4.Checked = kokoonpano.Kentta4.LDvaara;
            LDvaara5.Checked = kokoonpano.Kentta5.LDvaara;
            RDvaara1.Checked = kokoonpano.Kentta1.RDvaara;
            RDvaara2.Checked = kokoonpano.Kentta2.RDvaara;
            RDvaara3.Checked = kokoonpano.Kentta3.RDvaara;
            RDvaara4.Checked = kokoonpano.Kentta4.RDvaara;
            RDvaara5.Checked = kokoonpano.Kentta5.RDvaara;
            SaaMuuttaaRastit = true;
            // Every refresh of the editor also saves the lineup.
            Tallenna();
        }

        /// <summary>
        /// Adds Pelaaja to one position menu when it is not already there and the position rule
        /// allows it. A forward slot takes its own position, and with the flag set also the other
        /// two forward positions; for example a pure C goes into an LW menu only while that LW flag
        /// is true. A defence slot always takes both LD and RD players, and with the flag set any
        /// player.
        /// </summary>
        private void LisaaPelaajaMenuun(ComboBox KysMenu, Paikka MenunPaikka, bool KysVaara, Player Pelaaja)
        {
            if (!(KysMenu.Items.Contains(Pelaaja)))
            {
                switch (MenunPaikka)
                {
                    case Paikka.LW:
                        // LW slot: a natural LW always, a C or RW only while the flag is set.
                        if ((Pelaaja.LW()) || ((KysVaara) && ((Pelaaja.C()) || (Pelaaja.RW())))) { KysMenu.Items.Add(Pelaaja); }
                        break;
                    case Paikka.C:
                        // C slot: a natural C always, an LW or RW only while the flag is set.
                        if ((Pelaaja.C()) || ((KysVaara) && ((Pelaaja.LW()) || (Pelaaja.RW())))) { KysMenu.Items.Add(Pelaaja); }
                        break;
                    case Paikka.RW:
                        // RW slot: a natural RW always, an LW or C only while the flag is set.
                        if ((Pelaaja.RW()) || ((KysVaara) && ((Pelaaja.LW()) || (Pelaaja.C())))) { KysMenu.Items.Add(Pelaaja); }
                        break;
                    case Paikka.LD:
                        // LD and RD share one rule: either defence position qualifies, and the
                        // flag opens the slot to every player.
                        if ((Pelaaja.LD()) || (Pelaaja.RD()) || KysVaara) { KysMenu.Items.Add(Pelaaja); }
                        break;
                    case Paikka.RD:
                        if ((Pelaaja.LD()) || (Pelaaja.RD()) || KysVaara) { KysMenu.Items.Add(Pelaaja); }
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// A selection change in the roster is handled exactly like a click.
        /// </summary>
        private void PelaajaLista_SelectedValueChanged(object sender, EventArgs e)
        {
            PelaajaLista_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds everything that depends on which roster players are checked: Koksu.Pelaajat,
        /// the three sixth-player menus and the counters, then shows the card of the highlighted
        /// roster player. The sixth-player choices are remembered and put back; one whose player is
        /// no longer checked stays empty, and its handler leaves an empty Player in Koksu.
        /// </summary>
        private void PelaajaLista_Click(object sender, EventArgs e)
        {
            Player Pelaaja1 = (Player)KuudesPelaaja1.SelectedItem;
            Player Pelaaja2 = (Player)KuudesPelaaja2.SelectedItem;
            Player Pelaaja3 = (Player)KuudesPelaaja3.SelectedItem;
            // Clearing the selections runs the sixth-player handlers, which put empty Player
            // objects into Koksu until the choices are restored below.
            KuudesPelaaja1.SelectedIndex = -1;
            KuudesPelaaja2.SelectedIndex = -1;
            KuudesPelaaja3.SelectedIndex = -1;

            KuudesPelaaja1.Items.Clear();
            KuudesPelaaja2.Items.Clear();
            KuudesPelaaja3.Items.Clear();
            // Koksu.Pelaajat is rebuilt from scratch so it holds exactly the checked players, in
            // the roster's order.
            Koksu.Pelaajat.Clear();

            int LWLkm = 0;
            int RWLkm = 0;
            int CLkm = 0;
            int PuolustajiaLkm = 0;
            int HyokkaajiaLkm = 0;
            // Same counting rules as in Lataa_Click: a multi-position forward adds to each of its
            // position counters but only once to the forward total.
            for (int i = 0; i < PelaajaLista.CheckedItems.Count; i++)
            {
                Player tamaPelaaja = (Player)PelaajaLista.CheckedItems[i];
                if (tamaPelaaja.LW()) { LWLkm = LWLkm + 1; }
                if (tamaPelaaja.RW()) { RWLkm = RWLkm + 1; }
                if (tamaPelaaja.C()) { CLkm = CLkm + 1; }
                if ((tamaPelaaja.LW()) || (tamaPelaaja.C()) || (tamaPelaaja.RW())) { HyokkaajiaLkm = HyokkaajiaLkm + 1; }
                if ((tamaPelaaja.LD()) || (tamaPelaaja.RD())) { PuolustajiaLkm = PuolustajiaLkm + 1; }
                KuudesPelaaja1.Items.Add(tamaPelaaja);
                KuudesPelaaja2.Items.Add(tamaPelaaja);
                KuudesPelaaja3.Items.Add(tamaPelaaja);
                Koksu.Pelaajat.Add(tamaPelaaja);
            }
            // Puts the remembered choices back; a null one, or one no longer in the menu, leaves
            // that menu without a selection.
            KuudesPelaaja1.SelectedItem = Pelaaja1;
            KuudesPelaaja2.SelectedItem = Pelaaja2;
            KuudesPelaaja3.SelectedItem = Pelaaja3;
            KenttaPelaajiaOn.Text = PelaajaLista.CheckedItems.Count.ToString();
            LWOn.Text = LWLkm.ToString();
            COn.Text = CLkm.ToString();
            RWOn.Text = RWLkm.ToString();
            PuolustajiaOn.Text = PuolustajiaLkm.ToString();
            HyokkaajiaOn.Text = HyokkaajiaLkm.ToString();
            // The card shows the highlighted item, which need not be checked; with nothing
            // highlighted Korttimuutos receives null and leaves the card as it was.
            Korttimuutos((Player)PelaajaLista.SelectedItem);
        }

        /// <summary>
        /// Starts a new lineup for the selected team: clears the name, which hides the tabs and
        /// Lopeta, empties the roster, goalie and sixth-player lists, replaces Koksu with a fresh
        /// one carrying the preset forward flags, then fills the roster and goalie menus with this
        /// team's players and shows its logo.
        /// </summary>
        private void Joukkuelista_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clearing the name hides the editor until a new name is typed or a file is loaded.
            KoksunNimi.Text = "";
            KoksunNimi.Visible = true;
            Lataa.Visible = true;
            KuudesPelaaja1.SelectedIndex = -1;
            KuudesPelaaja2.SelectedIndex = -1;
            KuudesPelaaja3.SelectedIndex = -1;

            // Tyhjennetään kaikki menut
            for (int i = 0; i < PelaajaLista.Items.Count; i++) { PelaajaLista.SetSelected(i, false); PelaajaLista.SetItemChecked(i, false); }
            PelaajaLista.Items.Clear();
            Maalivahti1.SelectedIndex = -1;
            Maalivahti1.Items.Clear();
            Maalivahti2.SelectedIndex = -1;
            Maalivahti2.Items.Clear();
            Maalivahti3.SelectedIndex = -1;
            Maalivahti3.Items.Clear();
            KuudesPelaaja1.Items.Clear();
            KuudesPelaaja2.Items.Clear();
            KuudesPelaaja3.Items.Clear();
            // A new team starts from a fresh lineup with the same forward flags as the constructor
            // sets.
            Koksu = new Kokoonpanot();
            LaitaVaaranPaikanRuksit(Koksu.Tasa4);
            LaitaVaaranPaikanRuksit(Koksu.Tasa3);
            LaitaVaaranPaikanRuksit(Koksu.Ylivoima4);
            LaitaVaaranPaikanRuksit(Koksu.Alivoima4);
            LaitaVaaranPaikanRuksit(Koksu.Alivoima3);

            // Lisätään pelaajat pelaajalistaan pelaajalistasta
            Joukkue tamakoksu = (Joukkue)Joukkuelista.SelectedItem;

            // Teams whose Jarjestysluku() is above 90 get a third goalie menu and are filled
            // through JoukkuettaVastaavaAllStarJoukkue; any other team compares each player's own
            // team short name directly.
            if (tamakoksu.Jarjestysluku() > 90)
            {
                textBox11.Visible = true;
                Maalivahti3.Visible = true;
            }
            else
            {
                textBox11.Visible = false;
                Maalivahti3.Visible = false;
                Maalivahti3.Items.Clear();
            }

            // Every skater is tested against the selected team; the list sorts itself, so the
            // adding order does not matter.
            for (int i = 0; i < Pelaajat.Count; i++)
            {
                Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)Pelaajat[i];
                if (tamakoksu.Jarjestysluku() > 90)
                {
                    // The player's current team is mapped to its All-Star team, and the player is
                    // listed when that team's short name equals the selected team's short name.
                    if (Tiedostofunktiot.JoukkuettaVastaavaAllStarJoukkue(tamaPelaaja.NykyinenJoukkue).Lyhytnimi == tamakoksu.Lyhytnimi)
                    {
                        PelaajaLista.Items.Add(tamaPelaaja);
                    }
                }
                else
                {
                    if (tamaPelaaja.NykyinenJoukkue.Lyhytnimi == tamakoksu.Lyhytnimi)
                    {
                        PelaajaLista.Items.Add(tamaPelaaja);
                    }
                }
            }

            // Logo of the selected team in the picture box on the roster page.
            pictureBox1.Image = Aputiedostot.Logo(tamakoksu);
            // Lisätään maalivahdit maalivahtilistoihin
            for (int i = 0; i < Maalivahdit.Count; i++)
            {
                // Goalies pass the same team test as skaters and go into all three goalie menus at
                // once.
                Yleisfunktiot.Goalie tamaPelaaja = (Yleisfunktiot.Goalie)Maalivahdit[i];
                if (tamakoksu.Jarjestysluku() > 90)
                {
                    if (Tiedostofunktiot.JoukkuettaVastaavaAllStarJoukkue(tamaPelaaja.NykyinenJoukkue).Lyhytnimi == tamakoksu.Lyhytnimi)
                    {
                        Maalivahti1.Items.Add(tamaPelaaja);
                        Maalivahti2.Items.Add(tamaPelaaja);
                        Maalivahti3.Items.Add(tamaPelaaja);
                    }
                }
                else if (tamaPelaaja.NykyinenJoukkue.Lyhytnimi == tamakoksu.Lyhytnimi)
                {
                    Maalivahti1.Items.Add(tamaPelaaja);
                    Maalivahti2.Items.Add(tamaPelaaja);
                    Maalivahti3.Items.Add(tamaPelaaja);
                }
            }

            // Focus moves to the roster so players can be checked right away.
            PelaajaLista.Focus();
        }


        /// <summary>
        /// Fills the player card with the given player's data; null leaves the card untouched.
        /// Every optional marker (star, C, D, B, FC, I, A, shadow, PASS bonus, S) has both a show
        /// and a hide branch, so each call resets them all and nothing from the previous player
        /// remains visible.
        /// </summary>
        private void Korttimuutos(Player Pelaaja)
        {
            if (!(Pelaaja == null))
            {
                Korttitausta.Visible = true;
                Kortti_PASSotsikko.Text = "PASS";
                string[] Otsikot = new string[] { "MI", "MA", "GM", "MC" };
                Kortti_MIMAotsikko.Lines = Otsikot;
                Kortti_Tilastorivi.Text = "             11 AHF 12" + Environment.NewLine +
                    "   GLS  AST  SOG  PIM  PPG  SHG" + Environment.NewLine +
                    Pelaaja.Tilastorivi;
                // When the star is shown the FC arrow is brought to the front, so the arrow stays
                // on top where the two pictures overlap.
                if (Pelaaja.Tahti() == 1)
                {
                    Kortti_Tahti.Visible = true;
                    Kortti_FC.BringToFront();
                }
                else
                {
                    Kortti_Tahti.Visible = false;
                }
                Kortti_Nimi.Text = Pelaaja.FirstName + " " + Pelaaja.LastName;
                Kortti_Nimi.BringToFront();
                Kortti_Arvorivi.Text = Pelaaja.Arvorivi;
                Kortti_AS.Text = Convert.ToString(Pelaaja.AS);
                // Cl() and D() values above zero are printed as numbers; zero or below hides the
                // field.
                if (Pelaaja.Cl() > 0)
                {
                    Kortti_C.Visible = true;
                    Kortti_C.Text = Convert.ToString(Pelaaja.Cl());
                }
                else
                {
                    Kortti_C.Visible = false;
                }
                if (Pelaaja.D() > 0)
                {
                    Kortti_D.Text = Convert.ToString(Pelaaja.D());
                    Kortti_D.Visible = true;
                }
                else
                {
                    Kortti_D.Visible = false;
                }
                // Four lines that line up with the MI, MA, GM and MC headers set above.
                Kortti_MIMA.Text = Convert.ToString(Pelaaja.MI) + Environment.NewLine + Convert.ToString(Pelaaja.MA) + Environment.NewLine + Convert.ToString(Pelaaja.GM) + Environment.NewLine + Convert.ToString(Pelaaja.MCkoodi);
                if (Pelaaja.B() == 1)
                {
                    Kortti_B.Visible = true;
                }
                else
                {
                    Kortti_B.Visible = false;
                }
                if (Pelaaja.FC() == 1)
                {
                    Kortti_FC.Visible = true;
                    Kortti_FC.BringToFront();
                }
                else
                {
                    Kortti_FC.Visible = false;
                }
                // One code per line in the order N, P, D, S.
                Kortti_NPSD.Text = Pelaaja.Nkoodi + Environment.NewLine + Pelaaja.Pkoodi + Environment.NewLine + Pelaaja.Dkoodi + Environment.NewLine + Pelaaja.Skoodi;
                Kortti_OE.Lines = Pelaaja.OE;
                Kortti_Ruudukko.Lines = Pelaaja.Kortti;
                // PassMat must hold at least eight values: indices 0 to 4 follow the labels 1- to
                // 5-, index 5 goes on its own line under 6-, index 6 follows pp and index 7
                // follows pk.
                Kortti_PASS.Text = "1-" + Convert.ToString(Pelaaja.PassMat[0]) + Environment.NewLine + "2-" + Convert.ToString(Pelaaja.PassMat[1]) + Environment.NewLine + "3-" + Convert.ToString(Pelaaja.PassMat[2]) + Environment.NewLine + "4-" + Convert.ToString(Pelaaja.PassMat[3]) + Environment.NewLine + "5-" + Convert.ToString(Pelaaja.PassMat[4]) + Environment.NewLine + "6-" + Environment.NewLine + "  " + Convert.ToString(Pelaaja.PassMat[5]) + Environment.NewLine + " 6th" + Environment.NewLine + "pp" + Convert.ToString(Pelaaja.PassMat[6]) + Environment.NewLine + "pk" + Convert.ToString(Pelaaja.PassMat[7]);
                // I() of 1 shows I, 2 shows II, and any other value hides the marker.
                if (Pelaaja.I() == 1)
                {
                    Kortti_I.Text = "I";
                    Kortti_I.Visible = true;
                }
                else if (Pelaaja.I() == 2)
                {
                    Kortti_I.Text = "II";
                    Kortti_I.Visible = true;
                }
                else
                {
                    Kortti_I.Visible = false;
                }
                // AA() is tested before A(), so a player with both marks shows AA.
                if (Pelaaja.AA() == 1)
                {
                    Kortti_A.Text = "AA";
                    Kortti_A.Visible = true;
                }
                else if (Pelaaja.A() == 1)
                {
                    Kortti_A.Text = "A";
                    Kortti_A.Visible = true;
                }
                else
                {
                    Kortti_A.Visible = false;
                }

                if (Pelaaja.Sha())
                {
                    Kortti_Shadow.Visible = true;
                }
                else
                {
                    Kortti_Shadow.Visible = false;
                }
                Kortti_Pelipaikka.Text = Pelaaja.Pelipaikka;
                // A positive Pass() bonus shows as PASS with a plus value on the next line; zero
                // or below hides it.
                if (Pelaaja.Pass() > 0)
                {
                    Kortti_PassPlus.Text = "PASS" + Environment.NewLine + " +" + Convert.ToString(Pelaaja.Pass());
                    Kortti_PassPlus.Visible = true;
                }
                else
                {
                    Kortti_PassPlus.Visible = false;
                }
                if (Pelaaja.S())
                {
                    Kortti_S.Visible = true;
                }
                else
                {
                    Kortti_S.Visible = false;
                }
                Kortti_ASotsikko.Visible = true;
                Kortti_MIMAotsikko.Visible = true;
                Kortti_NPSD_Ots.Visible = true;
                // The first row holds the column labels for MuutArvot, which fills the second row.
                string[] Otsikkorivit = new string[] { "  N   P   S   D   SH PC IF PN IN   RT HI HP VP PK", Pelaaja.MuutArvot };
                Arvolaatikko.Lines = Otsikkorivit;
            }
        }

        private void LWmenu1_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)LWmenu1.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta1.LW = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta1.LW = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta1.LW = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta1.LW = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta1.LW = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta1.LW = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta1.LW = tamaPelaaja; }
            LWinfo1.Text = tamaPelaaja.Arvorivi;
            LWlisa1.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void LWmenu2_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)LWmenu2.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta2.LW = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta2.LW = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta2.LW = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta2.LW = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta2.LW = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta2.LW = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta2.LW = tamaPelaaja; }
            LWinfo2.Text = tamaPelaaja.Arvorivi;
            LWlisa2.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void LWmenu3_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)LWmenu3.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta3.LW = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta3.LW = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta3.LW = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta3.LW = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta3.LW = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta3.LW = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta3.LW = tamaPelaaja; }
            LWinfo3.Text = tamaPelaaja.Arvorivi;
            LWlisa3.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void LWmenu4_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)LWmenu4.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta4.LW = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta4.LW = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta4.LW = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta4.LW = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta4.LW = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta4.LW = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta4.LW = tamaPelaaja; }
            LWinfo4.Text = tamaPelaaja.Arvorivi;
            LWlisa4.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void LWmenu5_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)LWmenu5.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta5.LW = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta5.LW = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta5.LW = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta5.LW = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta5.LW = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta5.LW = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta5.LW = tamaPelaaja; }
            LWinfo5.Text = tamaPelaaja.Arvorivi;
            LWlisa5.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void Cmenu1_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)Cmenu1.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta1.C = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta1.C = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta1.C = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta1.C = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta1.C = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta1.C = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta1.C = tamaPelaaja; }
            Cinfo1.Text = tamaPelaaja.Arvorivi;
            Clisa1.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void Cmenu2_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)Cmenu2.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta2.C = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta2.C = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta2.C = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta2.C = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta2.C = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta2.C = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta2.C = tamaPelaaja; }
            Cinfo2.Text = tamaPelaaja.Arvorivi;
            Clisa2.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void Cmenu3_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)Cmenu3.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta3.C = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta3.C = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta3.C = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta3.C = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta3.C = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta3.C = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta3.C = tamaPelaaja; }
            Cinfo3.Text = tamaPelaaja.Arvorivi;
            Clisa3.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void Cmenu4_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)Cmenu4.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta4.C = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta4.C = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta4.C = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta4.C = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta4.C = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta4.C = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta4.C = tamaPelaaja; }
            Cinfo4.Text = tamaPelaaja.Arvorivi;
            Clisa4.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void Cmenu5_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)Cmenu5.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta5.C = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta5.C = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta5.C = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta5.C = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta5.C = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta5.C = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta5.C = tamaPelaaja; }
            Cinfo5.Text = tamaPelaaja.Arvorivi;
            Clisa5.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void RWmenu1_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)RWmenu1.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta1.RW = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta1.RW = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta1.RW = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta1.RW = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta1.RW = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta1.RW = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta1.RW = tamaPelaaja; }
            RWinfo1.Text = tamaPelaaja.Arvorivi;
            RWlisa1.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void RWmenu2_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)RWmenu2.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta2.RW = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta2.RW = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta2.RW = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta2.RW = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta2.RW = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta2.RW = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta2.RW = tamaPelaaja; }
            RWinfo2.Text = tamaPelaaja.Arvorivi;
            RWlisa2.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void RWmenu3_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)RWmenu3.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta3.RW = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta3.RW = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta3.RW = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta3.RW = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta3.RW = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta3.RW = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta3.RW = tamaPelaaja; }
            RWinfo3.Text = tamaPelaaja.Arvorivi;
            RWlisa3.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void RWmenu4_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)RWmenu4.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta4.RW = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta4.RW = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta4.RW = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta4.RW = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta4.RW = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta4.RW = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta4.RW = tamaPelaaja; }
            RWinfo4.Text = tamaPelaaja.Arvorivi;
            RWlisa4.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void RWmenu5_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)RWmenu5.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta5.RW = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta5.RW = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta5.RW = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta5.RW = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta5.RW = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta5.RW = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta5.RW = tamaPelaaja; }
            RWinfo5.Text = tamaPelaaja.Arvorivi;
            RWlisa5.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void LDmenu1_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)LDmenu1.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta1.LD = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta1.LD = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta1.LD = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta1.LD = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta1.LD = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta1.LD = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta1.LD = tamaPelaaja; }
            LDinfo1.Text = tamaPelaaja.Arvorivi;
            LDlisa1.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void LDmenu2_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)LDmenu2.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta2.LD = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta2.LD = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta2.LD = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta2.LD = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta2.LD = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta2.LD = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta2.LD = tamaPelaaja; }
            LDinfo2.Text = tamaPelaaja.Arvorivi;
            LDlisa2.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void LDmenu3_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)LDmenu3.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta3.LD = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta3.LD = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta3.LD = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta3.LD = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta3.LD = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta3.LD = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta3.LD = tamaPelaaja; }
            LDinfo3.Text = tamaPelaaja.Arvorivi;
            LDlisa3.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void LDmenu4_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)LDmenu4.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta4.LD = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta4.LD = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta4.LD = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta4.LD = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta4.LD = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta4.LD = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta4.LD = tamaPelaaja; }
            LDinfo4.Text = tamaPelaaja.Arvorivi;
            LDlisa4.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void LDmenu5_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)LDmenu5.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta5.LD = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta5.LD = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta5.LD = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta5.LD = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta5.LD = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta5.LD = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta5.LD = tamaPelaaja; }
            LDinfo5.Text = tamaPelaaja.Arvorivi;
            LDlisa5.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void RDmenu1_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)RDmenu1.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta1.RD = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta1.RD = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta1.RD = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta1.RD = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta1.RD = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta1.RD = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta1.RD = tamaPelaaja; }
            RDinfo1.Text = tamaPelaaja.Arvorivi;
            RDlisa1.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void RDmenu2_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)RDmenu2.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta2.RD = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta2.RD = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta2.RD = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta2.RD = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta2.RD = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta2.RD = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta2.RD = tamaPelaaja; }
            RDinfo2.Text = tamaPelaaja.Arvorivi;
            RDlisa2.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void RDmenu3_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)RDmenu3.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta3.RD = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta3.RD = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta3.RD = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta3.RD = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta3.RD = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta3.RD = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta3.RD = tamaPelaaja; }
            RDinfo3.Text = tamaPelaaja.Arvorivi;
            RDlisa3.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void RDmenu4_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)RDmenu4.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta4.RD = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta4.RD = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta4.RD = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta4.RD = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta4.RD = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta4.RD = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta4.RD = tamaPelaaja; }
            RDinfo4.Text = tamaPelaaja.Arvorivi;
            RDlisa4.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        private void RDmenu5_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player tamaPelaaja = (Yleisfunktiot.Player)RDmenu5.SelectedItem;
            if (Tasa5.Checked) { Koksu.Tasa5.Kentta5.RD = tamaPelaaja; }
            else if (Tasa4.Checked) { Koksu.Tasa4.Kentta5.RD = tamaPelaaja; }
            else if (Tasa3.Checked) { Koksu.Tasa3.Kentta5.RD = tamaPelaaja; }
            else if (Ylivoima5.Checked) { Koksu.Ylivoima5.Kentta5.RD = tamaPelaaja; }
            else if (Ylivoima4.Checked) { Koksu.Ylivoima4.Kentta5.RD = tamaPelaaja; }
            else if (Alivoima4.Checked) { Koksu.Alivoima4.Kentta5.RD = tamaPelaaja; }
            else if (Alivoima3.Checked) { Koksu.Alivoima3.Kentta5.RD = tamaPelaaja; }
            RDinfo5.Text = tamaPelaaja.Arvorivi;
            RDlisa5.Text = tamaPelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// Five skaters at even strength: the menus are rebuilt and reselected for this situation,
        /// both the C and wing columns are shown, the forward flag checkboxes are enabled, and the
        /// lineup is saved.
        /// </summary>
        private void Tasa5_Click(object sender, EventArgs e)
        {
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
            MuutaCMenunNakyvyys(true);
            MuutaWMenunNakyvyys(true);
            MuutaVaarienPaikkojenRuksit(true);
            Tallenna();
        }

        /// <summary>
        /// Five-skater power play: same layout as Tasa5, with its own stored lines and flags.
        /// </summary>
        private void Ylivoima5_Click(object sender, EventArgs e)
        {
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
            MuutaCMenunNakyvyys(true);
            MuutaWMenunNakyvyys(true);
            MuutaVaarienPaikkojenRuksit(true);
            Tallenna();
        }

        /// <summary>
        /// Four skaters at even strength: the C column is hidden and the wings shown, and the
        /// forward checkboxes are disabled so the preset true flags stay in force.
        /// </summary>
        private void Tasa4_Click(object sender, EventArgs e)
        {
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
            MuutaCMenunNakyvyys(false);
            MuutaWMenunNakyvyys(true);
            MuutaVaarienPaikkojenRuksit(false);
            Tallenna();
        }

        /// <summary>
        /// Four-skater power play: same layout as Tasa4.
        /// </summary>
        private void Ylivoima4_Click(object sender, EventArgs e)
        {
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
            MuutaCMenunNakyvyys(false);
            MuutaWMenunNakyvyys(true);
            MuutaVaarienPaikkojenRuksit(false);
            Tallenna();
        }

        /// <summary>
        /// Four-skater penalty kill: same layout as Tasa4.
        /// </summary>
        private void Alivoima4_Click(object sender, EventArgs e)
        {
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
            MuutaCMenunNakyvyys(false);
            MuutaWMenunNakyvyys(true);
            MuutaVaarienPaikkojenRuksit(false);
            Tallenna();
        }

        /// <summary>
        /// Three skaters at even strength: the wing columns are hidden and the C column shown, with
        /// the forward checkboxes disabled.
        /// </summary>
        private void Tasa3_Click(object sender, EventArgs e)
        {
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
            MuutaCMenunNakyvyys(true);
            MuutaWMenunNakyvyys(false);
            MuutaVaarienPaikkojenRuksit(false);
            Tallenna();
        }

        /// <summary>
        /// Three-skater penalty kill: same layout as Tasa3.
        /// </summary>
        private void Alivoima3_Click(object sender, EventArgs e)
        {
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
            MuutaCMenunNakyvyys(true);
            MuutaWMenunNakyvyys(false);
            MuutaVaarienPaikkojenRuksit(false);
            Tallenna();
        }

        private void MuutaCMenunNakyvyys(bool Nakyva)
        {
            Cmenu1.Visible = Nakyva;
            Cmenu2.Visible = Nakyva;
            Cmenu3.Visible = Nakyva;
            Cmenu4.Visible = Nakyva;
            Cmenu5.Visible = Nakyva;
            Cvaara1.Visible = Nakyva;
            Cvaara2.Visible = Nakyva;
            Cvaara3.Visible = Nakyva;
            Cvaara4.Visible = Nakyva;
            Cvaara5.Visible = Nakyva;
            Cinfo1.Visible = Nakyva;
            Cinfo2.Visible = Nakyva;
            Cinfo3.Visible = Nakyva;
            Cinfo4.Visible = Nakyva;
            Cinfo5.Visible = Nakyva;
            Clisa1.Visible = Nakyva;
            Clisa2.Visible = Nakyva;
            Clisa3.Visible = Nakyva;
            Clisa4.Visible = Nakyva;
            Clisa5.Visible = Nakyva;
        }

        /// <summary>
        /// Shows or hides both wing columns together, LW and RW, with their menus, flags, info and
        /// time boxes.
        /// </summary>
        private void MuutaWMenunNakyvyys(bool Nakyva)
        {
            LWmenu1.Visible = Nakyva;
            LWmenu2.Visible = Nakyva;
            LWmenu3.Visible = Nakyva;
            LWmenu4.Visible = Nakyva;
            LWmenu5.Visible = Nakyva;
            LWvaara1.Visible = Nakyva;
            LWvaara2.Visible = Nakyva;
            LWvaara3.Visible = Nakyva;
            LWvaara4.Visible = Nakyva;
            LWvaara5.Visible = Nakyva;
            LWinfo1.Visible = Nakyva;
            LWinfo2.Visible = Nakyva;
            LWinfo3.Visible = Nakyva;
            LWinfo4.Visible = Nakyva;
            LWinfo5.Visible = Nakyva;
            LWlisa1.Visible = Nakyva;
            LWlisa2.Visible = Nakyva;
            LWlisa3.Visible = Nakyva;
            LWlisa4.Visible = Nakyva;
            LWlisa5.Visible = Nakyva;
            RWmenu1.Visible = Nakyva;
            RWmenu2.Visible = Nakyva;
            RWmenu3.Visible = Nakyva;
            RWmenu4.Visible = Nakyva;
            RWmenu5.Visible = Nakyva;
            RWvaara1.Visible = Nakyva;
            RWvaara2.Visible = Nakyva;
            RWvaara3.Visible = Nakyva;
            RWvaara4.Visible = Nakyva;
            RWvaara5.Visible = Nakyva;
            RWinfo1.Visible = Nakyva;
            RWinfo2.Visible = Nakyva;
            RWinfo3.Visible = Nakyva;
            RWinfo4.Visible = Nakyva;
            RWinfo5.Visible = Nakyva;
            RWlisa1.Visible = Nakyva;
            RWlisa2.Visible = Nakyva;
            RWlisa3.Visible = Nakyva;
            RWlisa4.Visible = Nakyva;
            RWlisa5.Visible = Nakyva;
        }

        /// <summary>
        /// Enables or disables only the forward flag checkboxes; the LD and RD checkboxes are never
        /// disabled, so the defence flags can be changed in every situation.
        /// </summary>
        private void MuutaVaarienPaikkojenRuksit(bool Sallittu)
        {
            LWvaara1.Enabled = Sallittu;
            LWvaara2.Enabled = Sallittu;
            LWvaara3.Enabled = Sallittu;
            LWvaara4.Enabled = Sallittu;
            LWvaara5.Enabled = Sallittu;
            Cvaara1.Enabled = Sallittu;
            Cvaara2.Enabled = Sallittu;
            Cvaara3.Enabled = Sallittu;
            Cvaara4.Enabled = Sallittu;
            Cvaara5.Enabled = Sallittu;
            RWvaara1.Enabled = Sallittu;
            RWvaara2.Enabled = Sallittu;
            RWvaara3.Enabled = Sallittu;
            RWvaara4.Enabled = Sallittu;
            RWvaara5.Enabled = Sallittu;
        }



        #endregion

        /// <summary>
        /// Vapauttaa varatut resurssit.
        /// </summary>
        /// <param name="disposing">True, jos hallitut resurssit pitää vapauttaa; false muuten.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true and it exists; base.Dispose runs
            // in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Suunnittelijatuen tarvitsema metodi - älä muokkaa sitä
        /// koodieditorin avulla.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KokoonpanojenAsetus));
            this.KoksunNimi = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.Joukkuelista = new System.Windows.Forms.ComboBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.Valisivut = new System.Windows.Forms.TabControl();
            this.Sivu1 = new System.Windows.Forms.TabPage();
            this.Maalivahti3 = new System.Windows.Forms.ComboBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Nappi_Arvot = new System.Windows.Forms.Button();
            this.PuolustajiaOn = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.RWOn = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.COn = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.LWOn = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.HyokkaajiaOn = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.KenttaPelaajiaOn = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.Maalivahti2 = new System.Windows.Forms.ComboBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.Maalivahti1 = new System.Windows.Forms.ComboBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.Arvolaatikko = new System.Windows.Forms.TextBox();
            this.KuudesPelaaja3 = new System.Windows.Forms.ComboBox();
            this.KuudesPelaaja2 = new System.Windows.Forms.ComboBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.Korttitausta = new System.Windows.Forms.Panel();
            this.Kortti_Shadow = new System.Windows.Forms.PictureBox();
            this.Kortti_Tahti = new System.Windows.Forms.PictureBox();
            this.Kortti_S = new System.Windows.Forms.RichTextBox();
            this.Kortti_Pelipaikka = new System.Windows.Forms.RichTextBox();
            this.Kortti_Arvorivi = new System.Windows.Forms.RichTextBox();
            this.Kortti_I = new System.Windows.Forms.RichTextBox();
            this.Kortti_A = new System.Windows.Forms.RichTextBox();
            this.Kortti_FC = new System.Windows.Forms.PictureBox();
            this.Kortti_Nimi = new System.Windows.Forms.RichTextBox();
            this.Kortti_NPSD = new System.Windows.Forms.RichTextBox();
            this.Kortti_NPSD_Ots = new System.Windows.Forms.RichTextBox();
            this.Kortti_Tilastorivi = new System.Windows.Forms.RichTextBox();
            this.Kortti_D = new System.Windows.Forms.RichTextBox();
            this.Kortti_OEotsikko = new System.Windows.Forms.RichTextBox();
            this.Kortti_PassPlus = new System.Windows.Forms.RichTextBox();
            this.Kortti_Ruudukko_yla = new System.Windows.Forms.RichTextBox();
            this.Kortti_PASSotsikko = new System.Windows.Forms.RichTextBox();
            this.Kortti_ASotsikko = new System.Windows.Forms.RichTextBox();
            this.Kortti_AS = new System.Windows.Forms.RichTextBox();
            this.Kortti_OE = new System.Windows.Forms.RichTextBox();
            this.Kortti_Ruudukko_vasen = new System.Windows.Forms.RichTextBox();
            this.Kortti_MIMA = new System.Windows.Forms.RichTextBox();
            this.Kortti_Ruudukko = new System.Windows.Forms.RichTextBox();
            this.Kortti_MIMAotsikko = new System.Windows.Forms.RichTextBox();
            this.Kortti_B = new System.Windows.Forms.RichTextBox();
            this.Kortti_C = new System.Windows.Forms.RichTextBox();
            this.Kortti_PASS = new System.Windows.Forms.RichTextBox();
            this.KuudesPelaaja1 = new System.Windows.Forms.ComboBox();
            this.PelaajaLista = new System.Windows.Forms.CheckedListBox();
            this.Sivu2 = new System.Windows.Forms.TabPage();
            this.Nappi_Arvot2 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Tasa3 = new System.Windows.Forms.RadioButton();
            this.Alivoima3 = new System.Windows.Forms.RadioButton();
            this.Ylivoima4 = new System.Windows.Forms.RadioButton();
            this.Alivoima4 = new System.Windows.Forms.RadioButton();
            this.Ylivoima5 = new System.Windows.Forms.RadioButton();
            this.Tasa4 = new System.Windows.Forms.RadioButton();
            this.Tasa5 = new System.Windows.Forms.RadioButton();
            this.RWlisa5 = new System.Windows.Forms.TextBox();
            this.RDlisa5 = new System.Windows.Forms.TextBox();
            this.RWvaara5 = new System.Windows.Forms.CheckBox();
            this.RWinfo5 = new System.Windows.Forms.TextBox();
            this.RDvaara5 = new System.Windows.Forms.CheckBox();
            this.RWmenu5 = new System.Windows.Forms.ComboBox();
            this.LDmenu1 = new System.Windows.Forms.ComboBox();
            this.Clisa5 = new System.Windows.Forms.TextBox();
            this.RDinfo5 = new System.Windows.Forms.TextBox();
            this.Cvaara5 = new System.Windows.Forms.CheckBox();
            this.LDinfo1 = new System.Windows.Forms.TextBox();
            this.Cinfo5 = new System.Windows.Forms.TextBox();
            this.RDmenu5 = new System.Windows.Forms.ComboBox();
            this.Cmenu5 = new System.Windows.Forms.ComboBox();
            this.LDvaara1 = new System.Windows.Forms.CheckBox();
            this.LWlisa5 = new System.Windows.Forms.TextBox();
            this.LDlisa5 = new System.Windows.Forms.TextBox();
            this.LWvaara5 = new System.Windows.Forms.CheckBox();
            this.LDlisa1 = new System.Windows.Forms.TextBox();
            this.LWinfo5 = new System.Windows.Forms.TextBox();
            this.LDvaara5 = new System.Windows.Forms.CheckBox();
            this.LWmenu5 = new System.Windows.Forms.ComboBox();
            this.RDmenu1 = new System.Windows.Forms.ComboBox();
            this.RWlisa4 = new System.Windows.Forms.TextBox();
            this.LDinfo5 = new System.Windows.Forms.TextBox();
            this.RWvaara4 = new System.Windows.Forms.CheckBox();
            this.RDinfo1 = new System.Windows.Forms.TextBox();
            this.RWinfo4 = new System.Windows.Forms.TextBox();
            this.LDmenu5 = new System.Windows.Forms.ComboBox();
            this.RWmenu4 = new System.Windows.Forms.ComboBox();
            this.RDvaara1 = new System.Windows.Forms.CheckBox();
            this.Clisa4 = new System.Windows.Forms.TextBox();
            this.RDlisa4 = new System.Windows.Forms.TextBox();
            this.Cvaara4 = new System.Windows.Forms.CheckBox();
            this.RDlisa1 = new System.Windows.Forms.TextBox();
            this.Cinfo4 = new System.Windows.Forms.TextBox();
            this.RDvaara4 = new System.Windows.Forms.CheckBox();
            this.Cmenu4 = new System.Windows.Forms.ComboBox();
            this.LDmenu2 = new System.Windows.Forms.ComboBox();
            this.LWlisa4 = new System.Windows.Forms.TextBox();
            this.RDinfo4 = new System.Windows.Forms.TextBox();
            this.LWvaara4 = new System.Windows.Forms.CheckBox();
            this.LDinfo2 = new System.Windows.Forms.TextBox();
            this.LWinfo4 = new System.Windows.Forms.TextBox();
            this.RDmenu4 = new System.Windows.Forms.ComboBox();
            this.LWmenu4 = new System.Windows.Forms.ComboBox();
            this.LDvaara2 = new System.Windows.Forms.CheckBox();
            this.RWlisa3 = new System.Windows.Forms.TextBox();
            this.LDlisa4 = new System.Windows.Forms.TextBox();
            this.RWvaara3 = new System.Windows.Forms.CheckBox();
            this.LDlisa2 = new System.Windows.Forms.TextBox();
            this.RWinfo3 = new System.Windows.Forms.TextBox();
            this.LDvaara4 = new System.Windows.Forms.CheckBox();
            this.RWmenu3 = new System.Windows.Forms.ComboBox();
            this.RDmenu2 = new System.Windows.Forms.ComboBox();
            this.Clisa3 = new System.Windows.Forms.TextBox();
            this.LDinfo4 = new System.Windows.Forms.TextBox();
            this.Cvaara3 = new System.Windows.Forms.CheckBox();
            this.RDinfo2 = new System.Windows.Forms.TextBox();
            this.Cinfo3 = new System.Windows.Forms.TextBox();
            this.LDmenu4 = new System.Windows.Forms.ComboBox();
            this.Cmenu3 = new System.Windows.Forms.ComboBox();
            this.RDvaara2 = new System.Windows.Forms.CheckBox();
            this.LWlisa3 = new System.Windows.Forms.TextBox();
            this.RDlisa3 = new System.Windows.Forms.TextBox();
            this.LWvaara3 = new System.Windows.Forms.CheckBox();
            this.RDlisa2 = new System.Windows.Forms.TextBox();
            this.LWinfo3 = new System.Windows.Forms.TextBox();
            this.RDvaara3 = new System.Windows.Forms.CheckBox();
            this.LWmenu3 = new System.Windows.Forms.ComboBox();
            this.LDmenu3 = new System.Windows.Forms.ComboBox();
            this.RWlisa2 = new System.Windows.Forms.TextBox();
            this.RDinfo3 = new System.Windows.Forms.TextBox();
            this.RWvaara2 = new System.Windows.Forms.CheckBox();
            this.LDinfo3 = new System.Windows.Forms.TextBox();
            this.RWinfo2 = new System.Windows.Forms.TextBox();
            this.RDmenu3 = new System.Windows.Forms.ComboBox();
            this.RWmenu2 = new System.Windows.Forms.ComboBox();
            this.LDvaara3 = new System.Windows.Forms.CheckBox();
            this.Clisa2 = new System.Windows.Forms.TextBox();
            this.LDlisa3 = new System.Windows.Forms.TextBox();
            this.Cvaara2 = new System.Windows.Forms.CheckBox();
            this.LWmenu2 = new System.Windows.Forms.ComboBox();
            this.Cinfo2 = new System.Windows.Forms.TextBox();
            this.LWmenu1 = new System.Windows.Forms.ComboBox();
            this.Cmenu2 = new System.Windows.Forms.ComboBox();
            this.LWinfo1 = new System.Windows.Forms.TextBox();
            this.LWlisa2 = new System.Windows.Forms.TextBox();
            this.LWvaara1 = new System.Windows.Forms.CheckBox();
            this.LWvaara2 = new System.Windows.Forms.CheckBox();
            this.LWlisa1 = new System.Windows.Forms.TextBox();
            this.LWinfo2 = new System.Windows.Forms.TextBox();
            this.Cmenu1 = new System.Windows.Forms.ComboBox();
            this.Cinfo1 = new System.Windows.Forms.TextBox();
            this.RWlisa1 = new System.Windows.Forms.TextBox();
            this.Cvaara1 = new System.Windows.Forms.CheckBox();
            this.RWvaara1 = new System.Windows.Forms.CheckBox();
            this.Clisa1 = new System.Windows.Forms.TextBox();
            this.RWinfo1 = new System.Windows.Forms.TextBox();
            this.RWmenu1 = new System.Windows.Forms.ComboBox();
            this.Lopeta = new System.Windows.Forms.Button();
            this.Lataa = new System.Windows.Forms.Button();
            this.Valisivut.SuspendLayout();
            this.Sivu1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Korttitausta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Kortti_Shadow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kortti_Tahti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kortti_FC)).BeginInit();
            this.Sivu2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // KoksunNimi
            // 
            resources.ApplyResources(this.KoksunNimi, "KoksunNimi");
            this.KoksunNimi.Name = "KoksunNimi";
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // Joukkuelista
            // 
            resources.ApplyResources(this.Joukkuelista, "Joukkuelista");
            this.Joukkuelista.FormattingEnabled = true;
            this.Joukkuelista.Name = "Joukkuelista";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // Valisivut
            // 
            this.Valisivut.Controls.Add(this.Sivu1);
            this.Valisivut.Controls.Add(this.Sivu2);
            resources.ApplyResources(this.Valisivut, "Valisivut");
            this.Valisivut.Name = "Valisivut";
            this.Valisivut.SelectedIndex = 0;
            // 
            // Sivu1
            // 
            this.Sivu1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Sivu1.Controls.Add(this.Maalivahti3);
            this.Sivu1.Controls.Add(this.textBox11);
            this.Sivu1.Controls.Add(this.pictureBox1);
            this.Sivu1.Controls.Add(this.Nappi_Arvot);
            this.Sivu1.Controls.Add(this.PuolustajiaOn);
            this.Sivu1.Controls.Add(this.textBox7);
            this.Sivu1.Controls.Add(this.RWOn);
            this.Sivu1.Controls.Add(this.textBox16);
            this.Sivu1.Controls.Add(this.COn);
            this.Sivu1.Controls.Add(this.textBox14);
            this.Sivu1.Controls.Add(this.LWOn);
            this.Sivu1.Controls.Add(this.textBox1);
            this.Sivu1.Controls.Add(this.HyokkaajiaOn);
            this.Sivu1.Controls.Add(this.textBox10);
            this.Sivu1.Controls.Add(this.KenttaPelaajiaOn);
            this.Sivu1.Controls.Add(this.textBox12);
            this.Sivu1.Controls.Add(this.Maalivahti2);
            this.Sivu1.Controls.Add(this.textBox9);
            this.Sivu1.Controls.Add(this.Maalivahti1);
            this.Sivu1.Controls.Add(this.textBox8);
            this.Sivu1.Controls.Add(this.Arvolaatikko);
            this.Sivu1.Controls.Add(this.KuudesPelaaja3);
            this.Sivu1.Controls.Add(this.KuudesPelaaja2);
            this.Sivu1.Controls.Add(this.textBox6);
            this.Sivu1.Controls.Add(this.textBox5);
            this.Sivu1.Controls.Add(this.textBox4);
            this.Sivu1.Controls.Add(this.Korttitausta);
            this.Sivu1.Controls.Add(this.KuudesPelaaja1);
            this.Sivu1.Controls.Add(this.PelaajaLista);
            resources.ApplyResources(this.Sivu1, "Sivu1");
            this.Sivu1.Name = "Sivu1";
            // 
            // Maalivahti3
            // 
            this.Maalivahti3.FormattingEnabled = true;
            resources.ApplyResources(this.Maalivahti3, "Maalivahti3");
            this.Maalivahti3.Name = "Maalivahti3";
            // 
            // textBox11
            // 
            this.textBox11.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Peli.Properties.Resources.ahf_thumb;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Nappi_Arvot
            // 
            this.Nappi_Arvot.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.Nappi_Arvot, "Nappi_Arvot");
            this.Nappi_Arvot.Name = "Nappi_Arvot";
            this.Nappi_Arvot.UseVisualStyleBackColor = false;
            // 
            // PuolustajiaOn
            // 
            this.PuolustajiaOn.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.PuolustajiaOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PuolustajiaOn, "PuolustajiaOn");
            this.PuolustajiaOn.Name = "PuolustajiaOn";
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            // 
            // RWOn
            // 
            this.RWOn.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.RWOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.RWOn, "RWOn");
            this.RWOn.Name = "RWOn";
            // 
            // textBox16
            // 
            this.textBox16.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            // 
            // COn
            // 
            this.COn.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.COn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.COn, "COn");
            this.COn.Name = "COn";
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            // 
            // LWOn
            // 
            this.LWOn.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.LWOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.LWOn, "LWOn");
            this.LWOn.Name = "LWOn";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // HyokkaajiaOn
            // 
            this.HyokkaajiaOn.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.HyokkaajiaOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.HyokkaajiaOn, "HyokkaajiaOn");
            this.HyokkaajiaOn.Name = "HyokkaajiaOn";
            // 
            // textBox10
            // 
            this.textBox10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            // 
            // KenttaPelaajiaOn
            // 
            this.KenttaPelaajiaOn.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.KenttaPelaajiaOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.KenttaPelaajiaOn, "KenttaPelaajiaOn");
            this.KenttaPelaajiaOn.Name = "KenttaPelaajiaOn";
            // 
            // textBox12
            // 
            this.textBox12.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            // 
            // Maalivahti2
            // 
            this.Maalivahti2.FormattingEnabled = true;
            resources.ApplyResources(this.Maalivahti2, "Maalivahti2");
            this.Maalivahti2.Name = "Maalivahti2";
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            // 
            // Maalivahti1
            // 
            this.Maalivahti1.FormattingEnabled = true;
            resources.ApplyResources(this.Maalivahti1, "Maalivahti1");
            this.Maalivahti1.Name = "Maalivahti1";
            this.Maalivahti1.Sorted = true;
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            // 
            // Arvolaatikko
            // 
            this.Arvolaatikko.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.Arvolaatikko, "Arvolaatikko");
            this.Arvolaatikko.Name = "Arvolaatikko";
            // 
            // KuudesPelaaja3
            // 
            this.KuudesPelaaja3.FormattingEnabled = true;
            resources.ApplyResources(this.KuudesPelaaja3, "KuudesPelaaja3");
            this.KuudesPelaaja3.Name = "KuudesPelaaja3";
            this.KuudesPelaaja3.Sorted = true;
            // 
            // KuudesPelaaja2
            // 
            this.KuudesPelaaja2.FormattingEnabled = true;
            resources.ApplyResources(this.KuudesPelaaja2, "KuudesPelaaja2");
            this.KuudesPelaaja2.Name = "KuudesPelaaja2";
            this.KuudesPelaaja2.Sorted = true;
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // Korttitausta
            // 
            this.Korttitausta.BackColor = System.Drawing.SystemColors.Window;
            this.Korttitausta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Korttitausta.Controls.Add(this.Kortti_Shadow);
            this.Korttitausta.Controls.Add(this.Kortti_Tahti);
            this.Korttitausta.Controls.Add(this.Kortti_S);
            this.Korttitausta.Controls.Add(this.Kortti_Pelipaikka);
            this.Korttitausta.Controls.Add(this.Kortti_Arvorivi);
            this.Korttitausta.Controls.Add(this.Kortti_I);
            this.Korttitausta.Controls.Add(this.Kortti_A);
            this.Korttitausta.Controls.Add(this.Kortti_FC);
            this.Korttitausta.Controls.Add(this.Kortti_Nimi);
            this.Korttitausta.Controls.Add(this.Kortti_NPSD);
            this.Korttitausta.Controls.Add(this.Kortti_NPSD_Ots);
            this.Korttitausta.Controls.Add(this.Kortti_Tilastorivi);
            this.Korttitausta.Controls.Add(this.Kortti_D);
            this.Korttitausta.Controls.Add(this.Kortti_OEotsikko);
            this.Korttitausta.Controls.Add(this.Kortti_PassPlus);
            this.Korttitausta.Controls.Add(this.Kortti_Ruudukko_yla);
            this.Korttitausta.Controls.Add(this.Kortti_PASSotsikko);
            this.Korttitausta.Controls.Add(this.Kortti_ASotsikko);
            this.Korttitausta.Controls.Add(this.Kortti_AS);
            this.Korttitausta.Controls.Add(this.Kortti_OE);
            this.Korttitausta.Controls.Add(this.Kortti_Ruudukko_vasen);
            this.Korttitausta.Controls.Add(this.Kortti_MIMA);
            this.Korttitausta.Controls.Add(this.Kortti_Ruudukko);
            this.Korttitausta.Controls.Add(this.Kortti_MIMAotsikko);
            this.Korttitausta.Controls.Add(this.Kortti_B);
            this.Korttitausta.Controls.Add(this.Kortti_C);
            this.Korttitausta.Controls.Add(this.Kortti_PASS);
            resources.ApplyResources(this.Korttitausta, "Korttitausta");
            this.Korttitausta.Name = "Korttitausta";
            // 
            // Kortti_Shadow
            // 
            this.Kortti_Shadow.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_Shadow.Image = global::Peli.Properties.Resources.Pallo_pieni;
            resources.ApplyResources(this.Kortti_Shadow, "Kortti_Shadow");
            this.Kortti_Shadow.Name = "Kortti_Shadow";
            this.Kortti_Shadow.TabStop = false;
            // 
            // Kortti_Tahti
            // 
            this.Kortti_Tahti.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_Tahti.Image = global::Peli.Properties.Resources.Tahti_pieni;
            resources.ApplyResources(this.Kortti_Tahti, "Kortti_Tahti");
            this.Kortti_Tahti.Name = "Kortti_Tahti";
            this.Kortti_Tahti.TabStop = false;
            // 
            // Kortti_S
            // 
            this.Kortti_S.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_S.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_S, "Kortti_S");
            this.Kortti_S.Name = "Kortti_S";
            this.Kortti_S.ReadOnly = true;
            // 
            // Kortti_Pelipaikka
            // 
            this.Kortti_Pelipaikka.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_Pelipaikka.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_Pelipaikka, "Kortti_Pelipaikka");
            this.Kortti_Pelipaikka.Name = "Kortti_Pelipaikka";
            this.Kortti_Pelipaikka.ReadOnly = true;
            // 
            // Kortti_Arvorivi
            // 
            this.Kortti_Arvorivi.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_Arvorivi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_Arvorivi, "Kortti_Arvorivi");
            this.Kortti_Arvorivi.Name = "Kortti_Arvorivi";
            this.Kortti_Arvorivi.ReadOnly = true;
            // 
            // Kortti_I
            // 
            this.Kortti_I.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_I.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_I, "Kortti_I");
            this.Kortti_I.Name = "Kortti_I";
            this.Kortti_I.ReadOnly = true;
            // 
            // Kortti_A
            // 
            this.Kortti_A.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_A.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_A, "Kortti_A");
            this.Kortti_A.Name = "Kortti_A";
            this.Kortti_A.ReadOnly = true;
            // 
            // Kortti_FC
            // 
            this.Kortti_FC.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_FC.Image = global::Peli.Properties.Resources.Nuoli_pieni1;
            resources.ApplyResources(this.Kortti_FC, "Kortti_FC");
            this.Kortti_FC.Name = "Kortti_FC";
            this.Kortti_FC.TabStop = false;
            // 
            // Kortti_Nimi
            // 
            this.Kortti_Nimi.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_Nimi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_Nimi, "Kortti_Nimi");
            this.Kortti_Nimi.Name = "Kortti_Nimi";
            this.Kortti_Nimi.ReadOnly = true;
            // 
            // Kortti_NPSD
            // 
            this.Kortti_NPSD.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_NPSD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_NPSD, "Kortti_NPSD");
            this.Kortti_NPSD.Name = "Kortti_NPSD";
            this.Kortti_NPSD.ReadOnly = true;
            // 
            // Kortti_NPSD_Ots
            // 
            this.Kortti_NPSD_Ots.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_NPSD_Ots.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_NPSD_Ots, "Kortti_NPSD_Ots");
            this.Kortti_NPSD_Ots.Name = "Kortti_NPSD_Ots";
            this.Kortti_NPSD_Ots.ReadOnly = true;
            // 
            // Kortti_Tilastorivi
            // 
            this.Kortti_Tilastorivi.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_Tilastorivi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_Tilastorivi, "Kortti_Tilastorivi");
            this.Kortti_Tilastorivi.Name = "Kortti_Tilastorivi";
            this.Kortti_Tilastorivi.ReadOnly = true;
            // 
            // Kortti_D
            // 
            this.Kortti_D.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_D.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_D, "Kortti_D");
            this.Kortti_D.Name = "Kortti_D";
            this.Kortti_D.ReadOnly = true;
            // 
            // Kortti_OEotsikko
            // 
            this.Kortti_OEotsikko.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_OEotsikko.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_OEotsikko, "Kortti_OEotsikko");
            this.Kortti_OEotsikko.Name = "Kortti_OEotsikko";
            this.Kortti_OEotsikko.ReadOnly = true;
            // 
            // Kortti_PassPlus
            // 
            this.Kortti_PassPlus.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_PassPlus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_PassPlus, "Kortti_PassPlus");
            this.Kortti_PassPlus.Name = "Kortti_PassPlus";
            this.Kortti_PassPlus.ReadOnly = true;
            // 
            // Kortti_Ruudukko_yla
            // 
            this.Kortti_Ruudukko_yla.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_Ruudukko_yla.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_Ruudukko_yla, "Kortti_Ruudukko_yla");
            this.Kortti_Ruudukko_yla.Name = "Kortti_Ruudukko_yla";
            this.Kortti_Ruudukko_yla.ReadOnly = true;
            // 
            // Kortti_PASSotsikko
            // 
            this.Kortti_PASSotsikko.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_PASSotsikko.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_PASSotsikko, "Kortti_PASSotsikko");
            this.Kortti_PASSotsikko.Name = "Kortti_PASSotsikko";
            this.Kortti_PASSotsikko.ReadOnly = true;
            // 
            // Kortti_ASotsikko
            // 
            this.Kortti_ASotsikko.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_ASotsikko.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_ASotsikko, "Kortti_ASotsikko");
            this.Kortti_ASotsikko.Name = "Kortti_ASotsikko";
            this.Kortti_ASotsikko.ReadOnly = true;
            // 
            // Kortti_AS
            // 
            this.Kortti_AS.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_AS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_AS, "Kortti_AS");
            this.Kortti_AS.Name = "Kortti_AS";
            this.Kortti_AS.ReadOnly = true;
            // 
            // Kortti_OE
            // 
            this.Kortti_OE.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_OE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_OE, "Kortti_OE");
            this.Kortti_OE.Name = "Kortti_OE";
            this.Kortti_OE.ReadOnly = true;
            // 
            // Kortti_Ruudukko_vasen
            // 
            this.Kortti_Ruudukko_vasen.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_Ruudukko_vasen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_Ruudukko_vasen, "Kortti_Ruudukko_vasen");
            this.Kortti_Ruudukko_vasen.Name = "Kortti_Ruudukko_vasen";
            this.Kortti_Ruudukko_vasen.ReadOnly = true;
            // 
            // Kortti_MIMA
            // 
            this.Kortti_MIMA.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_MIMA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_MIMA, "Kortti_MIMA");
            this.Kortti_MIMA.Name = "Kortti_MIMA";
            this.Kortti_MIMA.ReadOnly = true;
            // 
            // Kortti_Ruudukko
            // 
            this.Kortti_Ruudukko.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_Ruudukko.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_Ruudukko, "Kortti_Ruudukko");
            this.Kortti_Ruudukko.Name = "Kortti_Ruudukko";
            this.Kortti_Ruudukko.ReadOnly = true;
            // 
            // Kortti_MIMAotsikko
            // 
            this.Kortti_MIMAotsikko.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_MIMAotsikko.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_MIMAotsikko, "Kortti_MIMAotsikko");
            this.Kortti_MIMAotsikko.Name = "Kortti_MIMAotsikko";
            this.Kortti_MIMAotsikko.ReadOnly = true;
            // 
            // Kortti_B
            // 
            this.Kortti_B.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_B.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_B, "Kortti_B");
            this.Kortti_B.Name = "Kortti_B";
            this.Kortti_B.ReadOnly = true;
            // 
            // Kortti_C
            // 
            this.Kortti_C.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_C.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_C, "Kortti_C");
            this.Kortti_C.Name = "Kortti_C";
            this.Kortti_C.ReadOnly = true;
            // 
            // Kortti_PASS
            // 
            this.Kortti_PASS.BackColor = System.Drawing.SystemColors.Window;
            this.Kortti_PASS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Kortti_PASS, "Kortti_PASS");
            this.Kortti_PASS.Name = "Kortti_PASS";
            this.Kortti_PASS.ReadOnly = true;
            // 
            // KuudesPelaaja1
            // 
            this.KuudesPelaaja1.FormattingEnabled = true;
            resources.ApplyResources(this.KuudesPelaaja1, "KuudesPelaaja1");
            this.KuudesPelaaja1.Name = "KuudesPelaaja1";
            this.KuudesPelaaja1.Sorted = true;
            // 
            // PelaajaLista
            // 
            this.PelaajaLista.CheckOnClick = true;
            this.PelaajaLista.FormattingEnabled = true;
            resources.ApplyResources(this.PelaajaLista, "PelaajaLista");
            this.PelaajaLista.Name = "PelaajaLista";
            this.PelaajaLista.Sorted = true;
            this.PelaajaLista.ThreeDCheckBoxes = true;
            // 
            // Sivu2
            // 
            this.Sivu2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Sivu2.Controls.Add(this.Nappi_Arvot2);
            this.Sivu2.Controls.Add(this.groupBox3);
            this.Sivu2.Controls.Add(this.RWlisa5);
            this.Sivu2.Controls.Add(this.RDlisa5);
            this.Sivu2.Controls.Add(this.RWvaara5);
            this.Sivu2.Controls.Add(this.RWinfo5);
            this.Sivu2.Controls.Add(this.RDvaara5);
            this.Sivu2.Controls.Add(this.RWmenu5);
            this.Sivu2.Controls.Add(this.LDmenu1);
            this.Sivu2.Controls.Add(this.Clisa5);
            this.Sivu2.Controls.Add(this.RDinfo5);
            this.Sivu2.Controls.Add(this.Cvaara5);
            this.Sivu2.Controls.Add(this.LDinfo1);
            this.Sivu2.Controls.Add(this.Cinfo5);
            this.Sivu2.Controls.Add(this.RDmenu5);
            this.Sivu2.Controls.Add(this.Cmenu5);
            this.Sivu2.Controls.Add(this.LDvaara1);
            this.Sivu2.Controls.Add(this.LWlisa5);
            this.Sivu2.Controls.Add(this.LDlisa5);
            this.Sivu2.Controls.Add(this.LWvaara5);
            this.Sivu2.Controls.Add(this.LDlisa1);
            this.Sivu2.Controls.Add(this.LWinfo5);
            this.Sivu2.Controls.Add(this.LDvaara5);
            this.Sivu2.Controls.Add(this.LWmenu5);
            this.Sivu2.Controls.Add(this.RDmenu1);
            this.Sivu2.Controls.Add(this.RWlisa4);
            this.Sivu2.Controls.Add(this.LDinfo5);
            this.Sivu2.Controls.Add(this.RWvaara4);
            this.Sivu2.Controls.Add(this.RDinfo1);
            this.Sivu2.Controls.Add(this.RWinfo4);
            this.Sivu2.Controls.Add(this.LDmenu5);
            this.Sivu2.Controls.Add(this.RWmenu4);
            this.Sivu2.Controls.Add(this.RDvaara1);
            this.Sivu2.Controls.Add(this.Clisa4);
            this.Sivu2.Controls.Add(this.RDlisa4);
            this.Sivu2.Controls.Add(this.Cvaara4);
            this.Sivu2.Controls.Add(this.RDlisa1);
            this.Sivu2.Controls.Add(this.Cinfo4);
            this.Sivu2.Controls.Add(this.RDvaara4);
            this.Sivu2.Controls.Add(this.Cmenu4);
            this.Sivu2.Controls.Add(this.LDmenu2);
            this.Sivu2.Controls.Add(this.LWlisa4);
            this.Sivu2.Controls.Add(this.RDinfo4);
            this.Sivu2.Controls.Add(this.LWvaara4);
            this.Sivu2.Controls.Add(this.LDinfo2);
            this.Sivu2.Controls.Add(this.LWinfo4);
            this.Sivu2.Controls.Add(this.RDmenu4);
            this.Sivu2.Controls.Add(this.LWmenu4);
            this.Sivu2.Controls.Add(this.LDvaara2);
            this.Sivu2.Controls.Add(this.RWlisa3);
            this.Sivu2.Controls.Add(this.LDlisa4);
            this.Sivu2.Controls.Add(this.RWvaara3);
            this.Sivu2.Controls.Add(this.LDlisa2);
            this.Sivu2.Controls.Add(this.RWinfo3);
            this.Sivu2.Controls.Add(this.LDvaara4);
            this.Sivu2.Controls.Add(this.RWmenu3);
            this.Sivu2.Controls.Add(this.RDmenu2);
            this.Sivu2.Controls.Add(this.Clisa3);
            this.Sivu2.Controls.Add(this.LDinfo4);
            this.Sivu2.Controls.Add(this.Cvaara3);
            this.Sivu2.Controls.Add(this.RDinfo2);
            this.Sivu2.Controls.Add(this.Cinfo3);
            this.Sivu2.Controls.Add(this.LDmenu4);
            this.Sivu2.Controls.Add(this.Cmenu3);
            this.Sivu2.Controls.Add(this.RDvaara2);
            this.Sivu2.Controls.Add(this.LWlisa3);
            this.Sivu2.Controls.Add(this.RDlisa3);
            this.Sivu2.Controls.Add(this.LWvaara3);
            this.Sivu2.Controls.Add(this.RDlisa2);
            this.Sivu2.Controls.Add(this.LWinfo3);
            this.Sivu2.Controls.Add(this.RDvaara3);
            this.Sivu2.Controls.Add(this.LWmenu3);
            this.Sivu2.Controls.Add(this.LDmenu3);
            this.Sivu2.Controls.Add(this.RWlisa2);
            this.Sivu2.Controls.Add(this.RDinfo3);
            this.Sivu2.Controls.Add(this.RWvaara2);
            this.Sivu2.Controls.Add(this.LDinfo3);
            this.Sivu2.Controls.Add(this.RWinfo2);
            this.Sivu2.Controls.Add(this.RDmenu3);
            this.Sivu2.Controls.Add(this.RWmenu2);
            this.Sivu2.Controls.Add(this.LDvaara3);
            this.Sivu2.Controls.Add(this.Clisa2);
            this.Sivu2.Controls.Add(this.LDlisa3);
            this.Sivu2.Controls.Add(this.Cvaara2);
            this.Sivu2.Controls.Add(this.LWmenu2);
            this.Sivu2.Controls.Add(this.Cinfo2);
            this.Sivu2.Controls.Add(this.LWmenu1);
            this.Sivu2.Controls.Add(this.Cmenu2);
            this.Sivu2.Controls.Add(this.LWinfo1);
            this.Sivu2.Controls.Add(this.LWlisa2);
            this.Sivu2.Controls.Add(this.LWvaara1);
            this.Sivu2.Controls.Add(this.LWvaara2);
            this.Sivu2.Controls.Add(this.LWlisa1);
            this.Sivu2.Controls.Add(this.LWinfo2);
            this.Sivu2.Controls.Add(this.Cmenu1);
            this.Sivu2.Controls.Add(this.Cinfo1);
            this.Sivu2.Controls.Add(this.RWlisa1);
            this.Sivu2.Controls.Add(this.Cvaara1);
            this.Sivu2.Controls.Add(this.RWvaara1);
            this.Sivu2.Controls.Add(this.Clisa1);
            this.Sivu2.Controls.Add(this.RWinfo1);
            this.Sivu2.Controls.Add(this.RWmenu1);
            resources.ApplyResources(this.Sivu2, "Sivu2");
            this.Sivu2.Name = "Sivu2";
            // 
            // Nappi_Arvot2
            // 
            resources.ApplyResources(this.Nappi_Arvot2, "Nappi_Arvot2");
            this.Nappi_Arvot2.Name = "Nappi_Arvot2";
            this.Nappi_Arvot2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Tasa3);
            this.groupBox3.Controls.Add(this.Alivoima3);
            this.groupBox3.Controls.Add(this.Ylivoima4);
            this.groupBox3.Controls.Add(this.Alivoima4);
            this.groupBox3.Controls.Add(this.Ylivoima5);
            this.groupBox3.Controls.Add(this.Tasa4);
            this.groupBox3.Controls.Add(this.Tasa5);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // Tasa3
            // 
            resources.ApplyResources(this.Tasa3, "Tasa3");
            this.Tasa3.BackColor = System.Drawing.SystemColors.Control;
            this.Tasa3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.Tasa3.Name = "Tasa3";
            this.Tasa3.UseVisualStyleBackColor = false;
            // 
            // Alivoima3
            // 
            resources.ApplyResources(this.Alivoima3, "Alivoima3");
            this.Alivoima3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.Alivoima3.Name = "Alivoima3";
            this.Alivoima3.UseVisualStyleBackColor = true;
            // 
            // Ylivoima4
            // 
            resources.ApplyResources(this.Ylivoima4, "Ylivoima4");
            this.Ylivoima4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.Ylivoima4.Name = "Ylivoima4";
            this.Ylivoima4.UseVisualStyleBackColor = true;
            // 
            // Alivoima4
            // 
            resources.ApplyResources(this.Alivoima4, "Alivoima4");
            this.Alivoima4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.Alivoima4.Name = "Alivoima4";
            this.Alivoima4.UseVisualStyleBackColor = true;
            // 
            // Ylivoima5
            // 
            resources.ApplyResources(this.Ylivoima5, "Ylivoima5");
            this.Ylivoima5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.Ylivoima5.Name = "Ylivoima5";
            this.Ylivoima5.UseVisualStyleBackColor = true;
            // 
            // Tasa4
            // 
            resources.ApplyResources(this.Tasa4, "Tasa4");
            this.Tasa4.BackColor = System.Drawing.SystemColors.Control;
            this.Tasa4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.Tasa4.Name = "Tasa4";
            this.Tasa4.UseVisualStyleBackColor = false;
            // 
            // Tasa5
            // 
            resources.ApplyResources(this.Tasa5, "Tasa5");
            this.Tasa5.BackColor = System.Drawing.SystemColors.Control;
            this.Tasa5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.Tasa5.Name = "Tasa5";
            this.Tasa5.UseVisualStyleBackColor = false;
            // 
            // RWlisa5
            // 
            this.RWlisa5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RWlisa5, "RWlisa5");
            this.RWlisa5.Name = "RWlisa5";
            this.RWlisa5.ReadOnly = true;
            // 
            // RDlisa5
            // 
            this.RDlisa5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RDlisa5, "RDlisa5");
            this.RDlisa5.Name = "RDlisa5";
            this.RDlisa5.ReadOnly = true;
            // 
            // RWvaara5
            // 
            resources.ApplyResources(this.RWvaara5, "RWvaara5");
            this.RWvaara5.Name = "RWvaara5";
            this.RWvaara5.UseVisualStyleBackColor = true;
            // 
            // RWinfo5
            // 
            this.RWinfo5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RWinfo5, "RWinfo5");
            this.RWinfo5.Name = "RWinfo5";
            this.RWinfo5.ReadOnly = true;
            // 
            // RDvaara5
            // 
            resources.ApplyResources(this.RDvaara5, "RDvaara5");
            this.RDvaara5.Name = "RDvaara5";
            this.RDvaara5.UseVisualStyleBackColor = true;
            // 
            // RWmenu5
            // 
            this.RWmenu5.AllowDrop = true;
            this.RWmenu5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RWmenu5.FormattingEnabled = true;
            resources.ApplyResources(this.RWmenu5, "RWmenu5");
            this.RWmenu5.Name = "RWmenu5";
            this.RWmenu5.Sorted = true;
            // 
            // LDmenu1
            // 
            this.LDmenu1.AllowDrop = true;
            this.LDmenu1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LDmenu1.FormattingEnabled = true;
            resources.ApplyResources(this.LDmenu1, "LDmenu1");
            this.LDmenu1.Name = "LDmenu1";
            this.LDmenu1.Sorted = true;
            // 
            // Clisa5
            // 
            this.Clisa5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Clisa5, "Clisa5");
            this.Clisa5.Name = "Clisa5";
            this.Clisa5.ReadOnly = true;
            // 
            // RDinfo5
            // 
            this.RDinfo5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RDinfo5, "RDinfo5");
            this.RDinfo5.Name = "RDinfo5";
            this.RDinfo5.ReadOnly = true;
            // 
            // Cvaara5
            // 
            resources.ApplyResources(this.Cvaara5, "Cvaara5");
            this.Cvaara5.Name = "Cvaara5";
            this.Cvaara5.UseVisualStyleBackColor = true;
            // 
            // LDinfo1
            // 
            this.LDinfo1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LDinfo1, "LDinfo1");
            this.LDinfo1.Name = "LDinfo1";
            this.LDinfo1.ReadOnly = true;
            // 
            // Cinfo5
            // 
            this.Cinfo5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Cinfo5, "Cinfo5");
            this.Cinfo5.Name = "Cinfo5";
            this.Cinfo5.ReadOnly = true;
            // 
            // RDmenu5
            // 
            this.RDmenu5.AllowDrop = true;
            this.RDmenu5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RDmenu5.FormattingEnabled = true;
            resources.ApplyResources(this.RDmenu5, "RDmenu5");
            this.RDmenu5.Name = "RDmenu5";
            this.RDmenu5.Sorted = true;
            // 
            // Cmenu5
            // 
            this.Cmenu5.AllowDrop = true;
            this.Cmenu5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmenu5.FormattingEnabled = true;
            resources.ApplyResources(this.Cmenu5, "Cmenu5");
            this.Cmenu5.Name = "Cmenu5";
            this.Cmenu5.Sorted = true;
            // 
            // LDvaara1
            // 
            resources.ApplyResources(this.LDvaara1, "LDvaara1");
            this.LDvaara1.Name = "LDvaara1";
            this.LDvaara1.UseVisualStyleBackColor = true;
            // 
            // LWlisa5
            // 
            this.LWlisa5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LWlisa5, "LWlisa5");
            this.LWlisa5.Name = "LWlisa5";
            this.LWlisa5.ReadOnly = true;
            // 
            // LDlisa5
            // 
            this.LDlisa5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LDlisa5, "LDlisa5");
            this.LDlisa5.Name = "LDlisa5";
            this.LDlisa5.ReadOnly = true;
            // 
            // LWvaara5
            // 
            resources.ApplyResources(this.LWvaara5, "LWvaara5");
            this.LWvaara5.Name = "LWvaara5";
            this.LWvaara5.UseVisualStyleBackColor = true;
            // 
            // LDlisa1
            // 
            this.LDlisa1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LDlisa1, "LDlisa1");
            this.LDlisa1.Name = "LDlisa1";
            this.LDlisa1.ReadOnly = true;
            // 
            // LWinfo5
            // 
            this.LWinfo5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LWinfo5, "LWinfo5");
            this.LWinfo5.Name = "LWinfo5";
            this.LWinfo5.ReadOnly = true;
            // 
            // LDvaara5
            // 
            resources.ApplyResources(this.LDvaara5, "LDvaara5");
            this.LDvaara5.Name = "LDvaara5";
            this.LDvaara5.UseVisualStyleBackColor = true;
            // 
            // LWmenu5
            // 
            this.LWmenu5.AllowDrop = true;
            this.LWmenu5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LWmenu5.FormattingEnabled = true;
            resources.ApplyResources(this.LWmenu5, "LWmenu5");
            this.LWmenu5.Name = "LWmenu5";
            this.LWmenu5.Sorted = true;
            // 
            // RDmenu1
            // 
            this.RDmenu1.AllowDrop = true;
            this.RDmenu1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RDmenu1.FormattingEnabled = true;
            resources.ApplyResources(this.RDmenu1, "RDmenu1");
            this.RDmenu1.Name = "RDmenu1";
            this.RDmenu1.Sorted = true;
            // 
            // RWlisa4
            // 
            this.RWlisa4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RWlisa4, "RWlisa4");
            this.RWlisa4.Name = "RWlisa4";
            this.RWlisa4.ReadOnly = true;
            // 
            // LDinfo5
            // 
            this.LDinfo5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LDinfo5, "LDinfo5");
            this.LDinfo5.Name = "LDinfo5";
            this.LDinfo5.ReadOnly = true;
            // 
            // RWvaara4
            // 
            resources.ApplyResources(this.RWvaara4, "RWvaara4");
            this.RWvaara4.Name = "RWvaara4";
            this.RWvaara4.UseVisualStyleBackColor = true;
            // 
            // RDinfo1
            // 
            this.RDinfo1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RDinfo1, "RDinfo1");
            this.RDinfo1.Name = "RDinfo1";
            this.RDinfo1.ReadOnly = true;
            // 
            // RWinfo4
            // 
            this.RWinfo4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RWinfo4, "RWinfo4");
            this.RWinfo4.Name = "RWinfo4";
            this.RWinfo4.ReadOnly = true;
            // 
            // LDmenu5
            // 
            this.LDmenu5.AllowDrop = true;
            this.LDmenu5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LDmenu5.FormattingEnabled = true;
            resources.ApplyResources(this.LDmenu5, "LDmenu5");
            this.LDmenu5.Name = "LDmenu5";
            this.LDmenu5.Sorted = true;
            // 
            // RWmenu4
            // 
            this.RWmenu4.AllowDrop = true;
            this.RWmenu4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RWmenu4.FormattingEnabled = true;
            resources.ApplyResources(this.RWmenu4, "RWmenu4");
            this.RWmenu4.Name = "RWmenu4";
            this.RWmenu4.Sorted = true;
            // 
            // RDvaara1
            // 
            resources.ApplyResources(this.RDvaara1, "RDvaara1");
            this.RDvaara1.Name = "RDvaara1";
            this.RDvaara1.UseVisualStyleBackColor = true;
            // 
            // Clisa4
            // 
            this.Clisa4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Clisa4, "Clisa4");
            this.Clisa4.Name = "Clisa4";
            this.Clisa4.ReadOnly = true;
            // 
            // RDlisa4
            // 
            this.RDlisa4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RDlisa4, "RDlisa4");
            this.RDlisa4.Name = "RDlisa4";
            this.RDlisa4.ReadOnly = true;
            // 
            // Cvaara4
            // 
            resources.ApplyResources(this.Cvaara4, "Cvaara4");
            this.Cvaara4.Name = "Cvaara4";
            this.Cvaara4.UseVisualStyleBackColor = true;
            // 
            // RDlisa1
            // 
            this.RDlisa1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RDlisa1, "RDlisa1");
            this.RDlisa1.Name = "RDlisa1";
            this.RDlisa1.ReadOnly = true;
            // 
            // Cinfo4
            // 
            this.Cinfo4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Cinfo4, "Cinfo4");
            this.Cinfo4.Name = "Cinfo4";
            this.Cinfo4.ReadOnly = true;
            // 
            // RDvaara4
            // 
            resources.ApplyResources(this.RDvaara4, "RDvaara4");
            this.RDvaara4.Name = "RDvaara4";
            this.RDvaara4.UseVisualStyleBackColor = true;
            // 
            // Cmenu4
            // 
            this.Cmenu4.AllowDrop = true;
            this.Cmenu4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmenu4.FormattingEnabled = true;
            resources.ApplyResources(this.Cmenu4, "Cmenu4");
            this.Cmenu4.Name = "Cmenu4";
            this.Cmenu4.Sorted = true;
            // 
            // LDmenu2
            // 
            this.LDmenu2.AllowDrop = true;
            this.LDmenu2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LDmenu2.FormattingEnabled = true;
            resources.ApplyResources(this.LDmenu2, "LDmenu2");
            this.LDmenu2.Name = "LDmenu2";
            this.LDmenu2.Sorted = true;
            // 
            // LWlisa4
            // 
            this.LWlisa4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LWlisa4, "LWlisa4");
            this.LWlisa4.Name = "LWlisa4";
            this.LWlisa4.ReadOnly = true;
            // 
            // RDinfo4
            // 
            this.RDinfo4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RDinfo4, "RDinfo4");
            this.RDinfo4.Name = "RDinfo4";
            this.RDinfo4.ReadOnly = true;
            // 
            // LWvaara4
            // 
            resources.ApplyResources(this.LWvaara4, "LWvaara4");
            this.LWvaara4.Name = "LWvaara4";
            this.LWvaara4.UseVisualStyleBackColor = true;
            // 
            // LDinfo2
            // 
            this.LDinfo2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LDinfo2, "LDinfo2");
            this.LDinfo2.Name = "LDinfo2";
            this.LDinfo2.ReadOnly = true;
            // 
            // LWinfo4
            // 
            this.LWinfo4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LWinfo4, "LWinfo4");
            this.LWinfo4.Name = "LWinfo4";
            this.LWinfo4.ReadOnly = true;
            // 
            // RDmenu4
            // 
            this.RDmenu4.AllowDrop = true;
            this.RDmenu4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RDmenu4.FormattingEnabled = true;
            resources.ApplyResources(this.RDmenu4, "RDmenu4");
            this.RDmenu4.Name = "RDmenu4";
            this.RDmenu4.Sorted = true;
            // 
            // LWmenu4
            // 
            this.LWmenu4.AllowDrop = true;
            this.LWmenu4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LWmenu4.FormattingEnabled = true;
            resources.ApplyResources(this.LWmenu4, "LWmenu4");
            this.LWmenu4.Name = "LWmenu4";
            this.LWmenu4.Sorted = true;
            // 
            // LDvaara2
            // 
            resources.ApplyResources(this.LDvaara2, "LDvaara2");
            this.LDvaara2.Name = "LDvaara2";
            this.LDvaara2.UseVisualStyleBackColor = true;
            // 
            // RWlisa3
            // 
            this.RWlisa3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RWlisa3, "RWlisa3");
            this.RWlisa3.Name = "RWlisa3";
            this.RWlisa3.ReadOnly = true;
            // 
            // LDlisa4
            // 
            this.LDlisa4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LDlisa4, "LDlisa4");
            this.LDlisa4.Name = "LDlisa4";
            this.LDlisa4.ReadOnly = true;
            // 
            // RWvaara3
            // 
            resources.ApplyResources(this.RWvaara3, "RWvaara3");
            this.RWvaara3.Name = "RWvaara3";
            this.RWvaara3.UseVisualStyleBackColor = true;
            // 
            // LDlisa2
            // 
            this.LDlisa2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LDlisa2, "LDlisa2");
            this.LDlisa2.Name = "LDlisa2";
            this.LDlisa2.ReadOnly = true;
            // 
            // RWinfo3
            // 
            this.RWinfo3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RWinfo3, "RWinfo3");
            this.RWinfo3.Name = "RWinfo3";
            this.RWinfo3.ReadOnly = true;
            // 
            // LDvaara4
            // 
            resources.ApplyResources(this.LDvaara4, "LDvaara4");
            this.LDvaara4.Name = "LDvaara4";
            this.LDvaara4.UseVisualStyleBackColor = true;
            // 
            // RWmenu3
            // 
            this.RWmenu3.AllowDrop = true;
            this.RWmenu3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RWmenu3.FormattingEnabled = true;
            resources.ApplyResources(this.RWmenu3, "RWmenu3");
            this.RWmenu3.Name = "RWmenu3";
            this.RWmenu3.Sorted = true;
            // 
            // RDmenu2
            // 
            this.RDmenu2.AllowDrop = true;
            this.RDmenu2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RDmenu2.FormattingEnabled = true;
            resources.ApplyResources(this.RDmenu2, "RDmenu2");
            this.RDmenu2.Name = "RDmenu2";
            this.RDmenu2.Sorted = true;
            // 
            // Clisa3
            // 
            this.Clisa3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Clisa3, "Clisa3");
            this.Clisa3.Name = "Clisa3";
            this.Clisa3.ReadOnly = true;
            // 
            // LDinfo4
            // 
            this.LDinfo4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LDinfo4, "LDinfo4");
            this.LDinfo4.Name = "LDinfo4";
            this.LDinfo4.ReadOnly = true;
            // 
            // Cvaara3
            // 
            resources.ApplyResources(this.Cvaara3, "Cvaara3");
            this.Cvaara3.Name = "Cvaara3";
            this.Cvaara3.UseVisualStyleBackColor = true;
            // 
            // RDinfo2
            // 
            this.RDinfo2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RDinfo2, "RDinfo2");
            this.RDinfo2.Name = "RDinfo2";
            this.RDinfo2.ReadOnly = true;
            // 
            // Cinfo3
            // 
            this.Cinfo3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Cinfo3, "Cinfo3");
            this.Cinfo3.Name = "Cinfo3";
            this.Cinfo3.ReadOnly = true;
            // 
            // LDmenu4
            // 
            this.LDmenu4.AllowDrop = true;
            this.LDmenu4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LDmenu4.FormattingEnabled = true;
            resources.ApplyResources(this.LDmenu4, "LDmenu4");
            this.LDmenu4.Name = "LDmenu4";
            this.LDmenu4.Sorted = true;
            // 
            // Cmenu3
            // 
            this.Cmenu3.AllowDrop = true;
            this.Cmenu3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmenu3.FormattingEnabled = true;
            resources.ApplyResources(this.Cmenu3, "Cmenu3");
            this.Cmenu3.Name = "Cmenu3";
            this.Cmenu3.Sorted = true;
            // 
            // RDvaara2
            // 
            resources.ApplyResources(this.RDvaara2, "RDvaara2");
            this.RDvaara2.Name = "RDvaara2";
            this.RDvaara2.UseVisualStyleBackColor = true;
            // 
            // LWlisa3
            // 
            this.LWlisa3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LWlisa3, "LWlisa3");
            this.LWlisa3.Name = "LWlisa3";
            this.LWlisa3.ReadOnly = true;
            // 
            // RDlisa3
            // 
            this.RDlisa3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RDlisa3, "RDlisa3");
            this.RDlisa3.Name = "RDlisa3";
            this.RDlisa3.ReadOnly = true;
            // 
            // LWvaara3
            // 
            resources.ApplyResources(this.LWvaara3, "LWvaara3");
            this.LWvaara3.Name = "LWvaara3";
            this.LWvaara3.UseVisualStyleBackColor = true;
            // 
            // RDlisa2
            // 
            this.RDlisa2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RDlisa2, "RDlisa2");
            this.RDlisa2.Name = "RDlisa2";
            this.RDlisa2.ReadOnly = true;
            // 
            // LWinfo3
            // 
            this.LWinfo3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LWinfo3, "LWinfo3");
            this.LWinfo3.Name = "LWinfo3";
            this.LWinfo3.ReadOnly = true;
            // 
            // RDvaara3
            // 
            resources.ApplyResources(this.RDvaara3, "RDvaara3");
            this.RDvaara3.Name = "RDvaara3";
            this.RDvaara3.UseVisualStyleBackColor = true;
            // 
            // LWmenu3
            // 
            this.LWmenu3.AllowDrop = true;
            this.LWmenu3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LWmenu3.FormattingEnabled = true;
            resources.ApplyResources(this.LWmenu3, "LWmenu3");
            this.LWmenu3.Name = "LWmenu3";
            this.LWmenu3.Sorted = true;
            // 
            // LDmenu3
            // 
            this.LDmenu3.AllowDrop = true;
            this.LDmenu3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LDmenu3.FormattingEnabled = true;
            resources.ApplyResources(this.LDmenu3, "LDmenu3");
            this.LDmenu3.Name = "LDmenu3";
            this.LDmenu3.Sorted = true;
            // 
            // RWlisa2
            // 
            this.RWlisa2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RWlisa2, "RWlisa2");
            this.RWlisa2.Name = "RWlisa2";
            this.RWlisa2.ReadOnly = true;
            // 
            // RDinfo3
            // 
            this.RDinfo3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RDinfo3, "RDinfo3");
            this.RDinfo3.Name = "RDinfo3";
            this.RDinfo3.ReadOnly = true;
            // 
            // RWvaara2
            // 
            resources.ApplyResources(this.RWvaara2, "RWvaara2");
            this.RWvaara2.Name = "RWvaara2";
            this.RWvaara2.UseVisualStyleBackColor = true;
            // 
            // LDinfo3
            // 
            this.LDinfo3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LDinfo3, "LDinfo3");
            this.LDinfo3.Name = "LDinfo3";
            this.LDinfo3.ReadOnly = true;
            // 
            // RWinfo2
            // 
            this.RWinfo2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RWinfo2, "RWinfo2");
            this.RWinfo2.Name = "RWinfo2";
            this.RWinfo2.ReadOnly = true;
            // 
            // RDmenu3
            // 
            this.RDmenu3.AllowDrop = true;
            this.RDmenu3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RDmenu3.FormattingEnabled = true;
            resources.ApplyResources(this.RDmenu3, "RDmenu3");
            this.RDmenu3.Name = "RDmenu3";
            this.RDmenu3.Sorted = true;
            // 
            // RWmenu2
            // 
            this.RWmenu2.AllowDrop = true;
            this.RWmenu2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RWmenu2.FormattingEnabled = true;
            resources.ApplyResources(this.RWmenu2, "RWmenu2");
            this.RWmenu2.Name = "RWmenu2";
            this.RWmenu2.Sorted = true;
            // 
            // LDvaara3
            // 
            resources.ApplyResources(this.LDvaara3, "LDvaara3");
            this.LDvaara3.Name = "LDvaara3";
            this.LDvaara3.UseVisualStyleBackColor = true;
            // 
            // Clisa2
            // 
            this.Clisa2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Clisa2, "Clisa2");
            this.Clisa2.Name = "Clisa2";
            this.Clisa2.ReadOnly = true;
            // 
            // LDlisa3
            // 
            this.LDlisa3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LDlisa3, "LDlisa3");
            this.LDlisa3.Name = "LDlisa3";
            this.LDlisa3.ReadOnly = true;
            // 
            // Cvaara2
            // 
            resources.ApplyResources(this.Cvaara2, "Cvaara2");
            this.Cvaara2.Name = "Cvaara2";
            this.Cvaara2.UseVisualStyleBackColor = true;
            // 
            // LWmenu2
            // 
            this.LWmenu2.AllowDrop = true;
            this.LWmenu2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LWmenu2.FormattingEnabled = true;
            resources.ApplyResources(this.LWmenu2, "LWmenu2");
            this.LWmenu2.Name = "LWmenu2";
            this.LWmenu2.Sorted = true;
            // 
            // Cinfo2
            // 
            this.Cinfo2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Cinfo2, "Cinfo2");
            this.Cinfo2.Name = "Cinfo2";
            this.Cinfo2.ReadOnly = true;
            // 
            // LWmenu1
            // 
            this.LWmenu1.AllowDrop = true;
            this.LWmenu1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LWmenu1.FormattingEnabled = true;
            resources.ApplyResources(this.LWmenu1, "LWmenu1");
            this.LWmenu1.Name = "LWmenu1";
            this.LWmenu1.Sorted = true;
            // 
            // Cmenu2
            // 
            this.Cmenu2.AllowDrop = true;
            this.Cmenu2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmenu2.FormattingEnabled = true;
            resources.ApplyResources(this.Cmenu2, "Cmenu2");
            this.Cmenu2.Name = "Cmenu2";
            this.Cmenu2.Sorted = true;
            // 
            // LWinfo1
            // 
            this.LWinfo1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LWinfo1, "LWinfo1");
            this.LWinfo1.Name = "LWinfo1";
            this.LWinfo1.ReadOnly = true;
            // 
            // LWlisa2
            // 
            this.LWlisa2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LWlisa2, "LWlisa2");
            this.LWlisa2.Name = "LWlisa2";
            this.LWlisa2.ReadOnly = true;
            // 
            // LWvaara1
            // 
            resources.ApplyResources(this.LWvaara1, "LWvaara1");
            this.LWvaara1.Name = "LWvaara1";
            this.LWvaara1.UseVisualStyleBackColor = true;
            // 
            // LWvaara2
            // 
            resources.ApplyResources(this.LWvaara2, "LWvaara2");
            this.LWvaara2.Name = "LWvaara2";
            this.LWvaara2.UseVisualStyleBackColor = true;
            // 
            // LWlisa1
            // 
            this.LWlisa1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LWlisa1, "LWlisa1");
            this.LWlisa1.Name = "LWlisa1";
            this.LWlisa1.ReadOnly = true;
            // 
            // LWinfo2
            // 
            this.LWinfo2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.LWinfo2, "LWinfo2");
            this.LWinfo2.Name = "LWinfo2";
            this.LWinfo2.ReadOnly = true;
            // 
            // Cmenu1
            // 
            this.Cmenu1.AllowDrop = true;
            this.Cmenu1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmenu1.FormattingEnabled = true;
            resources.ApplyResources(this.Cmenu1, "Cmenu1");
            this.Cmenu1.Name = "Cmenu1";
            this.Cmenu1.Sorted = true;
            // 
            // Cinfo1
            // 
            this.Cinfo1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Cinfo1, "Cinfo1");
            this.Cinfo1.Name = "Cinfo1";
            this.Cinfo1.ReadOnly = true;
            // 
            // RWlisa1
            // 
            this.RWlisa1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RWlisa1, "RWlisa1");
            this.RWlisa1.Name = "RWlisa1";
            this.RWlisa1.ReadOnly = true;
            // 
            // Cvaara1
            // 
            resources.ApplyResources(this.Cvaara1, "Cvaara1");
            this.Cvaara1.Name = "Cvaara1";
            this.Cvaara1.UseVisualStyleBackColor = true;
            // 
            // RWvaara1
            // 
            resources.ApplyResources(this.RWvaara1, "RWvaara1");
            this.RWvaara1.Name = "RWvaara1";
            this.RWvaara1.UseVisualStyleBackColor = true;
            // 
            // Clisa1
            // 
            this.Clisa1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Clisa1, "Clisa1");
            this.Clisa1.Name = "Clisa1";
            this.Clisa1.ReadOnly = true;
            // 
            // RWinfo1
            // 
            this.RWinfo1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.RWinfo1, "RWinfo1");
            this.RWinfo1.Name = "RWinfo1";
            this.RWinfo1.ReadOnly = true;
            // 
            // RWmenu1
            // 
            this.RWmenu1.AllowDrop = true;
            this.RWmenu1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RWmenu1.FormattingEnabled = true;
            resources.ApplyResources(this.RWmenu1, "RWmenu1");
            this.RWmenu1.Name = "RWmenu1";
            this.RWmenu1.Sorted = true;
            // 
            // Lopeta
            // 
            this.Lopeta.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.Lopeta, "Lopeta");
            this.Lopeta.Name = "Lopeta";
            this.Lopeta.UseVisualStyleBackColor = false;
            // 
            // Lataa
            // 
            resources.ApplyResources(this.Lataa, "Lataa");
            this.Lataa.Name = "Lataa";
            this.Lataa.UseVisualStyleBackColor = false;
            // 
            // KokoonpanojenAsetus
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.Lataa);
            this.Controls.Add(this.Lopeta);
            this.Controls.Add(this.Valisivut);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.KoksunNimi);
            this.Controls.Add(this.Joukkuelista);
            this.MaximizeBox = false;
            this.Name = "KokoonpanojenAsetus";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Valisivut.ResumeLayout(false);
            this.Sivu1.ResumeLayout(false);
            this.Sivu1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Korttitausta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Kortti_Shadow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kortti_Tahti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kortti_FC)).EndInit();
            this.Sivu2.ResumeLayout(false);
            this.Sivu2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
