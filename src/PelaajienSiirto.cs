/*
 * Moves one player between teams and saves the result. The source combo filters skaters and
 * goalies into a single list, and the button reassigns the selected one to the target combo's
 * team. The two full lists loaded into fields at construction are what gets rewritten, so every
 * save writes the whole roster files. The trade log, by contrast, is reread from disk on each
 * click before one record is appended.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Yleisfunktiot;

namespace PelaajienSiirto
{
    /// <summary>
    /// Moves the chosen skater or goalie to the target team, saves Pelaajat.xml and Maalivahdit.xml
    /// and the league's register (AHFPelaajat.xml or AHFMoket.xml), and records the move in
    /// Kaupat.xml with today's date.
    /// </summary>
    public class PelaajienSiirto : Form
    {
        private string path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        private ArrayList Kenttapelaajat = Tiedostofunktiot.Pelaajat();
        private ArrayList Maalivahdit = Tiedostofunktiot.Maalivahdit();

        public PelaajienSiirto()
        {
            InitializeComponent();
            ArrayList joukkueet = Tiedostofunktiot.Joukkueet();
            // Kohde gets its own list object because two combos bound to the same list share one
            // selection position. With a copy, each combo can be set independently.
            Kohde.DataSource = new ArrayList(joukkueet);
            // Subscribing before DataSource is set lets the selection made during binding fill the
            // player list.
            Joukkueet.SelectedIndexChanged += new EventHandler(Joukkueet_SelectedIndexChanged);
            Joukkueet.DataSource = joukkueet;
            Nappi_Siirra.Click += new EventHandler(Nappi_Siirra_Click);
        }

        private void Joukkueet_SelectedIndexChanged(object sender, EventArgs e)
        {
            ArrayList pelaajat = Peli.Pelaajalistat.Joukkueessa(Kenttapelaajat, (Joukkue)Joukkueet.SelectedItem);
            pelaajat.AddRange(Peli.Pelaajalistat.Joukkueessa(Maalivahdit, (Joukkue)Joukkueet.SelectedItem));
            Pelaajat.DataSource = pelaajat;
        }

        private void Nappi_Siirra_Click(object sender, EventArgs e)
        {
            Joukkue kohde = (Joukkue)Kohde.SelectedItem;
            // Built before anything changes, as the item's text, the source team's short name, "
            // -> " and the target's short name, e.g. "X: AAA -> BBB".
            string kauppa = Pelaajat.SelectedItem + ": " + ((Joukkue)Joukkueet.SelectedItem).Lyhytnimi + " -> " + kohde.Lyhytnimi;
            if (Pelaajat.SelectedItem is Player p)
            {
                p.NykyinenJoukkue = kohde;
                Rekisteriin("AHFPelaajat.xml", Tiedostofunktiot.AHFPelaajat(), typeof(AHFpelaaja), p.ID, kohde);
            }
            else
            {
                Goalie g = (Goalie)Pelaajat.SelectedItem;
                g.NykyinenJoukkue = kohde;
                Rekisteriin("AHFMoket.xml", Tiedostofunktiot.AHFMoket(), typeof(AHFmokke), g.ID, kohde);
            }
            // Both roster files are rewritten after either kind of move.
            Tallenna("Pelaajat.xml", new XmlSerializer(typeof(ArrayList), new Type[] { typeof(Player) }), Kenttapelaajat);
            Tallenna("Maalivahdit.xml", new XmlSerializer(typeof(ArrayList), new Type[] { typeof(Goalie) }), Maalivahdit);
            LiiganKaupat kaupat = Tiedostofunktiot.Kaupat();
            // DateTime.Today carries the date only, with the time at midnight.
            kaupat.Kaupat.Add(new Kauppa { Pvm = DateTime.Today, Teksti = kauppa });
            Tallenna("Kaupat.xml", new XmlSerializer(typeof(LiiganKaupat)), kaupat);
            // Refiltering the source team drops the moved player from the list.
            Joukkueet_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// The league's register, where the NHL statistics window reads the team, gives the moved
        /// player's new owner too.
        /// </summary>
        private void Rekisteriin(string nimi, ArrayList rekisteri, Type tyyppi, string id, Joukkue kohde)
        {
            // Every entry with the ID is updated, not just the first. If none match, the file is
            // still rewritten unchanged.
            foreach (AHFrekisteri r in rekisteri)
            {
                if (r.ID == id)
                {
                    r.Omistaja = kohde;
                }
            }
            // The element type is passed as an extra type because ArrayList is untyped and the
            // serializer must know what it holds.
            Tallenna(nimi, new XmlSerializer(typeof(ArrayList), new Type[] { tyyppi }), rekisteri);
        }

        private void Tallenna(string nimi, XmlSerializer xs, object sisalto)
        {
            // The file sits next to the executable and is created or overwritten.
            using (StreamWriter sw = new StreamWriter(path + "\\" + nimi))
            {
                xs.Serialize(sw, sisalto);
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Joukkueet = new System.Windows.Forms.ComboBox();
            this.Pelaajat = new System.Windows.Forms.ListBox();
            this.Kohde = new System.Windows.Forms.ComboBox();
            this.Nappi_Siirra = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.Joukkueet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Joukkueet.Location = new System.Drawing.Point(12, 12);
            this.Joukkueet.Name = "Joukkueet";
            this.Joukkueet.Size = new System.Drawing.Size(250, 21);
            this.Joukkueet.TabIndex = 0;

            this.Pelaajat.Location = new System.Drawing.Point(12, 42);
            this.Pelaajat.Name = "Pelaajat";
            this.Pelaajat.Size = new System.Drawing.Size(250, 420);
            this.Pelaajat.TabIndex = 1;

            this.Kohde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Kohde.Location = new System.Drawing.Point(12, 470);
            this.Kohde.Name = "Kohde";
            this.Kohde.Size = new System.Drawing.Size(250, 21);
            this.Kohde.TabIndex = 2;

            this.Nappi_Siirra.Location = new System.Drawing.Point(12, 498);
            this.Nappi_Siirra.Name = "Nappi_Siirra";
            this.Nappi_Siirra.Size = new System.Drawing.Size(250, 31);
            this.Nappi_Siirra.TabIndex = 3;
            this.Nappi_Siirra.Text = "Siirrä";
            this.Nappi_Siirra.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 541);
            this.Controls.Add(this.Nappi_Siirra);
            this.Controls.Add(this.Kohde);
            this.Controls.Add(this.Pelaajat);
            this.Controls.Add(this.Joukkueet);
            this.Name = "PelaajienSiirto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pelaajien siirto";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ComboBox Joukkueet;
        private System.Windows.Forms.ListBox Pelaajat;
        private System.Windows.Forms.ComboBox Kohde;
        private System.Windows.Forms.Button Nappi_Siirra;
    }
}
