/*
 * Loads all skaters and goalies once. On each team pick, it filters both lists to that team and
 * binds the results to two list boxes. Joukkueessa is also reused by the player-transfer form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{
    /// <summary>
    /// The chosen team's skaters and goalies, by name, in two lists.
    /// </summary>
    public class Pelaajalistat : Form
    {
        private ArrayList Kenttapelaajat = Tiedostofunktiot.Pelaajat();
        private ArrayList Maalivahdit = Tiedostofunktiot.Maalivahdit();

        public Pelaajalistat()
        {
            InitializeComponent();
            // Subscribing before DataSource is set lets the selection made during binding fill
            // both lists at once.
            Joukkueet.SelectedIndexChanged += new EventHandler(Joukkueet_SelectedIndexChanged);
            Joukkueet.DataSource = Tiedostofunktiot.Joukkueet();
        }

        private void Joukkueet_SelectedIndexChanged(object sender, EventArgs e)
        {
            Pelaajat.DataSource = Joukkueessa(Kenttapelaajat, (Joukkue)Joukkueet.SelectedItem);
            Mokit.DataSource = Joukkueessa(Maalivahdit, (Joukkue)Joukkueet.SelectedItem);
        }

        /// <summary>
        /// The skaters or goalies whose NykyinenJoukkue has the team's short name.
        /// </summary>
        internal static ArrayList Joukkueessa(ArrayList kaikki, Joukkue joukkue)
        {
            ArrayList tulos = new ArrayList();
            foreach (object o in kaikki)
            {
                // Any item that is not a Player is cast to Goalie, so the same filter serves both
                // lists.
                Joukkue j = o is Player p ? p.NykyinenJoukkue : ((Goalie)o).NykyinenJoukkue;
                // Teams match by short name, not by object, so Joukkue instances loaded separately
                // still compare equal.
                if (j.Lyhytnimi == joukkue.Lyhytnimi)
                {
                    tulos.Add(o);
                }
            }
            return tulos;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Joukkueet = new System.Windows.Forms.ComboBox();
            this.Pelaajat = new System.Windows.Forms.ListBox();
            this.Mokit = new System.Windows.Forms.ListBox();
            this.SuspendLayout();

            this.Joukkueet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Joukkueet.Location = new System.Drawing.Point(12, 12);
            this.Joukkueet.Name = "Joukkueet";
            this.Joukkueet.Size = new System.Drawing.Size(406, 21);
            this.Joukkueet.TabIndex = 0;

            this.Pelaajat.Location = new System.Drawing.Point(12, 42);
            this.Pelaajat.Name = "Pelaajat";
            this.Pelaajat.Size = new System.Drawing.Size(200, 420);
            this.Pelaajat.TabIndex = 1;

            this.Mokit.Location = new System.Drawing.Point(218, 42);
            this.Mokit.Name = "Mokit";
            this.Mokit.Size = new System.Drawing.Size(200, 420);
            this.Mokit.TabIndex = 2;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 474);
            this.Controls.Add(this.Mokit);
            this.Controls.Add(this.Pelaajat);
            this.Controls.Add(this.Joukkueet);
            this.Name = "Pelaajalistat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pelaajalistat";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ComboBox Joukkueet;
        private System.Windows.Forms.ListBox Pelaajat;
        private System.Windows.Forms.ListBox Mokit;
    }
}
