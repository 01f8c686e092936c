/*
 * A dialog for picking the next match to play: the user chooses a home manager and an away
 * manager, and the list shows each unplayed regular-season or playoff game whose home team belongs
 * to the first and whose away team belongs to the second. The constructor reads team owners from
 * Managerit.txt beside the executable and fills both manager boxes with the distinct owners.
 * Depending on the Pelityyppi it then loads either the season schedule or the playoff bracket and
 * merges the saved game statistics into it. Changing either manager rebuilds that manager's team
 * list and calls LyoPelaamattomat to refresh the game list and the OK button. On OK, Nappi_Click
 * stores the chosen game in OttelunTiedot, computes each team's zero-based game number for it, and
 * closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Collections;
using Yleisfunktiot;
using System.IO;
namespace Peli
{
    /// <summary>
    /// Tästä valitaan joukkueet uuteen otteluun
    /// </summary>
    public class UusiJoukkuevalinta : System.Windows.Forms.Form
    {


        /// <summary>
        /// Filled by the field initializer before the constructor body runs; the owner lookup in
        /// the constructor sets Omistaja on these same Joukkue objects.
        /// </summary>
        private System.Collections.ArrayList Jou = Tiedostofunktiot.Joukkueet();
        /// <summary>
        /// Teams of the selected home manager, rebuilt by KotiManagerit_SelectedIndexChanged and
        /// matched against each game's home team in LyoPelaamattomat.
        /// </summary>
        private System.Collections.ArrayList KotiManagerinJoukkueet = new ArrayList();
        /// <summary>
        /// Teams of the selected away manager, matched against each game's away team.
        /// </summary>
        private System.Collections.ArrayList VierasManagerinJoukkueet = new ArrayList();
        /// <summary>
        /// Start at -1 so that counting every game of the team up to and including the chosen one
        /// in Nappi_Click gives a zero-based game number.
        /// </summary>
        internal int KotiJoukkueenPelinJarjestysNumero = -1;
        internal int VierasJoukkueenPelinJarjestysNumero = -1;
        private System.ComponentModel.IContainer components;

        public UusiJoukkuevalinta(Pelityyppi Tyyppi2)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Stays disabled until both managers are chosen; LyoPelaamattomat turns it on.
            Nappi.Enabled = false;
            Tyyppi = Tyyppi2;
            // Directory of the running executable; every data file below is looked up there.
            string s = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            ArrayList Lista = new ArrayList();
            using (System.IO.StreamReader kanava = new System.IO.StreamReader(s + "\\Managerit.txt"))
            {
                // Peek returns -1 at end of stream, so each line of the file becomes one entry.
                while (kanava.Peek() >= 0)
                {
                    Lista.Add(kanava.ReadLine());
                }
            }
            for (int i = 0; i < Jou.Count; i++)
            {
                Joukkue J = (Joukkue)Jou[i];
                string JouNimi = J.Lyhytnimi;

                for (int j = 0; j < Lista.Count; j++)
                {
                    string ManagerRivi = (string)Lista[j];
                    // Each manager line is expected to begin with a team's three-character short
                    // name and one separator character, with the owner name from index 4; e.g.
                    // "ABC x" gives owner "x" to team ABC. The comparison is case-sensitive, a
                    // later matching line overwrites an earlier one, and a team with no line keeps
                    // its Omistaja.
                    if (string.Compare(JouNimi, ManagerRivi.Substring(0, 3)) == 0)
                    {
                        J.Omistaja = ManagerRivi.Substring(4);

                    }
                }
            }
            ArrayList Lista3 = new ArrayList();
            ArrayList Lista4 = new ArrayList();
            for (int i = 0; i < Jou.Count; i++)
            {
                // Collects each distinct Owner() value once, using a linear search of Lista3 to
                // skip duplicates.
                string Lkutsumanimi = ((Joukkue)Jou[i]).Owner();
                bool ManagerinNimiListalla = false;
                for (int j = 0; j < Lista3.Count; j++)
                {
                    string String = (string)Lista3[j];
                    if (string.Compare(Lkutsumanimi, String) == 0)
                    {
                        ManagerinNimiListalla = true;
                    }
                }
                if (!ManagerinNimiListalla)
                {
                    Lista3.Add(Lkutsumanimi);
                    Lista4.Add(Lkutsumanimi);
                }
            }
            // Both lists hold the same names and are sorted the same way, so the two boxes list
            // the managers in the same order.
            Lista3.Sort();
            Lista4.Sort();
            // Two separate lists are bound so the combo boxes get separate currency managers in
            // the form's BindingContext; binding both to one list would keep their selections tied
            // together.
            KotiManagerit.DataSource = Lista3;
            VierasManagerit.DataSource = Lista4;
            // Binding selects the first item; -1 leaves both boxes empty so no game list is built
            // until the user picks.
            KotiManagerit.SelectedIndex = -1;
            VierasManagerit.SelectedIndex = -1;
            // Season start year K; the data files are named "K-(K+1)" plus an extension, e.g.
            // K-(K+1).KausiTilasto.
            Int32 Kausi = KausiVuosi.Vuosi1();
            // Regular season: load the schedule and the season statistics with BinaryFormatter,
            // then merge every recorded game into the schedule.
            if (Tyyppi == Pelityyppi.runkosarja)
            {
                string TilastoFilenimi = s + "\\" + Kausi.ToString() + "-" + (Kausi + 1).ToString() + ".KausiTilasto";
                string OhjelmaNimi = s + "\\" + Kausi.ToString() + "-" + (Kausi + 1).ToString() + ".SarjaOhjelma";
                System.Runtime.Serialization.IFormatter formatteri = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                System.IO.Stream Virta = new System.IO.FileStream(OhjelmaNimi, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                S = (Sarjis)formatteri.Deserialize(Virta);
                Virta.Close();
                Virta = new System.IO.FileStream(TilastoFilenimi, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                Tilasto = (KausiTilasto)formatteri.Deserialize(Virta);
                Virta.Close();
                // Stamps the season year onto the loaded statistics and, in the loop, onto each
                // game record.
                Tilasto.Vuosi = Kausi;
                for (int i = 0; i < Tilasto.TilastoRunkosarja.OtteluTilastot.Count; i++)
                {
                    PelinTilasto P = (PelinTilasto)Tilasto.TilastoRunkosarja.OtteluTilastot[i];
                    P.Kausi = Kausi;
                    // A game counts as overtime when the home team's OTL or OTW value is 1; the
                    // away side's figures are not checked.
                    bool ylikierros = false;
                    if (P.JoukkueenPeliTilastoH.OTL == 1)
                    {
                        ylikierros = true;
                    }
                    else if (P.JoukkueenPeliTilastoH.OTW == 1)
                    {
                        ylikierros = true;
                    }
                    SarjisOttelu O = new SarjisOttelu(P.Kotijoukkue, P.Vierasjoukkue, P.Kierros, P.MaalitH, P.MaalitV, ylikierros);
                    int Kierros = P.Kierros;
                    // Kierros is 1-based while Kierrokset is 0-based, so round 3 is Kierrokset[2].
                    ArrayList KierroksenOttelut = (ArrayList)S.Kierrokset[Kierros - 1];
                    for (int j = 0; j < KierroksenOttelut.Count; j++)
                    {
                        SarjisOttelu O2 = (SarjisOttelu)KierroksenOttelut[j];
                        // Matches by short names with home and away in the same order; each
                        // matching game in the round is passed to LisaaOttelu with its 1-based
                        // position j + 1, and a record with no matching game is not merged.
                        if (O2.Kotijoukkue.Lyhytnimi == P.Kotijoukkue.Lyhytnimi && O2.Vierasjoukkue.Lyhytnimi == P.Vierasjoukkue.Lyhytnimi)
                        {
                            S.LisaaOttelu(O, j + 1);
                        }
                    }
                }
            }
            else if (Tyyppi == Pelityyppi.playoffs)
            {
                // The bracket is read as XML from PlayoffsK-(K+1).xml in the executable's
                // directory.
                string LDFilenimi = "\\Playoffs" + Kausi.ToString() + "-" + (Kausi + 1).ToString();
                System.Xml.Serialization.XmlSerializer mSerializer = new System.Xml.Serialization.XmlSerializer(typeof(Playoffs));
                System.IO.StreamReader myReader = new System.IO.StreamReader(s + LDFilenimi + ".xml");
                P = (Playoffs)mSerializer.Deserialize(myReader);
                myReader.Close();
                // The statistics file has the same K-(K+1).KausiTilasto name as in the regular
                // season; only its playoff part is used here.
                string TilastoFilenimi = s + "\\" + Kausi.ToString() + "-" + (Kausi + 1).ToString() + ".KausiTilasto";
                System.Runtime.Serialization.IFormatter formatteri = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                System.IO.Stream Virta = new System.IO.FileStream(TilastoFilenimi, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                Tilasto = (KausiTilasto)formatteri.Deserialize(Virta);
                Virta.Close();
                Tilasto.Vuosi = Kausi;
                for (int i = 0; i < Tilasto.TilastoPlayOff.OtteluTilastot.Count; i++)
                {
                    // Inside this loop the local P is the game record and hides the Playoffs
                    // field, which is why the bracket is reached as this.P.
                    PelinTilasto P = (PelinTilasto)Tilasto.TilastoPlayOff.OtteluTilastot[i];
                    P.Kausi = Kausi;
                    bool ylikierros = false;
                    if (P.JoukkueenPeliTilastoH.OTL == 1)
                    {
                        ylikierros = true;
                    }
                    else if (P.JoukkueenPeliTilastoH.OTW == 1)
                    {
                        ylikierros = true;
                    }
                    for (int j = 0; j < this.P.Kierrokset.Length; j++)
                    {
                        // Rounds are matched by their Kierros value, not by array position.
                        if (this.P.Kierrokset[j].Kierros == P.Kierros)
                        {
                            for (int o = 0; o < this.P.Kierrokset[j].Sarjat.Length; o++)
                            {
                                // A series matches the two teams in either order, because
                                // KotietuJoukkue is the team with home advantage in the series and
                                // need not be the home side of this game; the game inside the
                                // series is then found by OsaOttelu.
                                if ((this.P.Kierrokset[j].Sarjat[o].KotietuJoukkue.Lyhytnimi == P.Kotijoukkue.Lyhytnimi && this.P.Kierrokset[j].Sarjat[o].ToinenJoukkue.Lyhytnimi == P.Vierasjoukkue.Lyhytnimi) ||
                                     (this.P.Kierrokset[j].Sarjat[o].ToinenJoukkue.Lyhytnimi == P.Kotijoukkue.Lyhytnimi && this.P.Kierrokset[j].Sarjat[o].KotietuJoukkue.Lyhytnimi == P.Vierasjoukkue.Lyhytnimi))
                                {
                                    for (int k = 0; k < this.P.Kierrokset[j].Sarjat[o].Ottelut.Length; k++)
                                    {
                                        PlayoffOttelu PO = this.P.Kierrokset[j].Sarjat[o].Ottelut[k];
                                        if (PO.OsaOttelu == P.Osaottelu)
                                        {
                                            PO.MaalitH = P.MaalitH;
                                            PO.MaalitV = P.MaalitV;
                                            PO.Pelattu = true;
                                            PO.OT = ylikierros;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Second pass: recount each series from its played games, mark decided series, and
                // cut off the games after the deciding one.
                if (this.P.Kierrokset != null)
                {
                    for (int i = 0; i < this.P.Kierrokset.Length; i++)
                    {
                        for (int j = 0; j < this.P.Kierrokset[i].Sarjat.Length; j++)
                        {
                            PlayoffSarja PS = this.P.Kierrokset[i].Sarjat[j];
                            // TaysinOhi holds the index of the game at which the series was first
                            // decided; alku records that it has been set so later games do not
                            // move it.
                            int TaysinOhi = 0;
                            bool alku = false;
                            for (int k = 0; k < PS.Ottelut.Length; k++)
                            {
                                PlayoffOttelu PO = PS.Ottelut[k];
                                // Wins are credited by which team was at home in that game: with
                                // KotietuJoukkue at home, MaalitH > MaalitV is its win, and with
                                // it away, the same result is the other team's win. Equal goals
                                // fall to the else branches and count for the away side. Unplayed
                                // games change nothing.
                                if (PO.Pelattu && PO.Kotijoukkue.Lyhytnimi == PS.KotietuJoukkue.Lyhytnimi)
                                {
                                    if (PO.MaalitH > PO.MaalitV)
                                    {
                                        PS.KotietuJoukkueenVoitot++;
                                    }
                                    else
                                    {
                                        PS.ToisenJoukkueenVoitot++;
                                    }
                                }
                                else if (PO.Pelattu && PO.Vierasjoukkue.Lyhytnimi == PS.KotietuJoukkue.Lyhytnimi)
                                {
                                    if (PO.MaalitH > PO.MaalitV)
                                    {
                                        PS.ToisenJoukkueenVoitot++;
                                    }
                                    else
                                    {
                                        PS.KotietuJoukkueenVoitot++;
                                    }
                                }
                                // Checked after every game, so the series is decided as soon as a
                                // side reaches VoittojaJatkoon wins; e.g. with 4 needed and the
                                // first four games won by KotietuJoukkue, it is decided at k = 3.
                                if (PS.KotietuJoukkueenVoitot >= PS.VoittojaJatkoon)
                                {
                                    PS.SarjaOhi = true;
                                    PS.Voittaja = PS.KotietuJoukkue;
                                    PS.Haviaja = PS.ToinenJoukkue;
                                }
                                else if (PS.ToisenJoukkueenVoitot >= PS.VoittojaJatkoon)
                                {
                                    PS.SarjaOhi = true;
                                    PS.Haviaja = PS.KotietuJoukkue;
                                    PS.Voittaja = PS.ToinenJoukkue;
                                }
                                if (PS.SarjaOhi && !alku)
                                {
                                    TaysinOhi = k;
                                    alku = true;
                                }
                            }
                            if (alku)
                            {
                                // A new series replaces the old one in the bracket with Ottelut
                                // cut to the first TaysinOhi + 1 games; in the example above 4
                                // games remain, so the later unplayed games are neither listed by
                                // LyoPelaamattomat nor counted by Nappi_Click.
                                PlayoffSarja PS2 = new PlayoffSarja();
                                PS2.Haviaja = PS.Haviaja;
                                PS2.Kierros = PS.Kierros;
                                PS2.KotietuJoukkue = PS.KotietuJoukkue;
                                PS2.KotietuJoukkueenVoitot = PS.KotietuJoukkueenVoitot;
                                PS2.SarjaOhi = true;
                                PS2.ToinenJoukkue = PS.ToinenJoukkue;
                                PS2.ToisenJoukkueenVoitot = PS.ToisenJoukkueenVoitot;
                                PS2.Voittaja = PS.Voittaja;
                                PS2.VoittojaJatkoon = PS.VoittojaJatkoon;
                                PS2.Ottelut = new PlayoffOttelu[TaysinOhi + 1];
                                for (int k = 0; k < TaysinOhi + 1; k++)
                                {
                                    PS2.Ottelut[k] = PS.Ottelut[k];
                                }
                                this.P.Kierrokset[i].Sarjat[j] = PS2;
                            }
                        }
                    }
                }
            }
            // Handlers are attached only after the boxes are filled and cleared, so setting
            // DataSource and SelectedIndex above does not run LyoPelaamattomat or the team lookups
            // during construction.
            this.KotiManagerit.SelectedIndexChanged += new System.EventHandler(this.KotiManagerit_SelectedIndexChanged);
            this.VierasManagerit.SelectedIndexChanged += new System.EventHandler(this.VierasManagerit_SelectedIndexChanged);
            this.Nappi.Click += new System.EventHandler(this.Nappi_Click);
        }

        /// <summary>
        /// Does nothing until a game is selected in the list. Otherwise it counts each team's
        /// scheduled games from the first round through the chosen one to get their zero-based game
        /// numbers, then closes the dialog.
        /// </summary>
        private void Nappi_Click(object sender, EventArgs e)
        {
            if (Pelit.SelectedIndex != -1)
            {
                OttelunTiedot = (OttelunPerusTiedot)Pelit.SelectedItem;
                if (Tyyppi == Pelityyppi.runkosarja)
                {
                    // Kierros is 1-based, so i < Kierros covers every round up to and including
                    // the chosen one, and every game in those rounds counts, played or not; e.g. a
                    // team with one game in each of rounds 1 to 3 that picks a round-3 game ends
                    // at -1 + 3 = 2.
                    for (int i = 0; i < OttelunTiedot.Kierros; i++)
                    {
                        ArrayList J = (ArrayList)S.Kierrokset[i];
                        for (int j = 0; j < J.Count; j++)
                        {
                            SarjisOttelu O = (SarjisOttelu)J[j];
                            if (O.Kotijoukkue.Lyhytnimi == OttelunTiedot.KotiJoukkue.Lyhytnimi || O.Vierasjoukkue.Lyhytnimi == OttelunTiedot.KotiJoukkue.Lyhytnimi)
                            {
                                KotiJoukkueenPelinJarjestysNumero = KotiJoukkueenPelinJarjestysNumero + 1;
                            }
                            if (O.Kotijoukkue.Lyhytnimi == OttelunTiedot.VierasJoukkue.Lyhytnimi || O.Vierasjoukkue.Lyhytnimi == OttelunTiedot.VierasJoukkue.Lyhytnimi)
                            {
                                VierasJoukkueenPelinJarjestysNumero = VierasJoukkueenPelinJarjestysNumero + 1;
                            }
                        }
                    }
                }
                else
                {
                    for (int k = 0; k < OttelunTiedot.Kierros; k++)
                    {
                        // Rounds are taken by array position here, with k = Kierros - 1 being the
                        // chosen round.
                        PlayoffKierros PK = P.Kierrokset[k];
                        for (int i = 0; i < PK.Sarjat.Length; i++)
                        {
                            PlayoffSarja PS = PK.Sarjat[i];
                            // Earlier rounds count the games of the series (a finished one keeps
                            // only its played games); the chosen round counts up to the chosen game.
                            int Pelatut = (k == OttelunTiedot.Kierros - 1) ? OttelunTiedot.OsaOttelu : PS.Ottelut.Length;
                            // Each series that includes the team adds Pelatut; e.g. a team whose
                            // round-1 series was decided in 4 games, picking game 2 of round 2,
                            // ends at -1 + 4 + 2 = 5.
                            if (PS.KotietuJoukkue.Lyhytnimi == OttelunTiedot.KotiJoukkue.Lyhytnimi || PS.ToinenJoukkue.Lyhytnimi == OttelunTiedot.KotiJoukkue.Lyhytnimi)
                            {
                                for (int j = 0; j < Pelatut; j++)
                                {
                                    KotiJoukkueenPelinJarjestysNumero = KotiJoukkueenPelinJarjestysNumero + 1;
                                }
                            }
                            if (PS.KotietuJoukkue.Lyhytnimi == OttelunTiedot.VierasJoukkue.Lyhytnimi || PS.ToinenJoukkue.Lyhytnimi == OttelunTiedot.VierasJoukkue.Lyhytnimi)
                            {
                                for (int j = 0; j < Pelatut; j++)
                                {
                                    VierasJoukkueenPelinJarjestysNumero = VierasJoukkueenPelinJarjestysNumero + 1;
                                }
                            }
                        }
                    }
                }
                // Setting DialogResult closes a form shown as a dialog; the results stay in
                // OttelunTiedot and the two number fields.
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Rebuilds the game list from scratch. Only when both managers are selected does it list
        /// each unplayed game whose home team is one of the home manager's teams and whose away
        /// team is one of the away manager's teams, and enable OK; otherwise the list stays empty
        /// and OK is disabled. The same manager may be picked in both boxes, which lists games
        /// between that manager's own teams.
        /// </summary>
        void LyoPelaamattomat()
        {

            this.Pelit.Items.Clear();
            if (this.VierasManagerit.SelectedIndex != -1 && this.KotiManagerit.SelectedIndex != -1)
            {
                if (Tyyppi == Pelityyppi.runkosarja)
                {
                    for (int i = 0; i < S.Kierroksia; i++)
                    {
                        ArrayList J = (ArrayList)S.Kierrokset[i];
                        for (int j = 0; j < J.Count; j++)
                        {
                            SarjisOttelu O = (SarjisOttelu)J[j];
                            if (!O.Pelattu)
                            {
                                bool lisataanlistaan = false;
                                bool lisataanlistaan2 = false;
                                for (int k = 0; k < KotiManagerinJoukkueet.Count; k++)
                                {
                                    if (((Joukkue)KotiManagerinJoukkueet[k]).Lyhytnimi == O.Kotijoukkue.Lyhytnimi)
                                    {
                                        lisataanlistaan = true;
                                    }
                                }
                                for (int k = 0; k < VierasManagerinJoukkueet.Count; k++)
                                {
                                    if (((Joukkue)VierasManagerinJoukkueet[k]).Lyhytnimi == O.Vierasjoukkue.Lyhytnimi)
                                    {
                                        lisataanlistaan2 = true;
                                    }
                                }
                                if (lisataanlistaan && lisataanlistaan2)
                                {
                                    OttelunPerusTiedot OP = new OttelunPerusTiedot();
                                    OP.PelinTyyppi = Pelityyppi.runkosarja;
                                    OP.KotiJoukkue = O.Kotijoukkue;
                                    OP.VierasJoukkue = O.Vierasjoukkue;
                                    // Kierros is stored 1-based, which the i < Kierros loops in
                                    // Nappi_Click rely on.
                                    OP.Kierros = i + 1;
                                    this.Pelit.Items.Add(OP);
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < this.P.Kierrokset.Length; i++)
                    {
                        for (int j = 0; j < this.P.Kierrokset[i].Sarjat.Length; j++)
                        {
                            for (int k = 0; k < this.P.Kierrokset[i].Sarjat[j].Ottelut.Length; k++)
                            {
                                PlayoffOttelu PO = P.Kierrokset[i].Sarjat[j].Ottelut[k];
                                if (!PO.Pelattu)
                                {
                                    bool lisataanlistaan = false;
                                    bool lisataanlistaan2 = false;
                                    for (int l = 0; l < KotiManagerinJoukkueet.Count; l++)
                                    {
                                        if (((Joukkue)KotiManagerinJoukkueet[l]).Lyhytnimi == PO.Kotijoukkue.Lyhytnimi)
                                        {
                                            lisataanlistaan = true;
                                        }
                                    }
                                    for (int l = 0; l < VierasManagerinJoukkueet.Count; l++)
                                    {
                                        if (((Joukkue)VierasManagerinJoukkueet[l]).Lyhytnimi == PO.Vierasjoukkue.Lyhytnimi)
                                        {
                                            lisataanlistaan2 = true;
                                        }
                                    }
                                    if (lisataanlistaan && lisataanlistaan2)
                                    {
                                        OttelunPerusTiedot OP = new OttelunPerusTiedot();
                                        OP.PelinTyyppi = Pelityyppi.playoffs;
                                        OP.KotiJoukkue = PO.Kotijoukkue;
                                        OP.VierasJoukkue = PO.Vierasjoukkue;
                                        OP.Kierros = i + 1;
                                        // OsaOttelu is stored 1-based as well, so it equals the
                                        // number of games in the series up to and including this
                                        // one.
                                        OP.OsaOttelu = k + 1;
                                        this.Pelit.Items.Add(OP);
                                    }
                                }
                            }
                        }
                    }
                }
                Nappi.Enabled = true;
            }
            else
            {
                Nappi.Enabled = false;
            }
        }
        /// <summary>
        /// Rebuilds the home manager's team list from each team whose Owner() equals the selected
        /// name, then refreshes the game list.
        /// </summary>
        private void KotiManagerit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.KotiManagerinJoukkueet.Clear();
            if (this.KotiManagerit.SelectedIndex != -1)
            {
                String Manageri = (String)this.KotiManagerit.SelectedItem;
                for (int i = 0; i < Jou.Count; i++)
                {
                    Joukkue J = (Joukkue)Jou[i];
                    if (string.Compare(Manageri, J.Owner()) == 0)
                    {
                        this.KotiManagerinJoukkueet.Add(J);
                    }
                }
                LyoPelaamattomat();
            }
        }


        /// <summary>
        /// Same as the home handler, for the away manager's teams.
        /// </summary>
        private void VierasManagerit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.VierasManagerinJoukkueet.Clear();
            if (this.VierasManagerit.SelectedIndex != -1)
            {
                String Manageri = (String)this.VierasManagerit.SelectedItem;
                for (int i = 0; i < Jou.Count; i++)
                {
                    Joukkue J = (Joukkue)Jou[i];
                    if (string.Compare(Manageri, J.Owner()) == 0)
                    {
                        this.VierasManagerinJoukkueet.Add(J);
                    }
                }
                LyoPelaamattomat();
            }


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not when called
            // with disposing false.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UusiJoukkuevalinta));
            this.KotiManagerit = new System.Windows.Forms.ComboBox();
            this.VierasManagerit = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Pelit = new System.Windows.Forms.ListBox();
            this.Nappi = new System.Windows.Forms.Button();
            this.SuspendLayout();


            this.KotiManagerit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.KotiManagerit.DropDownHeight = 300;
            this.KotiManagerit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KotiManagerit.FormattingEnabled = true;
            this.KotiManagerit.IntegralHeight = false;
            this.KotiManagerit.Location = new System.Drawing.Point(12, 36);
            this.KotiManagerit.MaxDropDownItems = 25;
            this.KotiManagerit.Name = "KotiManagerit";
            this.KotiManagerit.Size = new System.Drawing.Size(185, 21);
            this.KotiManagerit.TabIndex = 2;

            this.VierasManagerit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.VierasManagerit.DropDownHeight = 300;
            this.VierasManagerit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VierasManagerit.FormattingEnabled = true;
            this.VierasManagerit.IntegralHeight = false;
            this.VierasManagerit.Location = new System.Drawing.Point(208, 36);
            this.VierasManagerit.MaxDropDownItems = 25;
            this.VierasManagerit.Name = "VierasManagerit";
            this.VierasManagerit.Size = new System.Drawing.Size(185, 21);
            this.VierasManagerit.TabIndex = 3;

            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 24);
            this.label1.TabIndex = 4;
            this.label1.Text = "Kotijoukkue";

            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(204, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 24);
            this.label2.TabIndex = 5;
            this.label2.Text = "Vierasjoukkue";

            this.Pelit.FormattingEnabled = true;
            this.Pelit.Location = new System.Drawing.Point(12, 64);
            this.Pelit.Name = "Pelit";
            this.Pelit.Size = new System.Drawing.Size(284, 485);
            this.Pelit.TabIndex = 6;

            this.Nappi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi.Location = new System.Drawing.Point(318, 487);
            this.Nappi.Name = "Nappi";
            this.Nappi.Size = new System.Drawing.Size(75, 62);
            this.Nappi.TabIndex = 7;
            this.Nappi.Text = "OK";
            this.Nappi.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(405, 564);
            this.Controls.Add(this.Nappi);
            this.Controls.Add(this.Pelit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VierasManagerit);
            this.Controls.Add(this.KotiManagerit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UusiJoukkuevalinta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Valitse managerit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ComboBox KotiManagerit;
        private System.Windows.Forms.ComboBox VierasManagerit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox Pelit;
        private System.Windows.Forms.Button Nappi;

        /// <summary>
        /// The game chosen in Nappi_Click; null until OK is pressed with a game selected.
        /// </summary>
        internal OttelunPerusTiedot OttelunTiedot;
        /// <summary>
        /// Set from the constructor argument; decides whether S or P is loaded and which branch
        /// each method takes.
        /// </summary>
        internal Pelityyppi Tyyppi;
        /// <summary>
        /// Season statistics, read only in the constructor to merge recorded games into S or P.
        /// </summary>
        private KausiTilasto Tilasto;
        /// <summary>
        /// Regular-season schedule, loaded only when Tyyppi is runkosarja.
        /// </summary>
        private Sarjis S;
        /// <summary>
        /// Playoff bracket, loaded only when Tyyppi is playoffs; the constructor replaces its
        /// decided series with trimmed copies.
        /// </summary>
        private Playoffs P;
    }
}
