/*
 * Edits one team's lineup in a two-page dialog. It covers the dressed players, three goalies and
 * three sixth-skater picks, and for each of seven game situations five lines of LW, C, RW, LD and
 * RD, each slot with its own flag. The constructor keeps the saved name-based lineup, and
 * PelaajatListaan turns it into the live Koksu by matching names against the team's players, then
 * fills every control. The checked situation radio button decides which chain the 25 slot menus
 * read and write. LisaaKaikkiPelaajatMenuihin must refill the menus before ValitutMenuihin selects
 * the stored players, and every menu handler writes its pick straight back into Koksu.
 */
#pragma warning disable IDE0060, CA1822 // Remove unused parameter
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Peli
{
    /// <summary>
    /// A modal form that ends when Lopeta or Poistu sets DialogResult. All editing happens on
    /// Koksu, the object-based lineup. TallennusKoksu and PerusKokoonpano are the name-based
    /// lineups that Koksu is rebuilt from.
    /// </summary>
    public class KokoonpanojenAsetusPeluutusTaulukkoon : Form
    {
        /// <summary>
        /// PerusKoksu picks between two modes. When it is true, the reset button is hidden and the
        /// roster list stays editable. When it is false, the reset button shows and PelaajaLista is
        /// disabled, so the dressed players cannot change. Otsikkoteksti becomes the window title.
        /// InitializeComponent has to run first because every statement after it uses the controls
        /// it creates.
        /// </summary>
        public KokoonpanojenAsetusPeluutusTaulukkoon(Yleisfunktiot.Joukkue NykyinenJoukkue,
                                                     Yleisfunktiot.Tallennuskokoonpanot TalKoksu,
                                                     Yleisfunktiot.Tallennuskokoonpanot TalPerusKoksu, bool PerusKoksu,
                                                     string Otsikkoteksti)
        {
            InitializeComponent();
            Text = Otsikkoteksti;

            // The team and both name-based lineups are kept in fields. PelaajatListaan reads Jou
            // and TallennusKoksu, and the reset button reads PerusKokoonpano and writes into
            // TallennusKoksu.
            Jou = NykyinenJoukkue;
            TallennusKoksu = TalKoksu;
            PerusKokoonpano = TalPerusKoksu;

            // The situation buttons use Click, which a RadioButton raises after it has become
            // checked, so each handler already sees its own button as Checked. Checking a button
            // from code, as the constructor does with Tasa5, raises no Click, so no situation
            // handler runs at startup.
            Tasa5.Click += Tasa5_Click;
            Tasa4.Click += Tasa4_Click;
            Tasa3.Click += Tasa3_Click;
            Ylivoima5.Click += Ylivoima5_Click;
            Ylivoima4.Click += Ylivoima4_Click;
            Alivoima4.Click += Alivoima4_Click;
            Alivoima3.Click += Alivoima3_Click;

            // Both value buttons share one handler, so either page opens the same Arvot dialog.
            Nappi_Arvot.Click += Nappi_Arvot_Click;
            Nappi_Arvot2.Click += Nappi_Arvot_Click;

            Nappi_Peruskoksu.Click += Nappi_Peruskoksu_Click;

            // Each of the 25 slot menus has its own handler, bound to one position and one line
            // index. The handler stores the picked player in that slot of whichever chain the
            // checked situation selects, and refreshes the two text boxes beside the menu.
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
            // Selecting a roster row and clicking in the roster list both end in
            // PelaajaLista_Click. That method rebuilds Koksu.Pelaajat, the sixth-skater boxes and
            // the position counts from the checked items.
            PelaajaLista.SelectedValueChanged += PelaajaLista_SelectedValueChanged;
            PelaajaLista.Click += PelaajaLista_Click;
            // A tab change rebuilds the slot menus when the lines page is shown, so roster changes
            // made on the first page reach the menus.
            Valisivut.SelectedIndexChanged += Valisivut_SelectedIndexChanged;

            // Every chain lookup in this form depends on which situation radio button is checked.
            // Tasa5 is given focus and checked here before PelaajatListaan fills the line menus.
            Tasa5.Select();
            Tasa5.Checked = true;

            // The 25 flag checkboxes flip a flag in Koksu when clicked. ValitutMenuihin clears
            // SaaMuuttaaRastit while it copies flags into these boxes, and the handlers toggle
            // nothing while it is false.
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

            // The sixth-skater and goalie boxes keep their picks distinct by name. Choosing a
            // player already shown in a sibling box clears that sibling.
            KuudesPelaaja1.SelectedValueChanged += KuudesPelaaja1_SelectedValueChanged;
            KuudesPelaaja2.SelectedValueChanged += KuudesPelaaja2_SelectedValueChanged;
            KuudesPelaaja3.SelectedValueChanged += KuudesPelaaja3_SelectedValueChanged;
            Maalivahti1.SelectedValueChanged += Maalivahti1_SelectedValueChanged;
            Maalivahti2.SelectedValueChanged += Maalivahti2_SelectedValueChanged;
            Maalivahti3.SelectedValueChanged += Maalivahti3_SelectedValueChanged;

            // Lopeta closes the dialog with OK and Poistu with Cancel. Neither handler copies
            // Koksu anywhere, so the caller decides what to keep.
            Lopeta.Click += Lopeta_Click;
            Poistu.Click += Poistu_Click;

            // PelaajatListaan creates Koksu from TallennusKoksu. It must run before the flag
            // forcing below, which writes into Koksu's chains.
            PelaajatListaan();
            
            // With PerusKoksu true, the reset button is hidden and the roster stays editable.
            // Otherwise the roster list is disabled, and only lines, goalies, sixth skaters and
            // flags can change.
            if (PerusKoksu)
            {
                Nappi_Peruskoksu.Visible = false;
            }
            else
            {
                PelaajaLista.Enabled = false;
            }

            // Sets the LW, C and RW flags to true on all five lines of the five situations other
            // than Tasa5 and Ylivoima5, overriding what was loaded. Their forward checkboxes are
            // disabled in those situations, so the flags stay true. LisaaPelaajaMenuun then lists
            // every checked forward in every forward slot there. The Tasa5 menus that
            // PelaajatListaan already filled are not affected. The other situations' menus are
            // built when their button is clicked, so they pick up the forced flags.
            LaitaVaaranPaikanRuksit(Koksu.Tasa4);
            LaitaVaaranPaikanRuksit(Koksu.Tasa3);
            LaitaVaaranPaikanRuksit(Koksu.Ylivoima4);
            LaitaVaaranPaikanRuksit(Koksu.Alivoima4);
            LaitaVaaranPaikanRuksit(Koksu.Alivoima3);
         
        }

        /// <summary>
        /// Replaces the saved lineup with a copy of the default and reloads the whole form from it.
        /// KopioiKetjut builds new chain objects, so later edits to TallennusKoksu leave
        /// PerusKokoonpano as it is. Seven chains and three sixth-skater names are assigned here.
        /// The goalie picks and the roster are not assigned by this handler.
        /// </summary>
        private void Nappi_Peruskoksu_Click(object sender, EventArgs e)
        {
            TallennusKoksu.Alivoima3 = KopioiKetjut(PerusKokoonpano.Alivoima3);
            TallennusKoksu.Alivoima4 = KopioiKetjut(PerusKokoonpano.Alivoima4);

            TallennusKoksu.KuudesPelaaja1 = KopioiPelaaja(PerusKokoonpano.KuudesPelaaja1);
            TallennusKoksu.KuudesPelaaja2 = KopioiPelaaja(PerusKokoonpano.KuudesPelaaja2);
            TallennusKoksu.KuudesPelaaja3 = KopioiPelaaja(PerusKokoonpano.KuudesPelaaja3);
            TallennusKoksu.Tasa3 = KopioiKetjut(PerusKokoonpano.Tasa3);
            TallennusKoksu.Tasa4 = KopioiKetjut(PerusKokoonpano.Tasa4);
            TallennusKoksu.Tasa5 = KopioiKetjut(PerusKokoonpano.Tasa5);

            TallennusKoksu.Ylivoima4 = KopioiKetjut(PerusKokoonpano.Ylivoima4);
            TallennusKoksu.Ylivoima5 = KopioiKetjut(PerusKokoonpano.Ylivoima5);

            // TsekkaaKoksu receives the copied lineup before PelaajatListaan turns it back into
            // Koksu.
            Yleisfunktiot.Tiedostofunktiot.TsekkaaKoksu(TallennusKoksu);

            // PelaajatListaan builds a fresh Koksu from names, which drops the forced forward
            // flags, so they are set again. PelaajatListaan filled and selected the menus before
            // that happened. The menus are therefore rebuilt and reselected once more so they
            // reflect the forced flags.
            PelaajatListaan();

            LaitaVaaranPaikanRuksit(Koksu.Tasa4);
            LaitaVaaranPaikanRuksit(Koksu.Tasa3);
            LaitaVaaranPaikanRuksit(Koksu.Ylivoima4);
            LaitaVaaranPaikanRuksit(Koksu.Alivoima4);
            LaitaVaaranPaikanRuksit(Koksu.Alivoima3);

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// Rebuilds the first page and the live Koksu from TallennusKoksu. It clears every list,
        /// fills the roster with Jou's players and the goalie boxes with Jou's goalies, and
        /// converts the saved names into Koksu. It then checks the players Koksu lists, restores
        /// the sixth-skater and goalie picks, fills the slot menus and writes the position counts.
        /// Both the constructor and the reset button call it.
        /// </summary>
        void PelaajatListaan()
        {
            // Selections are dropped before the items are cleared, so no box holds a selected item
            // while its list is emptied. Each drop raises that box's handler, which stores an
            // empty Player in the Koksu that exists at that moment.
            KuudesPelaaja1.SelectedIndex = -1;
            KuudesPelaaja2.SelectedIndex = -1;
            KuudesPelaaja3.SelectedIndex = -1;

            // Every roster row is unchecked and unselected before the list is emptied.
            for(int i = 0; i < PelaajaLista.Items.Count; i++)
            {
               PelaajaLista.SetSelected(i, false);
               PelaajaLista.SetItemChecked(i, false);
            }
            // After this, the roster holds nothing until the filtered players are added below.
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

            // The third goalie box and textBox11 are hidden on every reload. The box is still
            // filled below, and its pick is still tracked in Koksu.KolmasMaalivahti by its
            // handler.
            textBox11.Visible = false;
            Maalivahti3.Visible = false;
            Maalivahti3.Items.Clear();

            // Pelaajat holds players of every team, loaded once when the form is created. Only
            // those whose team short name equals Jou's go into the roster. PelaajaLista is sorted,
            // so row order follows the list's sort and not load order.
            for (int i = 0; i < Pelaajat.Count; i++)
            {
                Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) Pelaajat[i];
                if (Pelaaja.NykyinenJoukkue.Lyhytnimi == Jou.Lyhytnimi)
                {
                    PelaajaLista.Items.Add(Pelaaja);
                }
            }

            // Aputiedostot.Logo supplies the image for Jou, replacing the picture set at design
            // time.
            pictureBox1.Image = Aputiedostot.Logo(Jou);

            // Each goalie of Jou's team goes into all three goalie boxes. The starter and backup
            // are removed from the lower boxes further down. Maalivahti1 is sorted, while
            // Maalivahti2 and Maalivahti3 keep the order of addition.
            for (int i = 0; i < Maalivahdit.Count; i++)
            {
                Yleisfunktiot.Goalie Goalie = (Yleisfunktiot.Goalie) Maalivahdit[i];
                if (Goalie.NykyinenJoukkue.Lyhytnimi == Jou.Lyhytnimi)
                {
                    Maalivahti1.Items.Add(Goalie);
                    Maalivahti2.Items.Add(Goalie);
                    Maalivahti3.Items.Add(Goalie);
                }
            }

            // Focus moves to the roster list before its checks are restored.
            PelaajaLista.Focus();

            // Poistetaan valitut pelaajat:
            for (int i = 0; i < PelaajaLista.Items.Count; i++)
            {
                PelaajaLista.SetItemChecked(i, false);
                Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) PelaajaLista.Items[i];
                KuudesPelaaja1.Items.Remove(Pelaaja);
                KuudesPelaaja2.Items.Remove(Pelaaja);
                KuudesPelaaja3.Items.Remove(Pelaaja);
            }

            // The goalie boxes start with no selection. A pick set below that is found in a box
            // therefore changes that box's selection and raises its handler.
            Maalivahti1.SelectedIndex = -1;
            Maalivahti2.SelectedIndex = -1;
            Maalivahti3.SelectedIndex = -1;

            // Luodaan aluksi arrayListi, jossa on kaikki valittavat pelaajat, jotta pelaajien nimien linkitys onnistuu:
            ArrayList PelaajaArrayKaikki = new ArrayList();

            // Only this team's players go into the list given to the conversion. Maalivahdit goes
            // in whole, with goalies of every team.
            for (int i = 0; i < PelaajaLista.Items.Count; i++)
            {
                PelaajaArrayKaikki.Add((Yleisfunktiot.Player) PelaajaLista.Items[i]);
            }

            // Koksu is replaced by a new object built from TallennusKoksu. Flags that were forced
            // into the previous Koksu do not carry over, and handlers fired earlier in this method
            // wrote into the previous object.
            Koksu = Yleisfunktiot.Tiedostofunktiot.TallennuskokoonpanotToKokoonpanot(TallennusKoksu, PelaajaArrayKaikki,
                Maalivahdit);

            // Aketaan valitsemaan PelaajaListaan mukaan ottavat pelaajat:
            for (int i = 0; i < PelaajaLista.Items.Count; i++)
            {
                // A roster row is checked when Koksu.Pelaajat contains that player object. Only
                // checked players become sixth-skater candidates, which is the same rule
                // PelaajaLista_Click applies later.
                Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) PelaajaLista.Items[i];
                if (Koksu.Pelaajat.Contains(Pelaaja))
                {
                    PelaajaLista.SetItemChecked(i, true);
                    KuudesPelaaja1.Items.Add(Pelaaja);
                    KuudesPelaaja2.Items.Add(Pelaaja);
                    KuudesPelaaja3.Items.Add(Pelaaja);
                }
            }

            // Each assignment that finds its player raises that box's handler. The handler stores
            // the same player back into Koksu and shows the player's card through Korttimuutos.
            KuudesPelaaja1.SelectedItem = Koksu.KuudesPelaaja1;
            KuudesPelaaja2.SelectedItem = Koksu.KuudesPelaaja2;
            KuudesPelaaja3.SelectedItem = Koksu.KuudesPelaaja3;

            // The backup is selected after the starter, and only once the starter is out of its
            // list: removing an item ahead of the selected one re-raises the box's handler.
            Maalivahti1.SelectedItem = Koksu.AloittavaMaalivahti;

            // Poistettava holds the index of the starter in the backup box, found by comparing
            // Name(). It stays at -1 when the starter is not in that box, and then nothing is
            // removed. Example: the box holds A, B, C and the starter is B, so Poistettava is 1
            // and the box becomes A, C.
            int Poistettava = -1;

            for (int i = 0; i < Maalivahti2.Items.Count; i++)
            {
                if (((Yleisfunktiot.Goalie) Maalivahti2.Items[i]).Name() == Koksu.AloittavaMaalivahti.Name())
                {
                    Poistettava = i;
                }
            }
            if (Poistettava != -1)
            {
                Maalivahti2.Items.RemoveAt(Poistettava);
            }
            // Selecting the backup raises Maalivahti2's handler. That handler stores the goalie in
            // Koksu.VaraMaalivahti and clears the starter box only when the names match.
            Maalivahti2.SelectedItem = Koksu.VaraMaalivahti;

            // The same search runs on the third box against both the starter and the backup. The
            // last index whose name matches either one is kept, and that single row is removed.
            Poistettava = -1;

            for (int i = 0; i < Maalivahti3.Items.Count; i++)
            {
                Yleisfunktiot.Goalie gl = (Yleisfunktiot.Goalie) Maalivahti3.Items[i];
                if (gl.Name() == Koksu.AloittavaMaalivahti.Name() ||
                    gl.Name() == Koksu.VaraMaalivahti.Name())
                {
                    Poistettava = i;
                }
            }
            if (Poistettava != -1)
            {
                Maalivahti3.Items.RemoveAt(Poistettava);
            }

            // The menus are filled first because a SelectedItem assignment can only pick a row the
            // menu already holds.
            LisaaKaikkiPelaajatMenuihin();

            ValitutMenuihin();

            // Kenttaa pelaavien pelaajien määrä, LW, C, RW, puolustajien ja hyökkääjien määrät:
            int LW = 0;
            int RW = 0;
            int C = 0;
            int Puolustajat = 0;
            int Hyokkaajat = 0;

            // A player counts once for each of LW, RW and C that is true, but only once among
            // forwards and once among defense, and every checked row adds to the total. Example:
            // checked rows LW+RW, C and LD give LW 1, RW 1, C 1, forwards 2, defense 1 and a total
            // of 3.
            for (int i = 0; i < PelaajaLista.CheckedItems.Count; i++)
            {
                Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) PelaajaLista.CheckedItems[i];

                if (Pelaaja.LW())
                {
                    LW++;
                }
                if (Pelaaja.RW())
                {
                    RW++;
                }
                if (Pelaaja.C())
                {
                    C++;
                }
                if (Pelaaja.LW() || Pelaaja.C() || Pelaaja.RW())
                {
                    Hyokkaajat++;
                }
                if (Pelaaja.LD() || Pelaaja.RD())
                {
                    Puolustajat++;
                }
            }

            // The counts go to read-only boxes on the first page. PelaajaLista_Click recomputes
            // the same numbers whenever the roster changes.
            KenttaPelaajiaOn.Text = PelaajaLista.CheckedItems.Count.ToString();
            LWOn.Text = LW.ToString();
            COn.Text = C.ToString();
            RWOn.Text = RW.ToString();
            PuolustajiaOn.Text = Puolustajat.ToString();
            HyokkaajiaOn.Text = Hyokkaajat.ToString();
        }

        /// <summary>
        /// Opens Arvot modally, passes it no data from this form and ignores its result.
        /// </summary>
        void Nappi_Arvot_Click(object sender, EventArgs e)
        {
            Arvot Formi = new Arvot();
            Formi.ShowDialog();
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
        /// caller.
        /// </summary>
        private void Lopeta_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel closes the dialog the same way. Koksu keeps whatever was edited, so dropping the
        /// edits is left to the caller.
        /// </summary>
        private void Poistu_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// string.Copy returns a new string with the same characters and throws
        /// ArgumentNullException on null. Every saved slot name and sixth-skater name must
        /// therefore be non-null for the copy helpers to finish.
        /// </summary>
        private static string KopioiPelaaja(string Pelaaja1)
        {
            return string.Copy(Pelaaja1);
        }

        /// <summary>
        /// Returns a bool equal to its argument: true gives true and false gives false.
        /// </summary>
        private static bool KopioiVaara(bool Vaara1)
        {
            bool Vaara2 = false;

            if (Vaara1 == true)
            {
                Vaara2 = true;
            }

            return Vaara2;
        }

        /// <summary>
        /// Builds a new saved line whose five names are new string instances and whose five flags
        /// equal the source's. The result shares no string instance with Kentta1.
        /// </summary>
        private static Yleisfunktiot.Tallennuskentallinen KopioiKentallinen(Yleisfunktiot.Tallennuskentallinen Kentta1)
        {
            Yleisfunktiot.Tallennuskentallinen Kentta2 = new Yleisfunktiot.Tallennuskentallinen
            {
                LW = KopioiPelaaja(Kentta1.LW),
                C = KopioiPelaaja(Kentta1.C),
                RW = KopioiPelaaja(Kentta1.RW),
                LD = KopioiPelaaja(Kentta1.LD),
                RD = KopioiPelaaja(Kentta1.RD),

                LWvaara = KopioiVaara(Kentta1.LWvaara),
                Cvaara = KopioiVaara(Kentta1.Cvaara),
                RWvaara = KopioiVaara(Kentta1.RWvaara),
                LDvaara = KopioiVaara(Kentta1.LDvaara),
                RDvaara = KopioiVaara(Kentta1.RDvaara)
            };

            return Kentta2;
        }

        /// <summary>
        /// Copies all five lines of a saved chain through KopioiKentallinen into a new chain
        /// object.
        /// </summary>
        private static Yleisfunktiot.Tallennusketjut KopioiKetjut(Yleisfunktiot.Tallennusketjut Ketjut1)
        {
            Yleisfunktiot.Tallennusketjut Ketjut2 = new Yleisfunktiot.Tallennusketjut
            {
                Kentta1 = KopioiKentallinen(Ketjut1.Kentta1),
                Kentta2 = KopioiKentallinen(Ketjut1.Kentta2),
                Kentta3 = KopioiKentallinen(Ketjut1.Kentta3),
                Kentta4 = KopioiKentallinen(Ketjut1.Kentta4),
                Kentta5 = KopioiKentallinen(Ketjut1.Kentta5)
            };

            return Ketjut2;
        }

        /// <summary>
        /// Stores the first sixth-skater pick in Koksu and shows that player's card. If the same
        /// name is selected in box 2 or 3, that box is cleared and its Koksu field becomes an empty
        /// Player, so no two boxes hold one name. Example: box 2 shows X and box 1 is set to X, so
        /// box 2 goes to no selection.
        /// </summary>
        private void KuudesPelaaja1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (KuudesPelaaja1.SelectedIndex != -1)
            {
                Koksu.KuudesPelaaja1 = (Yleisfunktiot.Player) KuudesPelaaja1.SelectedItem;
                Korttimuutos((Yleisfunktiot.Player) KuudesPelaaja1.SelectedItem);
                if (KuudesPelaaja2.SelectedItem != null)
                {
                    if (Koksu.KuudesPelaaja1.Name() == ((Yleisfunktiot.Player) KuudesPelaaja2.SelectedItem).Name())
                    {
                        Koksu.KuudesPelaaja2 = new Yleisfunktiot.Player();
                        // Clearing the sibling raises its own handler. That handler takes its else
                        // branch and stores an empty Player again.
                        KuudesPelaaja2.SelectedIndex = -1;
                    }
                }

                if (KuudesPelaaja3.SelectedItem != null)
                {
                    if (Koksu.KuudesPelaaja1.Name() == ((Yleisfunktiot.Player) KuudesPelaaja3.SelectedItem).Name())
                    {
                        Koksu.KuudesPelaaja3 = new Yleisfunktiot.Player();
                        KuudesPelaaja3.SelectedIndex = -1;
                    }
                }
            }
            else
            {
                // A cleared box stores a new empty Player rather than null.
                Koksu.KuudesPelaaja1 = new Yleisfunktiot.Player();
            }
        }

        /// <summary>
        /// Same rule for the second pick, checked against boxes 1 and 3.
        /// </summary>
        private void KuudesPelaaja2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (KuudesPelaaja2.SelectedIndex != -1)
            {
                Koksu.KuudesPelaaja2 = (Yleisfunktiot.Player) KuudesPelaaja2.SelectedItem;
                Korttimuutos((Yleisfunktiot.Player) KuudesPelaaja2.SelectedItem);

                if (KuudesPelaaja1.SelectedItem != null)
                {
                    if (Koksu.KuudesPelaaja2.Name() == ((Yleisfunktiot.Player) KuudesPelaaja1.SelectedItem).Name())
                    {
                        Koksu.KuudesPelaaja1 = new Yleisfunktiot.Player();
                        KuudesPelaaja1.SelectedIndex = -1;
                    }
                }

                if (KuudesPelaaja3.SelectedItem != null)
                {
                    if (Koksu.KuudesPelaaja2.Name() == ((Yleisfunktiot.Player) KuudesPelaaja3.SelectedItem).Name())
                    {
                        Koksu.KuudesPelaaja3 = new Yleisfunktiot.Player();
                        KuudesPelaaja3.SelectedIndex = -1;
                    }
                }
            }
            else
            {
                Koksu.KuudesPelaaja2 = new Yleisfunktiot.Player();
            }
        }

        /// <summary>
        /// Same rule for the third pick, checked against boxes 1 and 2.
        /// </summary>
        private void KuudesPelaaja3_SelectedValueChanged(object sender, EventArgs e)
        {
            if (KuudesPelaaja3.SelectedIndex != -1)
            {
                Koksu.KuudesPelaaja3 = (Yleisfunktiot.Player) KuudesPelaaja3.SelectedItem;
                Korttimuutos((Yleisfunktiot.Player) KuudesPelaaja3.SelectedItem);
                if (KuudesPelaaja1.SelectedItem != null)
                {
                    if (Koksu.KuudesPelaaja3.Name() == ((Yleisfunktiot.Player) KuudesPelaaja1.SelectedItem).Name())
                    {
                        Koksu.KuudesPelaaja1 = new Yleisfunktiot.Player();
                        KuudesPelaaja1.SelectedIndex = -1;
                    }
                }

                if (KuudesPelaaja2.SelectedItem != null)
                {
                    if (Koksu.KuudesPelaaja3.Name() == ((Yleisfunktiot.Player) KuudesPelaaja2.SelectedItem).Name())
                    {
                        Koksu.KuudesPelaaja2 = new Yleisfunktiot.Player();
                        KuudesPelaaja2.SelectedIndex = -1;
                    }
                }
            }
            else
            {
                Koksu.KuudesPelaaja3 = new Yleisfunktiot.Player();
            }
        }

        /// <summary>
        /// Stores the starter. It clears the backup or third box when that box shows the same
        /// goalie name, and stores an empty Goalie there. A box that becomes unselected leaves its
        /// Koksu field unchanged, since there is no else branch.
        /// </summary>
        private void Maalivahti1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Maalivahti1.SelectedIndex != -1)
            {
                Koksu.AloittavaMaalivahti = (Yleisfunktiot.Goalie) Maalivahti1.SelectedItem;
                if (Maalivahti2.SelectedItem != null)
                {
                    if (((Yleisfunktiot.Goalie) Maalivahti1.SelectedItem).Name() ==
                        ((Yleisfunktiot.Goalie) Maalivahti2.SelectedItem).Name())
                    {
                        // The nested handler sees index -1 and does nothing. The empty Goalie on
                        // the next line is what clears the backup in Koksu.
                        Maalivahti2.SelectedIndex = -1;
                        Koksu.VaraMaalivahti = new Yleisfunktiot.Goalie();
                    }
                }

                if (Maalivahti3.SelectedItem != null)
                {
                    if (((Yleisfunktiot.Goalie) Maalivahti1.SelectedItem).Name() ==
                        ((Yleisfunktiot.Goalie) Maalivahti3.SelectedItem).Name())
                    {
                        Maalivahti3.SelectedIndex = -1;
                        Koksu.KolmasMaalivahti = new Yleisfunktiot.Goalie();
                    }
                }
            }
        }

        /// <summary>
        /// The backup's version of the starter handler, compared against boxes 1 and 3.
        /// </summary>
        private void Maalivahti2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Maalivahti2.SelectedIndex != -1)
            {
                Koksu.VaraMaalivahti = (Yleisfunktiot.Goalie) Maalivahti2.SelectedItem;
                if (Maalivahti1.SelectedItem != null)
                {
                    if (((Yleisfunktiot.Goalie) Maalivahti2.SelectedItem).Name() ==
                        ((Yleisfunktiot.Goalie) Maalivahti1.SelectedItem).Name())
                    {
                        Maalivahti1.SelectedIndex = -1;
                        Koksu.AloittavaMaalivahti = new Yleisfunktiot.Goalie();
                    }
                }

                if (Maalivahti3.SelectedItem != null)
                {
                    if (((Yleisfunktiot.Goalie) Maalivahti2.SelectedItem).Name() ==
                        ((Yleisfunktiot.Goalie) Maalivahti3.SelectedItem).Name())
                    {
                        Maalivahti3.SelectedIndex = -1;
                        Koksu.KolmasMaalivahti = new Yleisfunktiot.Goalie();
                    }
                }
            }
        }

        /// <summary>
        /// The third goalie's version, compared against boxes 1 and 2.
        /// </summary>
        private void Maalivahti3_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Maalivahti3.SelectedIndex != -1)
            {
                Koksu.KolmasMaalivahti = (Yleisfunktiot.Goalie) Maalivahti3.SelectedItem;

                if (Maalivahti1.SelectedItem != null)
                {
                    if (((Yleisfunktiot.Goalie) Maalivahti3.SelectedItem).Name() ==
                        ((Yleisfunktiot.Goalie) Maalivahti1.SelectedItem).Name())
                    {
                        Maalivahti1.SelectedIndex = -1;
                        Koksu.AloittavaMaalivahti = new Yleisfunktiot.Goalie();
                    }
                }

                if (Maalivahti2.SelectedItem != null)
                {
                    if (((Yleisfunktiot.Goalie) Maalivahti3.SelectedItem).Name() ==
                        ((Yleisfunktiot.Goalie) Maalivahti2.SelectedItem).Name())
                    {
                        Maalivahti2.SelectedIndex = -1;
                        Koksu.VaraMaalivahti = new Yleisfunktiot.Goalie();
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the first line's LW flag only in Tasa5 or Ylivoima5, the two situations where
        /// MuutaVaarienPaikkojenRuksit enables these boxes. The menus are rebuilt either way, since
        /// the flag decides which forwards LWmenu1 lists. Example: with the flag off in Tasa5, only
        /// LW players appear. With it on, C and RW players are added.
        /// </summary>
        private void LWvaara1_Click(object sender, EventArgs e)
        {
            // While ValitutMenuihin copies flags into the boxes, SaaMuuttaaRastit is false and no
            // flag changes.
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta1.LWvaara = !Koksu.Tasa5.Kentta1.LWvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta1.LWvaara = !Koksu.Ylivoima5.Kentta1.LWvaara;
                }
            }

            // Rebuild, then reselect. The reselect restores the picks that the rebuild cleared and
            // syncs the checkboxes with the flags.
            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The second line's LW flag, editable in the same two situations.
        /// </summary>
        private void LWvaara2_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta2.LWvaara = !Koksu.Tasa5.Kentta2.LWvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta2.LWvaara = !Koksu.Ylivoima5.Kentta2.LWvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The third line's LW flag.
        /// </summary>
        private void LWvaara3_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta3.LWvaara = !Koksu.Tasa5.Kentta3.LWvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta3.LWvaara = !Koksu.Ylivoima5.Kentta3.LWvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The fourth line's LW flag.
        /// </summary>
        private void LWvaara4_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta4.LWvaara = !Koksu.Tasa5.Kentta4.LWvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta4.LWvaara = !Koksu.Ylivoima5.Kentta4.LWvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The fifth line's LW flag.
        /// </summary>
        private void LWvaara5_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta5.LWvaara = !Koksu.Tasa5.Kentta5.LWvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta5.LWvaara = !Koksu.Ylivoima5.Kentta5.LWvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// Toggles the first line's C flag. For a C slot, only this flag widens the menu, and the
        /// power-play setting does not. Example: in Ylivoima5 with the flag off, Cmenu1 lists only
        /// C players, even though the wing menus there accept other forwards.
        /// </summary>
        private void Cvaara1_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta1.Cvaara = !Koksu.Tasa5.Kentta1.Cvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta1.Cvaara = !Koksu.Ylivoima5.Kentta1.Cvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The second line's C flag, in Tasa5 or Ylivoima5.
        /// </summary>
        private void Cvaara2_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta2.Cvaara = !Koksu.Tasa5.Kentta2.Cvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta2.Cvaara = !Koksu.Ylivoima5.Kentta2.Cvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The third line's C flag.
        /// </summary>
        private void Cvaara3_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta3.Cvaara = !Koksu.Tasa5.Kentta3.Cvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta3.Cvaara = !Koksu.Ylivoima5.Kentta3.Cvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The fourth line's C flag.
        /// </summary>
        private void Cvaara4_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta4.Cvaara = !Koksu.Tasa5.Kentta4.Cvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta4.Cvaara = !Koksu.Ylivoima5.Kentta4.Cvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The fifth line's C flag.
        /// </summary>
        private void Cvaara5_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta5.Cvaara = !Koksu.Tasa5.Kentta5.Cvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta5.Cvaara = !Koksu.Ylivoima5.Kentta5.Cvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// Toggles the first line's RW flag. With the flag on, RWmenu1 also lists LW and C players.
        /// </summary>
        private void RWvaara1_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta1.RWvaara = !Koksu.Tasa5.Kentta1.RWvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta1.RWvaara = !Koksu.Ylivoima5.Kentta1.RWvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The second line's RW flag.
        /// </summary>
        private void RWvaara2_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta2.RWvaara = !Koksu.Tasa5.Kentta2.RWvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta2.RWvaara = !Koksu.Ylivoima5.Kentta2.RWvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The third line's RW flag.
        /// </summary>
        private void RWvaara3_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta3.RWvaara = !Koksu.Tasa5.Kentta3.RWvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta3.RWvaara = !Koksu.Ylivoima5.Kentta3.RWvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The fourth line's RW flag.
        /// </summary>
        private void RWvaara4_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta4.RWvaara = !Koksu.Tasa5.Kentta4.RWvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta4.RWvaara = !Koksu.Ylivoima5.Kentta4.RWvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The fifth line's RW flag.
        /// </summary>
        private void RWvaara5_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta5.RWvaara = !Koksu.Tasa5.Kentta5.RWvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta5.RWvaara = !Koksu.Ylivoima5.Kentta5.RWvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// Defense flags are edited in all seven situations, because MuutaVaarienPaikkojenRuksit
        /// leaves the LD and RD boxes enabled. With the flag on, LDmenu1 lists every checked
        /// player, forwards included. With it off, it lists players who can play either defense
        /// side.
        /// </summary>
        private void LDvaara1_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta1.LDvaara = !Koksu.Tasa5.Kentta1.LDvaara;
                }
                else if (Tasa4.Checked)
                {
                    Koksu.Tasa4.Kentta1.LDvaara = !Koksu.Tasa4.Kentta1.LDvaara;
                }
                else if (Tasa3.Checked)
                {
                    Koksu.Tasa3.Kentta1.LDvaara = !Koksu.Tasa3.Kentta1.LDvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta1.LDvaara = !Koksu.Ylivoima5.Kentta1.LDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta1.LDvaara = !Koksu.Ylivoima4.Kentta1.LDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta1.LDvaara = !Koksu.Ylivoima4.Kentta1.LDvaara;
                }
                else if (Alivoima4.Checked)
                {
                    Koksu.Alivoima4.Kentta1.LDvaara = !Koksu.Alivoima4.Kentta1.LDvaara;
                }
                else if (Alivoima3.Checked)
                {
                    Koksu.Alivoima3.Kentta1.LDvaara = !Koksu.Alivoima3.Kentta1.LDvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The second line's LD flag, in whichever situation is checked.
        /// </summary>
        private void LDvaara2_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta2.LDvaara = !Koksu.Tasa5.Kentta2.LDvaara;
                }
                else if (Tasa4.Checked)
                {
                    Koksu.Tasa4.Kentta2.LDvaara = !Koksu.Tasa4.Kentta2.LDvaara;
                }
                else if (Tasa3.Checked)
                {
                    Koksu.Tasa3.Kentta2.LDvaara = !Koksu.Tasa3.Kentta2.LDvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta2.LDvaara = !Koksu.Ylivoima5.Kentta2.LDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta2.LDvaara = !Koksu.Ylivoima4.Kentta2.LDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta2.LDvaara = !Koksu.Ylivoima4.Kentta2.LDvaara;
                }
                else if (Alivoima4.Checked)
                {
                    Koksu.Alivoima4.Kentta2.LDvaara = !Koksu.Alivoima4.Kentta2.LDvaara;
                }
                else if (Alivoima3.Checked)
                {
                    Koksu.Alivoima3.Kentta2.LDvaara = !Koksu.Alivoima3.Kentta2.LDvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The third line's LD flag.
        /// </summary>
        private void LDvaara3_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta3.LDvaara = !Koksu.Tasa5.Kentta3.LDvaara;
                }
                else if (Tasa4.Checked)
                {
                    Koksu.Tasa4.Kentta3.LDvaara = !Koksu.Tasa4.Kentta3.LDvaara;
                }
                else if (Tasa3.Checked)
                {
                    Koksu.Tasa3.Kentta3.LDvaara = !Koksu.Tasa3.Kentta3.LDvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta3.LDvaara = !Koksu.Ylivoima5.Kentta3.LDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta3.LDvaara = !Koksu.Ylivoima4.Kentta3.LDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta3.LDvaara = !Koksu.Ylivoima4.Kentta3.LDvaara;
                }
                else if (Alivoima4.Checked)
                {
                    Koksu.Alivoima4.Kentta3.LDvaara = !Koksu.Alivoima4.Kentta3.LDvaara;
                }
                else if (Alivoima3.Checked)
                {
                    Koksu.Alivoima3.Kentta3.LDvaara = !Koksu.Alivoima3.Kentta3.LDvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The fourth line's LD flag.
        /// </summary>
        private void LDvaara4_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta4.LDvaara = !Koksu.Tasa5.Kentta4.LDvaara;
                }
                else if (Tasa4.Checked)
                {
                    Koksu.Tasa4.Kentta4.LDvaara = !Koksu.Tasa4.Kentta4.LDvaara;
                }
                else if (Tasa3.Checked)
                {
                    Koksu.Tasa3.Kentta4.LDvaara = !Koksu.Tasa3.Kentta4.LDvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta4.LDvaara = !Koksu.Ylivoima5.Kentta4.LDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta4.LDvaara = !Koksu.Ylivoima4.Kentta4.LDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta4.LDvaara = !Koksu.Ylivoima4.Kentta4.LDvaara;
                }
                else if (Alivoima4.Checked)
                {
                    Koksu.Alivoima4.Kentta4.LDvaara = !Koksu.Alivoima4.Kentta4.LDvaara;
                }
                else if (Alivoima3.Checked)
                {
                    Koksu.Alivoima3.Kentta4.LDvaara = !Koksu.Alivoima3.Kentta4.LDvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The fifth line's LD flag.
        /// </summary>
        private void LDvaara5_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta5.LDvaara = !Koksu.Tasa5.Kentta5.LDvaara;
                }
                else if (Tasa4.Checked)
                {
                    Koksu.Tasa4.Kentta5.LDvaara = !Koksu.Tasa4.Kentta5.LDvaara;
                }
                else if (Tasa3.Checked)
                {
                    Koksu.Tasa3.Kentta5.LDvaara = !Koksu.Tasa3.Kentta5.LDvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta5.LDvaara = !Koksu.Ylivoima5.Kentta5.LDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta5.LDvaara = !Koksu.Ylivoima4.Kentta5.LDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta5.LDvaara = !Koksu.Ylivoima4.Kentta5.LDvaara;
                }
                else if (Alivoima4.Checked)
                {
                    Koksu.Alivoima4.Kentta5.LDvaara = !Koksu.Alivoima4.Kentta5.LDvaara;
                }
                else if (Alivoima3.Checked)
                {
                    Koksu.Alivoima3.Kentta5.LDvaara = !Koksu.Alivoima3.Kentta5.LDvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// Same pattern for the first line's RD flag. RD menus use the same rule as LD menus, so
        /// defensemen of either side appear in both.
        /// </summary>
        private void RDvaara1_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta1.RDvaara = !Koksu.Tasa5.Kentta1.RDvaara;
                }
                else if (Tasa4.Checked)
                {
                    Koksu.Tasa4.Kentta1.RDvaara = !Koksu.Tasa4.Kentta1.RDvaara;
                }
                else if (Tasa3.Checked)
                {
                    Koksu.Tasa3.Kentta1.RDvaara = !Koksu.Tasa3.Kentta1.RDvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta1.RDvaara = !Koksu.Ylivoima5.Kentta1.RDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta1.RDvaara = !Koksu.Ylivoima4.Kentta1.RDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta1.RDvaara = !Koksu.Ylivoima4.Kentta1.RDvaara;
                }
                else if (Alivoima4.Checked)
                {
                    Koksu.Alivoima4.Kentta1.RDvaara = !Koksu.Alivoima4.Kentta1.RDvaara;
                }
                else if (Alivoima3.Checked)
                {
                    Koksu.Alivoima3.Kentta1.RDvaara = !Koksu.Alivoima3.Kentta1.RDvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The second line's RD flag.
        /// </summary>
        private void RDvaara2_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta2.RDvaara = !Koksu.Tasa5.Kentta2.RDvaara;
                }
                else if (Tasa4.Checked)
                {
                    Koksu.Tasa4.Kentta2.RDvaara = !Koksu.Tasa4.Kentta2.RDvaara;
                }
                else if (Tasa3.Checked)
                {
                    Koksu.Tasa3.Kentta2.RDvaara = !Koksu.Tasa3.Kentta2.RDvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta2.RDvaara = !Koksu.Ylivoima5.Kentta2.RDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta2.RDvaara = !Koksu.Ylivoima4.Kentta2.RDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta2.RDvaara = !Koksu.Ylivoima4.Kentta2.RDvaara;
                }
                else if (Alivoima4.Checked)
                {
                    Koksu.Alivoima4.Kentta2.RDvaara = !Koksu.Alivoima4.Kentta2.RDvaara;
                }
                else if (Alivoima3.Checked)
                {
                    Koksu.Alivoima3.Kentta2.RDvaara = !Koksu.Alivoima3.Kentta2.RDvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The third line's RD flag.
        /// </summary>
        private void RDvaara3_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta3.RDvaara = !Koksu.Tasa5.Kentta3.RDvaara;
                }
                else if (Tasa4.Checked)
                {
                    Koksu.Tasa4.Kentta3.RDvaara = !Koksu.Tasa4.Kentta3.RDvaara;
                }
                else if (Tasa3.Checked)
                {
                    Koksu.Tasa3.Kentta3.RDvaara = !Koksu.Tasa3.Kentta3.RDvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta3.RDvaara = !Koksu.Ylivoima5.Kentta3.RDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta3.RDvaara = !Koksu.Ylivoima4.Kentta3.RDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta3.RDvaara = !Koksu.Ylivoima4.Kentta3.RDvaara;
                }
                else if (Alivoima4.Checked)
                {
                    Koksu.Alivoima4.Kentta3.RDvaara = !Koksu.Alivoima4.Kentta3.RDvaara;
                }
                else if (Alivoima3.Checked)
                {
                    Koksu.Alivoima3.Kentta3.RDvaara = !Koksu.Alivoima3.Kentta3.RDvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The fourth line's RD flag.
        /// </summary>
        private void RDvaara4_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta4.RDvaara = !Koksu.Tasa5.Kentta4.RDvaara;
                }
                else if (Tasa4.Checked)
                {
                    Koksu.Tasa4.Kentta4.RDvaara = !Koksu.Tasa4.Kentta4.RDvaara;
                }
                else if (Tasa3.Checked)
                {
                    Koksu.Tasa3.Kentta4.RDvaara = !Koksu.Tasa3.Kentta4.RDvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta4.RDvaara = !Koksu.Ylivoima5.Kentta4.RDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta4.RDvaara = !Koksu.Ylivoima4.Kentta4.RDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta4.RDvaara = !Koksu.Ylivoima4.Kentta4.RDvaara;
                }
                else if (Alivoima4.Checked)
                {
                    Koksu.Alivoima4.Kentta4.RDvaara = !Koksu.Alivoima4.Kentta4.RDvaara;
                }
                else if (Alivoima3.Checked)
                {
                    Koksu.Alivoima3.Kentta4.RDvaara = !Koksu.Alivoima3.Kentta4.RDvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// The fifth line's RD flag.
        /// </summary>
        private void RDvaara5_Click(object sender, EventArgs e)
        {
            if (SaaMuuttaaRastit)
            {
                if (Tasa5.Checked)
                {
                    Koksu.Tasa5.Kentta5.RDvaara = !Koksu.Tasa5.Kentta5.RDvaara;
                }
                else if (Tasa4.Checked)
                {
                    Koksu.Tasa4.Kentta5.RDvaara = !Koksu.Tasa4.Kentta5.RDvaara;
                }
                else if (Tasa3.Checked)
                {
                    Koksu.Tasa3.Kentta5.RDvaara = !Koksu.Tasa3.Kentta5.RDvaara;
                }
                else if (Ylivoima5.Checked)
                {
                    Koksu.Ylivoima5.Kentta5.RDvaara = !Koksu.Ylivoima5.Kentta5.RDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta5.RDvaara = !Koksu.Ylivoima4.Kentta5.RDvaara;
                }
                else if (Ylivoima4.Checked)
                {
                    Koksu.Ylivoima4.Kentta5.RDvaara = !Koksu.Ylivoima4.Kentta5.RDvaara;
                }
                else if (Alivoima4.Checked)
                {
                    Koksu.Alivoima4.Kentta5.RDvaara = !Koksu.Alivoima4.Kentta5.RDvaara;
                }
                else if (Alivoima3.Checked)
                {
                    Koksu.Alivoima3.Kentta5.RDvaara = !Koksu.Alivoima3.Kentta5.RDvaara;
                }
            }

            LisaaKaikkiPelaajatMenuihin();
            ValitutMenuihin();
        }

        /// <summary>
        /// Forces the forward flags on all five lines of one chain through the Kentallinen
        /// overload.
        /// </summary>
        private void LaitaVaaranPaikanRuksit(Yleisfunktiot.Ketjut KysKetjut)
        {
            LaitaVaaranPaikanRuksit(KysKetjut.Kentta1);
            LaitaVaaranPaikanRuksit(KysKetjut.Kentta2);
            LaitaVaaranPaikanRuksit(KysKetjut.Kentta3);
            LaitaVaaranPaikanRuksit(KysKetjut.Kentta4);
            LaitaVaaranPaikanRuksit(KysKetjut.Kentta5);
        }

        /// <summary>
        /// Sets the LW, C and RW flags to true and leaves LD and RD as they were.
        /// </summary>
        private void LaitaVaaranPaikanRuksit(Yleisfunktiot.Kentallinen KysKentallinen)
        {
            KysKentallinen.LWvaara = true;
            KysKentallinen.Cvaara = true;
            KysKentallinen.RWvaara = true;
        }

        /// <summary>
        /// Offers one player to all 25 menus, pairing each menu with the flag for the same position
        /// on the same line of KysKetju. YV comes from the caller and is true only for Ylivoima5
        /// and Ylivoima4.
        /// </summary>
        private void LisaaKaikkiPelaajatMenuihinApuFunktio(Yleisfunktiot.Ketjut KysKetju,
            Yleisfunktiot.Player Pelaaja, bool YV)
        {
            LisaaPelaajaMenuun(LWmenu1, Yleisfunktiot.Paikka.LW, KysKetju.Kentta1.LWvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(LWmenu2, Yleisfunktiot.Paikka.LW, KysKetju.Kentta2.LWvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(LWmenu3, Yleisfunktiot.Paikka.LW, KysKetju.Kentta3.LWvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(LWmenu4, Yleisfunktiot.Paikka.LW, KysKetju.Kentta4.LWvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(LWmenu5, Yleisfunktiot.Paikka.LW, KysKetju.Kentta5.LWvaara, Pelaaja, YV);

            LisaaPelaajaMenuun(Cmenu1, Yleisfunktiot.Paikka.C, KysKetju.Kentta1.Cvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(Cmenu2, Yleisfunktiot.Paikka.C, KysKetju.Kentta2.Cvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(Cmenu3, Yleisfunktiot.Paikka.C, KysKetju.Kentta3.Cvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(Cmenu4, Yleisfunktiot.Paikka.C, KysKetju.Kentta4.Cvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(Cmenu5, Yleisfunktiot.Paikka.C, KysKetju.Kentta5.Cvaara, Pelaaja, YV);

            LisaaPelaajaMenuun(RWmenu1, Yleisfunktiot.Paikka.RW, KysKetju.Kentta1.RWvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(RWmenu2, Yleisfunktiot.Paikka.RW, KysKetju.Kentta2.RWvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(RWmenu3, Yleisfunktiot.Paikka.RW, KysKetju.Kentta3.RWvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(RWmenu4, Yleisfunktiot.Paikka.RW, KysKetju.Kentta4.RWvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(RWmenu5, Yleisfunktiot.Paikka.RW, KysKetju.Kentta5.RWvaara, Pelaaja, YV);

            LisaaPelaajaMenuun(LDmenu1, Yleisfunktiot.Paikka.LD, KysKetju.Kentta1.LDvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(LDmenu2, Yleisfunktiot.Paikka.LD, KysKetju.Kentta2.LDvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(LDmenu3, Yleisfunktiot.Paikka.LD, KysKetju.Kentta3.LDvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(LDmenu4, Yleisfunktiot.Paikka.LD, KysKetju.Kentta4.LDvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(LDmenu5, Yleisfunktiot.Paikka.LD, KysKetju.Kentta5.LDvaara, Pelaaja, YV);

            LisaaPelaajaMenuun(RDmenu1, Yleisfunktiot.Paikka.RD, KysKetju.Kentta1.RDvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(RDmenu2, Yleisfunktiot.Paikka.RD, KysKetju.Kentta2.RDvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(RDmenu3, Yleisfunktiot.Paikka.RD, KysKetju.Kentta3.RDvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(RDmenu4, Yleisfunktiot.Paikka.RD, KysKetju.Kentta4.RDvaara, Pelaaja, YV);
            LisaaPelaajaMenuun(RDmenu5, Yleisfunktiot.Paikka.RD, KysKetju.Kentta5.RDvaara, Pelaaja, YV);
        }

        /// <summary>
        /// Empties all 25 menus and refills them from the checked roster for the active situation.
        /// Emptying drops every selection, so ValitutMenuihin has to run afterwards. The menus are
        /// sorted, so the order in which players are added does not change what is shown. If no
        /// situation button is checked, the menus stay empty.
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

            for (int i = 0; i < PelaajaLista.CheckedItems.Count; i++)
            {
                Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) PelaajaLista.CheckedItems[i];

                // The same if-chain runs for each player, so a roster of n checked players gives n
                // passes over the 25 menus.
                if (Tasa5.Checked)
                {
                    LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Tasa5, Pelaaja, false);
                }
                else if (Tasa4.Checked)
                {
                    LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Tasa4, Pelaaja, false);
                }
                else if (Tasa3.Checked)
                {
                    LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Tasa3, Pelaaja, false);
                }
                else if (Ylivoima5.Checked)
                {
                    LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Ylivoima5, Pelaaja, true);
                }
                else if (Ylivoima4.Checked)
                {
                    LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Ylivoima4, Pelaaja, true);
                }
                else if (Alivoima4.Checked)
                {
                    LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Alivoima4, Pelaaja, false);
                }
                else if (Alivoima3.Checked)
                {
                    LisaaKaikkiPelaajatMenuihinApuFunktio(Koksu.Alivoima3, Pelaaja, false);
                }
            }
        }

        /// <summary>
        /// Index 1 is Sivu2, the second page added to Valisivut. Showing it rebuilds the menus so
        /// roster changes from the first page appear. Returning to the first page does nothing
        /// here.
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
        /// Takes the chain of the checked situation and pushes it into the page: menu selections,
        /// info and time boxes, and flag checkboxes. A new empty Ketjut is the fallback when no
        /// situation is checked.
        /// </summary>
        private void ValitutMenuihin()
        {
            Yleisfunktiot.Ketjut Ketju = new Yleisfunktiot.Ketjut();

            if (Tasa5.Checked)
            {
                Ketju = Koksu.Tasa5;
            }
            else if (Tasa4.Checked)
            {
                Ketju = Koksu.Tasa4;
            }
            else if (Tasa3.Checked)
            {
                Ketju = Koksu.Tasa3;
            }
            else if (Ylivoima5.Checked)
            {
                Ketju = Koksu.Ylivoima5;
            }
            else if (Ylivoima4.Checked)
            {
                Ketju = Koksu.Ylivoima4;
            }

            else if (Alivoima4.Checked)
            {
                Ketju = Koksu.Alivoima4;
            }
            else if (Alivoima3.Checked)
            {
                Ketju = Koksu.Alivoima3;
            }

            // Each assignment that changes a menu's selection raises that menu's handler. The
            // handler writes the same player back into the same slot of the same chain.
            LWmenu1.SelectedItem = Ketju.Kentta1.LW;
            LWmenu2.SelectedItem = Ketju.Kentta2.LW;
            LWmenu3.SelectedItem = Ketju.Kentta3.LW;
            LWmenu4.SelectedItem = Ketju.Kentta4.LW;
            LWmenu5.SelectedItem = Ketju.Kentta5.LW;

            Cmenu1.SelectedItem = Ketju.Kentta1.C;
            Cmenu2.SelectedItem = Ketju.Kentta2.C;
            Cmenu3.SelectedItem = Ketju.Kentta3.C;
            Cmenu4.SelectedItem = Ketju.Kentta4.C;
            Cmenu5.SelectedItem = Ketju.Kentta5.C;

            RWmenu1.SelectedItem = Ketju.Kentta1.RW;
            RWmenu2.SelectedItem = Ketju.Kentta2.RW;
            RWmenu3.SelectedItem = Ketju.Kentta3.RW;
            RWmenu4.SelectedItem = Ketju.Kentta4.RW;
            RWmenu5.SelectedItem = Ketju.Kentta5.RW;

            LDmenu1.SelectedItem = Ketju.Kentta1.LD;
            LDmenu2.SelectedItem = Ketju.Kentta2.LD;
            LDmenu3.SelectedItem = Ketju.Kentta3.LD;
            LDmenu4.SelectedItem = Ketju.Kentta4.LD;
            LDmenu5.SelectedItem = Ketju.Kentta5.LD;

            RDmenu1.SelectedItem = Ketju.Kentta1.RD;
            RDmenu2.SelectedItem = Ketju.Kentta2.RD;
            RDmenu3.SelectedItem = Ketju.Kentta3.RD;
            RDmenu4.SelectedItem = Ketju.Kentta4.RD;
            RDmenu5.SelectedItem = Ketju.Kentta5.RD;

            // The info boxes are also set directly, so slots whose menu selection did not change
            // still show current text. Every slot must hold a Player object here, since Arvorivi
            // and Tilasto are read from all 25.
            LWinfo1.Text = Ketju.Kentta1.LW.Arvorivi;
            LWlisa1.Text = Ketju.Kentta1.LW.Tilasto.PelaajanPeliAika().Teksti();
            LWinfo2.Text = Ketju.Kentta2.LW.Arvorivi;
            LWlisa2.Text = Ketju.Kentta2.LW.Tilasto.PelaajanPeliAika().Teksti();
            LWinfo3.Text = Ketju.Kentta3.LW.Arvorivi;
            LWlisa3.Text = Ketju.Kentta3.LW.Tilasto.PelaajanPeliAika().Teksti();
            LWinfo4.Text = Ketju.Kentta4.LW.Arvorivi;
            LWlisa4.Text = Ketju.Kentta4.LW.Tilasto.PelaajanPeliAika().Teksti();
            LWinfo5.Text = Ketju.Kentta5.LW.Arvorivi;
            LWlisa5.Text = Ketju.Kentta5.LW.Tilasto.PelaajanPeliAika().Teksti();

            Cinfo1.Text = Ketju.Kentta1.C.Arvorivi;
            Clisa1.Text = Ketju.Kentta1.C.Tilasto.PelaajanPeliAika().Teksti();
            Cinfo2.Text = Ketju.Kentta2.C.Arvorivi;
            Clisa2.Text = Ketju.Kentta2.C.Tilasto.PelaajanPeliAika().Teksti();
            Cinfo3.Text = Ketju.Kentta3.C.Arvorivi;
            Clisa3.Text = Ketju.Kentta3.C.Tilasto.PelaajanPeliAika().Teksti();
            Cinfo4.Text = Ketju.Kentta4.C.Arvorivi;
            Clisa4.Text = Ketju.Kentta4.C.Tilasto.PelaajanPeliAika().Teksti();
            Cinfo5.Text = Ketju.Kentta5.C.Arvorivi;
            Clisa5.Text = Ketju.Kentta5.C.Tilasto.PelaajanPeliAika().Teksti();

            RWinfo1.Text = Ketju.Kentta1.RW.Arvorivi;
            RWlisa1.Text = Ketju.Kentta1.RW.Tilasto.PelaajanPeliAika().Teksti();
            RWinfo2.Text = Ketju.Kentta2.RW.Arvorivi;
            RWlisa2.Text = Ketju.Kentta2.RW.Tilasto.PelaajanPeliAika().Teksti();
            RWinfo3.Text = Ketju.Kentta3.RW.Arvorivi;
            RWlisa3.Text = Ketju.Kentta3.RW.Tilasto.PelaajanPeliAika().Teksti();
            RWinfo4.Text = Ketju.Kentta4.RW.Arvorivi;
            RWlisa4.Text = Ketju.Kentta4.RW.Tilasto.PelaajanPeliAika().Teksti();
            RWinfo5.Text = Ketju.Kentta5.RW.Arvorivi;
            RWlisa5.Text = Ketju.Kentta5.RW.Tilasto.PelaajanPeliAika().Teksti();

            LDinfo1.Text = Ketju.Kentta1.LD.Arvorivi;
            LDlisa1.Text = Ketju.Kentta1.LD.Tilasto.PelaajanPeliAika().Teksti();
            LDinfo2.Text = Ketju.Kentta2.LD.Arvorivi;
            LDlisa2.Text = Ketju.Kentta2.LD.Tilasto.PelaajanPeliAika().Teksti();
            LDinfo3.Text = Ketju.Kentta3.LD.Arvorivi;
            LDlisa3.Text = Ketju.Kentta3.LD.Tilasto.PelaajanPeliAika().Teksti();
            LDinfo4.Text = Ketju.Kentta4.LD.Arvorivi;
            LDlisa4.Text = Ketju.Kentta4.LD.Tilasto.PelaajanPeliAika().Teksti();
            LDinfo5.Text = Ketju.Kentta5.LD.Arvorivi;
            LDlisa5.Text = Ketju.Kentta5.LD.Tilasto.PelaajanPeliAika().Teksti();

            RDinfo1.Text = Ketju.Kentta1.RD.Arvorivi;
            RDlisa1.Text = Ketju.Kentta1.RD.Tilasto.PelaajanPeliAika().Teksti();
            RDinfo2.Text = Ketju.Kentta2.RD.Arvorivi;
            RDlisa2.Text = Ketju.Kentta2.RD.Tilasto.PelaajanPeliAika().Teksti();
            RDinfo3.Text = Ketju.Kentta3.RD.Arvorivi;
            RDlisa3.Text = Ketju.Kentta3.RD.Tilasto.PelaajanPeliAika().Teksti();
            RDinfo4.Text = Ketju.Kentta4.RD.Arvorivi;
            RDlisa4.Text = Ketju.Kentta4.RD.Tilasto.PelaajanPeliAika().Teksti();
            RDinfo5.Text = Ketju.Kentta5.RD.Arvorivi;
            RDlisa5.Text = Ketju.Kentta5.RD.Tilasto.PelaajanPeliAika().Teksti();

            // The guard is off while flags are copied into the checkboxes, so their click handlers
            // leave Koksu alone. It is set back right after the copy.
            SaaMuuttaaRastit = false;

            LWvaara1.Checked = Ketju.Kentta1.LWvaara;
            LWvaara2.Checked = Ketju.Kentta2.LWvaara;
            LWvaara3.Checked = Ketju.Kentta3.LWvaara;
            LWvaara4.Checked = Ketju.Kentta4.LWvaara;
            LWvaara5.Checked = Ketju.Kentta5.LWvaara;
            Cvaara1.Checked = Ketju.Kentta1.Cvaara;
            Cvaara2.Checked = Ketju.Kentta2.Cvaara;
            Cvaara3.Checked = Ketju.Kentta3.Cvaara;
            Cvaara4.Checked = Ketju.Kentta4.Cvaara;
            Cvaara5.Checked = Ketju.Kentta5.Cvaara;
            RWvaara1.Checked = Ketju.Kentta1.RWvaara;
            RWvaara2.Checked = Ketju.Kentta2.RWvaara;
            RWvaara3.Checked = Ketju.Kentta3.RWvaara;
            RWvaara4.Checked = Ketju.Kentta4.RWvaara;
            RWvaara5.Checked = Ketju.Kentta5.RWvaara;
            LDvaara1.Checked = Ketju.Kentta1.LDvaara;
            LDvaara2.Checked = Ketju.Kentta2.LDvaara;
            LDvaara3.Checked = Ketju.Kentta3.LDvaara;
            LDvaara4.Checked = Ketju.Kentta4.LDvaara;
            LDvaara5.Checked = Ketju.Kentta5.LDvaara;
            RDvaara1.Checked = Ketju.Kentta1.RDvaara;
            RDvaara2.Checked = Ketju.Kentta2.RDvaara;
            RDvaara3.Checked = Ketju.Kentta3.RDvaara;
            RDvaara4.Checked = Ketju.Kentta4.RDvaara;
            RDvaara5.Checked = Ketju.Kentta5.RDvaara;

            SaaMuuttaaRastit = true;

            Tallenna();
        }

        /// <summary>
        /// Adds a player to one slot menu if that slot's rule allows it, at most once per menu.
        /// Wings accept their own side, or any C or other wing when the flag or YV is set. C
        /// accepts centers, or wings when the flag is set. Both defense slots accept defensemen of
        /// either side, or anyone when the flag is set. Example: an RW-only player in Ylivoima4
        /// goes into every LW menu, because YV is true.
        /// </summary>
        private void LisaaPelaajaMenuun(ComboBox KysMenu, Yleisfunktiot.Paikka MenunPaikka, bool KysVaara,
            Yleisfunktiot.Player Pelaaja, bool YV)
        {
            if (!KysMenu.Items.Contains(Pelaaja))
            {
                switch (MenunPaikka)
                {
                    case Yleisfunktiot.Paikka.LW:
                        if (Pelaaja.LW() || ((KysVaara || YV) && (Pelaaja.C() || Pelaaja.RW())))
                        {
                            KysMenu.Items.Add(Pelaaja);
                        }
                        break;
                    case Yleisfunktiot.Paikka.C:
                        if (Pelaaja.C() || (KysVaara && (Pelaaja.LW() || Pelaaja.RW())))
                        {                            
                                KysMenu.Items.Add(Pelaaja);                            
                        }
                        break;
                    case Yleisfunktiot.Paikka.RW:
                        if (Pelaaja.RW() || ((KysVaara || YV) && (Pelaaja.LW() || Pelaaja.C())))
                        {                            
                            KysMenu.Items.Add(Pelaaja);                            
                        }
                        break;
                    case Yleisfunktiot.Paikka.LD:
                    case Yleisfunktiot.Paikka.RD:
                        // The single | evaluates both sides but gives the same truth value as ||
                        // here.
                        if ((Pelaaja.LD() || Pelaaja.RD()) | KysVaara)
                        {                            
                                KysMenu.Items.Add(Pelaaja);                            
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// A change of highlighted row is handled exactly like a click.
        /// </summary>
        private void PelaajaLista_SelectedValueChanged(object sender, EventArgs e)
        {
            PelaajaLista_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds everything that depends on the checked roster. The three sixth-skater picks are
        /// remembered first, because clearing the boxes raises their handlers, which store empty
        /// Players in Koksu. Reselecting afterwards stores the remembered players back.
        /// Koksu.Pelaajat is refilled in CheckedItems order, so after this it matches the checked
        /// rows.
        /// </summary>
        private void PelaajaLista_Click(object sender, EventArgs e)
        {
            Yleisfunktiot.Player KuudesPelaaja1Muisti = (Yleisfunktiot.Player) KuudesPelaaja1.SelectedItem;
            Yleisfunktiot.Player KuudesPelaaja2Muisti = (Yleisfunktiot.Player) KuudesPelaaja2.SelectedItem;
            Yleisfunktiot.Player KuudesPelaaja3Muisti = (Yleisfunktiot.Player) KuudesPelaaja3.SelectedItem;

            KuudesPelaaja1.SelectedIndex = -1;
            KuudesPelaaja2.SelectedIndex = -1;
            KuudesPelaaja3.SelectedIndex = -1;

            KuudesPelaaja1.Items.Clear();
            KuudesPelaaja2.Items.Clear();
            KuudesPelaaja3.Items.Clear();

            // Koksu.Pelaajat is the dressed roster that the conversion and the checks in
            // PelaajatListaan rely on.
            Koksu.Pelaajat.Clear();

            int LW = 0;
            int RW = 0;
            int C = 0;
            int Puolustajat = 0;
            int Hyokkaajat = 0;

            for (int i = 0; i < PelaajaLista.CheckedItems.Count; i++)
            {
                Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) PelaajaLista.CheckedItems[i];

                if (Pelaaja.LW())
                {
                    LW++;
                }
                if (Pelaaja.RW())
                {
                    RW++;
                }
                if (Pelaaja.C())
                {
                    C++;
                }
                if (Pelaaja.LW() || Pelaaja.C() || Pelaaja.RW())
                {
                    Hyokkaajat++;
                }
                if (Pelaaja.LD() || Pelaaja.RD())
                {
                    Puolustajat++;
                }

                // Every checked player, forward or defense, becomes a candidate in all three
                // sixth-skater boxes.
                KuudesPelaaja1.Items.Add(Pelaaja);
                KuudesPelaaja2.Items.Add(Pelaaja);
                KuudesPelaaja3.Items.Add(Pelaaja);

                Koksu.Pelaajat.Add(Pelaaja);
            }

            // A remembered pick can only be reselected if that player is still checked and
            // therefore back in the box.
            KuudesPelaaja1.SelectedItem = KuudesPelaaja1Muisti;
            KuudesPelaaja2.SelectedItem = KuudesPelaaja2Muisti;
            KuudesPelaaja3.SelectedItem = KuudesPelaaja3Muisti;

            KenttaPelaajiaOn.Text = PelaajaLista.CheckedItems.Count.ToString();
            LWOn.Text = LW.ToString();
            COn.Text = C.ToString();
            RWOn.Text = RW.ToString();
            PuolustajiaOn.Text = Puolustajat.ToString();
            HyokkaajiaOn.Text = Hyokkaajat.ToString();

            // Shows the card of the highlighted roster row. With no highlighted row, Korttimuutos
            // gets null and leaves the card as it was.
            Korttimuutos((Yleisfunktiot.Player) PelaajaLista.SelectedItem);
        }

        void Tallenna()
        {
        }


        /// <summary>
        /// Fills the card panel from one player and does nothing for null. Fixed captions are
        /// written every time. Each badge is shown or hidden from a value on the player, so showing
        /// a second player leaves no badge from the first.
        /// </summary>
        void Korttimuutos(Yleisfunktiot.Player Pelaaja)
        {
            if (Pelaaja != null)
            {
                Korttitausta.Visible = true;
                Kortti_PASSotsikko.Text = "PASS";
                string[] Teksti2 = {"MI", "MA", "GM", "MC"};
                Kortti_MIMAotsikko.Lines = Teksti2;
                // Tilastorivi follows two fixed header lines in the same box.
                Kortti_Tilastorivi.Text = "             11 AHF 12" + Environment.NewLine + "   GLS  AST  SOG  PIM  PPG  SHG" +
                                          Environment.NewLine + Pelaaja.Tilastorivi;

                // A Tahti() value of 1 shows the star and brings the FC picture in front of it.
                // Any other value hides the star.
                if (Pelaaja.Tahti() == 1)
                {
                    Kortti_Tahti.Visible = true;
                    Kortti_FC.BringToFront();
                }
                else
                {
                    Kortti_Tahti.Visible = false;
                }

                // The name box is brought to the front after its text is set, over any card
                // control it overlaps.
                Kortti_Nimi.Text = Pelaaja.FirstName + " " + Pelaaja.LastName;
                Kortti_Nimi.BringToFront();
                Kortti_Arvorivi.Text = Pelaaja.Arvorivi;
                Kortti_AS.Text = Pelaaja.AS.ToString();

                // Cl() and D() above zero show their number. Zero or below hides the box.
                if (Pelaaja.Cl() > 0)
                {
                    Kortti_C.Visible = true;
                    Kortti_C.Text = Pelaaja.Cl().ToString();
                }
                else
                {
                    Kortti_C.Visible = false;
                }

                if (Pelaaja.D() > 0)
                {
                    Kortti_D.Text = Pelaaja.D().ToString();
                    Kortti_D.Visible = true;
                }
                else
                {
                    Kortti_D.Visible = false;
                }

                // Four values, one per line, under the four captions set earlier in the MIMA
                // caption box.
                Kortti_MIMA.Text = Pelaaja.MI + Environment.NewLine + Pelaaja.MA + Environment.NewLine +
                                   Pelaaja.GM + Environment.NewLine + Pelaaja.MCkoodi;

                // B() and FC() each show their badge only at exactly 1. FC is brought to the front
                // whenever it is shown.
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

                // Four code values, one per line, shown under their header.
                Kortti_NPSD.Text = Pelaaja.Nkoodi + Environment.NewLine + Pelaaja.Pkoodi + Environment.NewLine +
                                   Pelaaja.Dkoodi + Environment.NewLine + Pelaaja.Skoodi;
                Kortti_OE.Lines = Pelaaja.OE;
                Kortti_Ruudukko.Lines = Pelaaja.Kortti;
                // PassMat is read at indexes 0 through 7, so it needs at least eight entries, or
                // an IndexOutOfRangeException ends the card update. Entry 5 goes on its own line
                // after the 6- label, and entries 6 and 7 follow the pp and pk labels.
                Kortti_PASS.Text = "1-" + Pelaaja.PassMat[0] + Environment.NewLine + "2-" + Pelaaja.PassMat[1] +
                                   Environment.NewLine + "3-" + Pelaaja.PassMat[2] + Environment.NewLine + "4-" +
                                   Pelaaja.PassMat[3] + Environment.NewLine + "5-" + Pelaaja.PassMat[4] +
                                   Environment.NewLine + "6-" + Environment.NewLine + "  " + Pelaaja.PassMat[5] +
                                   Environment.NewLine + " 6th" + Environment.NewLine + "pp" + Pelaaja.PassMat[6] +
                                   Environment.NewLine + "pk" + Pelaaja.PassMat[7];

                // An I() value of 1 shows one I, 2 shows two, and any other value hides the box.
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

                // AA() equal to 1 takes precedence, so a player with both flags shows AA. A alone
                // shows A.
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

                // Pass() above zero shows a PASS line with the plus value below it. Example: a
                // value of 2 gives PASS and then +2.
                if (Pelaaja.Pass() > 0)
                {
                    Kortti_PassPlus.Text = "PASS" + Environment.NewLine + " +" + Pelaaja.Pass();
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


                // The captions are made visible every time a card is filled.
                Kortti_ASotsikko.Visible = true;
                Kortti_MIMAotsikko.Visible = true;
                Kortti_NPSD_Ots.Visible = true;

                // Two lines: a fixed column header and the player's MuutArvot.
                Arvolaatikko.Lines = new[] {"  N   P   S   D   SH PC IF PN IN   RT HI HP VP PK", Pelaaja.MuutArvot};
            }
        }

        /// <summary>
        /// Writes LWmenu1's pick into the first line's LW slot of the active chain. Only one branch
        /// runs, because the seven radio buttons share groupBox3 and only one can be checked. The
        /// info and time boxes then show the picked player.
        /// </summary>
        private void LWmenu1_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) LWmenu1.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta1.LW = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta1.LW = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta1.LW = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta1.LW = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta1.LW = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta1.LW = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta1.LW = Pelaaja;
            }

            // Arvorivi fills the info box, and the player's playing time, formatted by Teksti,
            // fills the second box.
            LWinfo1.Text = Pelaaja.Arvorivi;
            LWlisa1.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The second line's LW slot. The same chain choice decides where the pick is stored.
        /// </summary>
        private void LWmenu2_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) LWmenu2.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta2.LW = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta2.LW = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta2.LW = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta2.LW = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta2.LW = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta2.LW = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta2.LW = Pelaaja;
            }

            LWinfo2.Text = Pelaaja.Arvorivi;
            LWlisa2.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The third line's LW slot.
        /// </summary>
        private void LWmenu3_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) LWmenu3.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta3.LW = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta3.LW = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta3.LW = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta3.LW = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta3.LW = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta3.LW = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta3.LW = Pelaaja;
            }

            LWinfo3.Text = Pelaaja.Arvorivi;
            LWlisa3.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The fourth line's LW slot.
        /// </summary>
        private void LWmenu4_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) LWmenu4.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta4.LW = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta4.LW = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta4.LW = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta4.LW = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta4.LW = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta4.LW = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta4.LW = Pelaaja;
            }

            LWinfo4.Text = Pelaaja.Arvorivi;
            LWlisa4.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The fifth line's LW slot.
        /// </summary>
        private void LWmenu5_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) LWmenu5.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta5.LW = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta5.LW = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta5.LW = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta5.LW = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta5.LW = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta5.LW = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta5.LW = Pelaaja;
            }

            LWinfo5.Text = Pelaaja.Arvorivi;
            LWlisa5.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// Same pattern for the first line's C slot. The C menus are hidden in Tasa4, Ylivoima4 and
        /// Alivoima4, but ValitutMenuihin still sets their selections, so this handler still writes
        /// there.
        /// </summary>
        private void Cmenu1_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) Cmenu1.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta1.C = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta1.C = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta1.C = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta1.C = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta1.C = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta1.C = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta1.C = Pelaaja;
            }

            Cinfo1.Text = Pelaaja.Arvorivi;
            Clisa1.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The second line's C slot.
        /// </summary>
        private void Cmenu2_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) Cmenu2.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta2.C = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta2.C = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta2.C = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta2.C = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta2.C = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta2.C = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta2.C = Pelaaja;
            }

            Cinfo2.Text = Pelaaja.Arvorivi;
            Clisa2.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The third line's C slot.
        /// </summary>
        private void Cmenu3_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) Cmenu3.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta3.C = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta3.C = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta3.C = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta3.C = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta3.C = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta3.C = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta3.C = Pelaaja;
            }

            Cinfo3.Text = Pelaaja.Arvorivi;
            Clisa3.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The fourth line's C slot.
        /// </summary>
        private void Cmenu4_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) Cmenu4.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta4.C = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta4.C = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta4.C = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta4.C = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta4.C = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta4.C = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta4.C = Pelaaja;
            }

            Cinfo4.Text = Pelaaja.Arvorivi;
            Clisa4.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The fifth line's C slot.
        /// </summary>
        private void Cmenu5_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) Cmenu5.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta5.C = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta5.C = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta5.C = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta5.C = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta5.C = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta5.C = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta5.C = Pelaaja;
            }

            Cinfo5.Text = Pelaaja.Arvorivi;
            Clisa5.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The first line's RW slot. The wing menus are hidden in Tasa3 and Alivoima3, but they are
        /// still filled and selected.
        /// </summary>
        private void RWmenu1_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) RWmenu1.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta1.RW = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta1.RW = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta1.RW = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta1.RW = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta1.RW = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta1.RW = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta1.RW = Pelaaja;
            }

            RWinfo1.Text = Pelaaja.Arvorivi;
            RWlisa1.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The second line's RW slot.
        /// </summary>
        private void RWmenu2_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) RWmenu2.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta2.RW = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta2.RW = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta2.RW = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta2.RW = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta2.RW = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta2.RW = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta2.RW = Pelaaja;
            }

            RWinfo2.Text = Pelaaja.Arvorivi;
            RWlisa2.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The third line's RW slot.
        /// </summary>
        private void RWmenu3_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) RWmenu3.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta3.RW = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta3.RW = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta3.RW = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta3.RW = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta3.RW = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta3.RW = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta3.RW = Pelaaja;
            }

            RWinfo3.Text = Pelaaja.Arvorivi;
            RWlisa3.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The fourth line's RW slot.
        /// </summary>
        private void RWmenu4_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) RWmenu4.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta4.RW = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta4.RW = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta4.RW = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta4.RW = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta4.RW = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta4.RW = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta4.RW = Pelaaja;
            }

            RWinfo4.Text = Pelaaja.Arvorivi;
            RWlisa4.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The fifth line's RW slot.
        /// </summary>
        private void RWmenu5_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) RWmenu5.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta5.RW = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta5.RW = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta5.RW = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta5.RW = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta5.RW = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta5.RW = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta5.RW = Pelaaja;
            }

            RWinfo5.Text = Pelaaja.Arvorivi;
            RWlisa5.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The first line's LD slot. It is editable in every situation, since no situation hides
        /// the defense column.
        /// </summary>
        private void LDmenu1_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) LDmenu1.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta1.LD = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta1.LD = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta1.LD = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta1.LD = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta1.LD = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta1.LD = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta1.LD = Pelaaja;
            }

            LDinfo1.Text = Pelaaja.Arvorivi;
            LDlisa1.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The second line's LD slot.
        /// </summary>
        private void LDmenu2_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) LDmenu2.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta2.LD = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta2.LD = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta2.LD = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta2.LD = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta2.LD = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta2.LD = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta2.LD = Pelaaja;
            }

            LDinfo2.Text = Pelaaja.Arvorivi;
            LDlisa2.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The third line's LD slot.
        /// </summary>
        private void LDmenu3_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) LDmenu3.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta3.LD = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta3.LD = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta3.LD = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta3.LD = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta3.LD = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta3.LD = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta3.LD = Pelaaja;
            }

            LDinfo3.Text = Pelaaja.Arvorivi;
            LDlisa3.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The fourth line's LD slot.
        /// </summary>
        private void LDmenu4_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) LDmenu4.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta4.LD = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta4.LD = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta4.LD = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta4.LD = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta4.LD = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta4.LD = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta4.LD = Pelaaja;
            }

            LDinfo4.Text = Pelaaja.Arvorivi;
            LDlisa4.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The fifth line's LD slot.
        /// </summary>
        private void LDmenu5_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) LDmenu5.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta5.LD = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta5.LD = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta5.LD = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta5.LD = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta5.LD = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta5.LD = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta5.LD = Pelaaja;
            }

            LDinfo5.Text = Pelaaja.Arvorivi;
            LDlisa5.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The first line's RD slot, with the same chain choice as the other slots.
        /// </summary>
        private void RDmenu1_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) RDmenu1.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta1.RD = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta1.RD = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta1.RD = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta1.RD = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta1.RD = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta1.RD = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta1.RD = Pelaaja;
            }

            RDinfo1.Text = Pelaaja.Arvorivi;
            RDlisa1.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The second line's RD slot.
        /// </summary>
        private void RDmenu2_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) RDmenu2.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta2.RD = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta2.RD = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta2.RD = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta2.RD = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta2.RD = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta2.RD = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta2.RD = Pelaaja;
            }

            RDinfo2.Text = Pelaaja.Arvorivi;
            RDlisa2.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The third line's RD slot.
        /// </summary>
        private void RDmenu3_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) RDmenu3.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta3.RD = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta3.RD = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta3.RD = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta3.RD = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta3.RD = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta3.RD = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta3.RD = Pelaaja;
            }

            RDinfo3.Text = Pelaaja.Arvorivi;
            RDlisa3.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The fourth line's RD slot.
        /// </summary>
        private void RDmenu4_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) RDmenu4.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta4.RD = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta4.RD = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta4.RD = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta4.RD = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta4.RD = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta4.RD = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta4.RD = Pelaaja;
            }

            RDinfo4.Text = Pelaaja.Arvorivi;
            RDlisa4.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// The fifth line's RD slot.
        /// </summary>
        private void RDmenu5_SelectedValueChanged(object sender, EventArgs e)
        {
            Yleisfunktiot.Player Pelaaja = (Yleisfunktiot.Player) RDmenu5.SelectedItem;

            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta5.RD = Pelaaja;
            }
            else if (Tasa4.Checked)
            {
                Koksu.Tasa4.Kentta5.RD = Pelaaja;
            }
            else if (Tasa3.Checked)
            {
                Koksu.Tasa3.Kentta5.RD = Pelaaja;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta5.RD = Pelaaja;
            }
            else if (Ylivoima4.Checked)
            {
                Koksu.Ylivoima4.Kentta5.RD = Pelaaja;
            }
            else if (Alivoima4.Checked)
            {
                Koksu.Alivoima4.Kentta5.RD = Pelaaja;
            }
            else if (Alivoima3.Checked)
            {
                Koksu.Alivoima3.Kentta5.RD = Pelaaja;
            }

            RDinfo5.Text = Pelaaja.Arvorivi;
            RDlisa5.Text = Pelaaja.Tilasto.PelaajanPeliAika().Teksti();
        }

        /// <summary>
        /// Each situation handler refills and reselects the menus for the new chain. It then sets
        /// which columns are visible and whether the forward flags can be clicked. Tasa5 shows all
        /// columns and allows forward flags.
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
        /// Ylivoima5 has the same layout as Tasa5. LisaaKaikkiPelaajatMenuihin passes YV true, so
        /// the wing menus also list centers and the other wing.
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
        /// Tasa4 hides the C column, shows both wings and locks the forward flags, which the
        /// constructor already forced to true.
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
        /// Ylivoima4 has the same layout as Tasa4, with YV true for the wing menus.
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
        /// Alivoima4 has the same layout as Tasa4, with YV false.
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
        /// Tasa3 shows the C column, hides both wings and locks the forward flags.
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
        /// Alivoima3 has the same layout as Tasa3.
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

        /// <summary>
        /// Shows or hides the C menu, flag, info and time box on all five lines. Hiding does not
        /// clear the stored C picks.
        /// </summary>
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
        /// Shows or hides both wing columns together, 40 controls in all.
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
        /// Enables or disables the 15 forward flag boxes. The 10 defense flag boxes are not
        /// touched.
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

        /// <summary>
        /// Disposes the component container when one exists, then lets Form dispose the controls.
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
        /// Creates every control and nests them: roster, goalies, sixth skaters and card on Sivu1,
        /// and situation buttons and 25 slot rows on Sivu2. It loads positions, sizes and texts
        /// from the form's resources by control name. All slot menus and the sixth-skater boxes are
        /// DropDownList and sorted, so only listed players can be picked.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(KokoonpanojenAsetusPeluutusTaulukkoon));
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
            this.Nappi_Peruskoksu = new System.Windows.Forms.Button();
            this.Poistu = new System.Windows.Forms.Button();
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
            this.Maalivahti3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Maalivahti3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            resources.ApplyResources(this.Nappi_Arvot, "Nappi_Arvot");
            this.Nappi_Arvot.Name = "Nappi_Arvot";
            this.Nappi_Arvot.UseVisualStyleBackColor = true;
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
            this.Maalivahti2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Maalivahti2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.Maalivahti1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Maalivahti1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Maalivahti1, "Maalivahti1");
            this.Maalivahti1.FormattingEnabled = true;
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
            this.Arvolaatikko.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Arvolaatikko.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Arvolaatikko, "Arvolaatikko");
            this.Arvolaatikko.Name = "Arvolaatikko";
            // 
            // KuudesPelaaja3
            // 
            this.KuudesPelaaja3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.KuudesPelaaja3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KuudesPelaaja3.FormattingEnabled = true;
            resources.ApplyResources(this.KuudesPelaaja3, "KuudesPelaaja3");
            this.KuudesPelaaja3.Name = "KuudesPelaaja3";
            this.KuudesPelaaja3.Sorted = true;
            // 
            // KuudesPelaaja2
            // 
            this.KuudesPelaaja2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.KuudesPelaaja2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.KuudesPelaaja1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.KuudesPelaaja1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KuudesPelaaja1.FormattingEnabled = true;
            resources.ApplyResources(this.KuudesPelaaja1, "KuudesPelaaja1");
            this.KuudesPelaaja1.Name = "KuudesPelaaja1";
            this.KuudesPelaaja1.Sorted = true;
            // 
            // PelaajaLista
            // 
            this.PelaajaLista.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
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
            this.Tasa3.BackColor = System.Drawing.SystemColors.Control;
            this.Tasa3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.Tasa3, "Tasa3");
            this.Tasa3.Name = "Tasa3";
            this.Tasa3.UseVisualStyleBackColor = false;
            // 
            // Alivoima3
            // 
            this.Alivoima3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.Alivoima3, "Alivoima3");
            this.Alivoima3.Name = "Alivoima3";
            this.Alivoima3.UseVisualStyleBackColor = true;
            // 
            // Ylivoima4
            // 
            this.Ylivoima4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.Ylivoima4, "Ylivoima4");
            this.Ylivoima4.Name = "Ylivoima4";
            this.Ylivoima4.UseVisualStyleBackColor = true;
            // 
            // Alivoima4
            // 
            this.Alivoima4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.Alivoima4, "Alivoima4");
            this.Alivoima4.Name = "Alivoima4";
            this.Alivoima4.UseVisualStyleBackColor = true;
            // 
            // Ylivoima5
            // 
            this.Ylivoima5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.Ylivoima5, "Ylivoima5");
            this.Ylivoima5.Name = "Ylivoima5";
            this.Ylivoima5.UseVisualStyleBackColor = true;
            // 
            // Tasa4
            // 
            this.Tasa4.BackColor = System.Drawing.SystemColors.Control;
            this.Tasa4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.Tasa4, "Tasa4");
            this.Tasa4.Name = "Tasa4";
            this.Tasa4.UseVisualStyleBackColor = false;
            // 
            // Tasa5
            // 
            this.Tasa5.BackColor = System.Drawing.SystemColors.Control;
            this.Tasa5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.Tasa5, "Tasa5");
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
            resources.ApplyResources(this.Lopeta, "Lopeta");
            this.Lopeta.Name = "Lopeta";
            this.Lopeta.UseVisualStyleBackColor = true;
            // 
            // Nappi_Peruskoksu
            // 
            resources.ApplyResources(this.Nappi_Peruskoksu, "Nappi_Peruskoksu");
            this.Nappi_Peruskoksu.Name = "Nappi_Peruskoksu";
            this.Nappi_Peruskoksu.UseVisualStyleBackColor = true;
            // 
            // Poistu
            // 
            resources.ApplyResources(this.Poistu, "Poistu");
            this.Poistu.Name = "Poistu";
            this.Poistu.UseVisualStyleBackColor = true;
            // 
            // KokoonpanojenAsetusPeluutusTaulukkoon
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ControlBox = false;
            this.Controls.Add(this.Poistu);
            this.Controls.Add(this.Nappi_Peruskoksu);
            this.Controls.Add(this.Lopeta);
            this.Controls.Add(this.Valisivut);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KokoonpanojenAsetusPeluutusTaulukkoon";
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

        }

        #region Fields

        private IContainer components;

        /// <summary>
        /// Page switches here run Valisivut_SelectedIndexChanged.
        /// </summary>
        private TabControl Valisivut;

        private TabPage Sivu1;

        private TabPage Sivu2;

        /// <summary>
        /// Uses CheckOnClick and is sorted. Its checked rows define the dressed roster that feeds
        /// the menus, the sixth-skater boxes and the counts.
        /// </summary>
        private CheckedListBox PelaajaLista;

        /// <summary>
        /// Panel holding the card controls that Korttimuutos fills. It becomes visible the first
        /// time a player is shown.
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
        /// The team whose short name filters players and goalies and selects the logo.
        /// </summary>
        private Yleisfunktiot.Joukkue Jou;

        /// <summary>
        /// The live lineup that every handler edits. PelaajatListaan replaces it with a new object.
        /// It is internal, so code elsewhere in the assembly can read it after the dialog closes.
        /// </summary>
        internal Yleisfunktiot.Kokoonpanot Koksu = new Yleisfunktiot.Kokoonpanot();

        /// <summary>
        /// The saved lineup, with players stored as names. PelaajatListaan converts it into Koksu,
        /// and the reset button overwrites its chains with copies.
        /// </summary>
        private Yleisfunktiot.Tallennuskokoonpanot TallennusKoksu = new Yleisfunktiot.Tallennuskokoonpanot();

        /// <summary>
        /// The default lineup that the reset button copies from. This form only reads it.
        /// </summary>
        private Yleisfunktiot.Tallennuskokoonpanot PerusKokoonpano = new Yleisfunktiot.Tallennuskokoonpanot();

        private Yleisfunktiot.Ketjut TyoKetjut = new Yleisfunktiot.Ketjut();

        /// <summary>
        /// The first of three sixth-skater boxes, filled with checked roster players.
        /// </summary>
        private ComboBox KuudesPelaaja1;

        private TextBox Arvolaatikko;

        private ComboBox KuudesPelaaja3;

        private ComboBox KuudesPelaaja2;

        private TextBox textBox6;

        private TextBox textBox5;

        private TextBox textBox4;

        private ComboBox Maalivahti2;

        private TextBox textBox9;

        /// <summary>
        /// The starter box. When the form loads, the starter is removed from the backup and third
        /// boxes.
        /// </summary>
        private ComboBox Maalivahti1;

        private TextBox textBox8;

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
        /// One of the seven situation buttons in groupBox3. The checked one chooses the chain that
        /// every slot handler reads and writes.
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

        private Button Lopeta;

        /// <summary>
        /// Read-only count boxes filled by PelaajatListaan and PelaajaLista_Click.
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

        private Button Nappi_Arvot;

        private Button Nappi_Arvot2;

        private PictureBox pictureBox1;

        /// <summary>
        /// The third goalie box, hidden by PelaajatListaan.
        /// </summary>
        private ComboBox Maalivahti3;

        private TextBox textBox11;

        /// <summary>
        /// The reset button, hidden when the form opens with PerusKoksu true.
        /// </summary>
        private Button Nappi_Peruskoksu;

        private Button Poistu;

        /// <summary>
        /// True except while ValitutMenuihin copies flags into the checkboxes.
        /// </summary>
        private bool SaaMuuttaaRastit = true;

        private string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        #endregion

        /// <summary>
        /// Players of every team, loaded when the form object is created. Instance field
        /// initializers run before the constructor body, so the list is ready for PelaajatListaan.
        /// </summary>
        private ArrayList Pelaajat = Yleisfunktiot.Tiedostofunktiot.Pelaajat();
        /// <summary>
        /// Goalies of every team, loaded the same way and passed unfiltered to the conversion.
        /// </summary>
        private ArrayList Maalivahdit = Yleisfunktiot.Tiedostofunktiot.Maalivahdit();
    }
}

#pragma warning restore IDE0060, CA1822 // Remove unused parameter
