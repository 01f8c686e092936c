/*
 * Edits one Playoffs object, P, in memory and writes it out only on Tallenna. The constructor
 * either loads P from the season file or starts it with a single empty round. Each button then
 * appends a round or a series and calls LyoSarjat, which rebuilds the list box from P. Arrays
 * inside P grow one element at a time through Lisatty, so every append replaces the array the
 * caller holds.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Yleisfunktiot;

namespace Peli
{
    /// <summary>
    /// Builds the season's bracket one series at a time: Lisää adds a best-of-seven series to the
    /// last round, Uusi kierros starts the next round, Tallenna writes PlayoffsY-(Y+1).xml. An
    /// existing file is loaded, so later rounds are added to it.
    /// </summary>
    public class PlayoffsSetup : Form
    {
        private string tiedosto = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Playoffs" + KausiVuosi.VuosiRange() + ".xml";
        private XmlSerializer sarjoittaja = new XmlSerializer(typeof(Playoffs));
        private Playoffs P = new Playoffs();

        public PlayoffsSetup()
        {
            InitializeComponent();
            ArrayList joukkueet = Tiedostofunktiot.Joukkueet();
            Kotietu.DataSource = joukkueet;
            // A separate list keeps the two combos' selections independent; bound to one list,
            // they would move together.
            Toinen.DataSource = new ArrayList(joukkueet);
            // A loaded bracket is used as it is, with no new round created.
            if (File.Exists(tiedosto))
            {
                using (StreamReader lukija = new StreamReader(tiedosto))
                {
                    P = (Playoffs)sarjoittaja.Deserialize(lukija);
                }
            }
            else
            {
                // An empty array, not null, because UusiKierros reads its Length.
                P.Kierrokset = new PlayoffKierros[0];
                UusiKierros();
            }
            Nappi_Lisaa.Click += new EventHandler(Nappi_Lisaa_Click);
            Nappi_UusiKierros.Click += new EventHandler(Nappi_UusiKierros_Click);
            Nappi_Tallenna.Click += new EventHandler(Nappi_Tallenna_Click);
            LyoSarjat();
        }

        private void UusiKierros()
        {
            PlayoffKierros K = new PlayoffKierros();
            // Rounds are numbered by count; e.g. with two rounds, the new one is 3.
            K.Kierros = P.Kierrokset.Length + 1;
            K.Sarjat = new PlayoffSarja[0];
            P.Kierrokset = Lisatty(P.Kierrokset, K);
        }

        private static T[] Lisatty<T>(T[] taulu, T uusi)
        {
            // Array.Resize copies into a new array one longer, so the result must be assigned
            // back. For example, length 3 becomes 4, with uusi at index 3.
            Array.Resize(ref taulu, taulu.Length + 1);
            taulu[taulu.Length - 1] = uusi;
            return taulu;
        }

        private void Nappi_UusiKierros_Click(object sender, EventArgs e)
        {
            UusiKierros();
            LyoSarjat();
        }

        private void Nappi_Lisaa_Click(object sender, EventArgs e)
        {
            PlayoffKierros K = P.Kierrokset[P.Kierrokset.Length - 1];
            PlayoffSarja S = new PlayoffSarja();
            S.Kierros = K.Kierros;
            S.KotietuJoukkue = (Joukkue)Kotietu.SelectedItem;
            S.ToinenJoukkue = (Joukkue)Toinen.SelectedItem;
            S.VoittojaJatkoon = 4;
            // Slots for 2n-1 games: four wins to advance gives seven.
            S.Ottelut = new PlayoffOttelu[2 * S.VoittojaJatkoon - 1];
            for (int k = 0; k < S.Ottelut.Length; k++)
            {
                // 2-2-1-1-1: the team with home advantage hosts games 1, 2, 5 and 7.
                bool kotona = k != 2 && k != 3 && k != 5;
                // k is zero-based, so the slots k = 2, 3 and 5 are games 3, 4 and 6, hosted by the
                // other team.
                PlayoffOttelu O = new PlayoffOttelu();
                O.OsaOttelu = k + 1;
                O.Kotijoukkue = kotona ? S.KotietuJoukkue : S.ToinenJoukkue;
                O.Vierasjoukkue = kotona ? S.ToinenJoukkue : S.KotietuJoukkue;
                S.Ottelut[k] = O;
            }
            K.Sarjat = Lisatty(K.Sarjat, S);
            LyoSarjat();
        }

        private void Nappi_Tallenna_Click(object sender, EventArgs e)
        {
            using (StreamWriter kirjoittaja = new StreamWriter(tiedosto))
            {
                sarjoittaja.Serialize(kirjoittaja, P);
            }
            // Setting DialogResult closes the form when it is shown as a dialog and reports OK to
            // the caller.
            DialogResult = DialogResult.OK;
        }

        private void LyoSarjat()
        {
            // Clearing first keeps repeated redraws from duplicating rows.
            Sarjat.Items.Clear();
            foreach (PlayoffKierros K in P.Kierrokset)
            {
                Sarjat.Items.Add("Kierros " + K.Kierros);
                foreach (PlayoffSarja S in K.Sarjat)
                {
                    // Series are indented under their round's header row.
                    Sarjat.Items.Add("    " + S.KotietuJoukkue.Lyhytnimi + " - " + S.ToinenJoukkue.Lyhytnimi);
                }
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Kotietu = new System.Windows.Forms.ComboBox();
            this.Toinen = new System.Windows.Forms.ComboBox();
            this.Nappi_Lisaa = new System.Windows.Forms.Button();
            this.Nappi_UusiKierros = new System.Windows.Forms.Button();
            this.Sarjat = new System.Windows.Forms.ListBox();
            this.Nappi_Tallenna = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.Kotietu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Kotietu.Location = new System.Drawing.Point(12, 12);
            this.Kotietu.Name = "Kotietu";
            this.Kotietu.Size = new System.Drawing.Size(150, 21);
            this.Kotietu.TabIndex = 0;

            this.Toinen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Toinen.Location = new System.Drawing.Point(168, 12);
            this.Toinen.Name = "Toinen";
            this.Toinen.Size = new System.Drawing.Size(150, 21);
            this.Toinen.TabIndex = 1;

            this.Nappi_Lisaa.Location = new System.Drawing.Point(12, 40);
            this.Nappi_Lisaa.Name = "Nappi_Lisaa";
            this.Nappi_Lisaa.Size = new System.Drawing.Size(150, 27);
            this.Nappi_Lisaa.TabIndex = 2;
            this.Nappi_Lisaa.Text = "Lisää sarja";
            this.Nappi_Lisaa.UseVisualStyleBackColor = true;

            this.Nappi_UusiKierros.Location = new System.Drawing.Point(168, 40);
            this.Nappi_UusiKierros.Name = "Nappi_UusiKierros";
            this.Nappi_UusiKierros.Size = new System.Drawing.Size(150, 27);
            this.Nappi_UusiKierros.TabIndex = 3;
            this.Nappi_UusiKierros.Text = "Uusi kierros";
            this.Nappi_UusiKierros.UseVisualStyleBackColor = true;

            this.Sarjat.Location = new System.Drawing.Point(12, 74);
            this.Sarjat.Name = "Sarjat";
            this.Sarjat.Size = new System.Drawing.Size(306, 368);
            this.Sarjat.TabIndex = 4;

            this.Nappi_Tallenna.Location = new System.Drawing.Point(12, 450);
            this.Nappi_Tallenna.Name = "Nappi_Tallenna";
            this.Nappi_Tallenna.Size = new System.Drawing.Size(306, 31);
            this.Nappi_Tallenna.TabIndex = 5;
            this.Nappi_Tallenna.Text = "Tallenna";
            this.Nappi_Tallenna.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 493);
            this.Controls.Add(this.Nappi_Tallenna);
            this.Controls.Add(this.Sarjat);
            this.Controls.Add(this.Nappi_UusiKierros);
            this.Controls.Add(this.Nappi_Lisaa);
            this.Controls.Add(this.Toinen);
            this.Controls.Add(this.Kotietu);
            this.Name = "PlayoffsSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Playoffs " + KausiVuosi.VuosiRange();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ComboBox Kotietu;
        private System.Windows.Forms.ComboBox Toinen;
        private System.Windows.Forms.Button Nappi_Lisaa;
        private System.Windows.Forms.Button Nappi_UusiKierros;
        private System.Windows.Forms.ListBox Sarjat;
        private System.Windows.Forms.Button Nappi_Tallenna;
    }
}
