/*
 * A fixed dialog of four buttons, each storing one Pelityyppi in Tyyppi and closing the form with
 * DialogResult.OK. Callers read Tyyppi only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{
    /// <summary>
    /// Asks which kind of match is played; the chosen button sets Tyyppi and closes with OK.
    /// </summary>
    public class RunPla : Form
    {
        /// <summary>
        /// Keeps its default value until a button is pressed.
        /// </summary>
        public Pelityyppi Tyyppi;

        public RunPla()
        {
            // Must run before the handlers below, because it creates the buttons they attach to.
            InitializeComponent();
            Nappi_R.Click += (s, e) => Valitse(Pelityyppi.Runko);
            Nappi_P.Click += (s, e) => Valitse(Pelityyppi.Playoff);
            Nappi_K.Click += (s, e) => Valitse(Pelityyppi.Kuuntelupyynto);
            // H read as Harjoitus; the main menu keeps this button disabled.
            Nappi_H.Click += (s, e) => Valitse(Pelityyppi.Harjoitus);
        }

        private void Valitse(Pelityyppi Valittu)
        {
            Tyyppi = Valittu;
            // Setting DialogResult on a modally shown form closes it and makes ShowDialog return
            // OK.
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Nappi_R = new System.Windows.Forms.Button();
            this.Nappi_P = new System.Windows.Forms.Button();
            this.Nappi_K = new System.Windows.Forms.Button();
            this.Nappi_H = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.Nappi_R.Location = new System.Drawing.Point(12, 12);
            this.Nappi_R.Name = "Nappi_R";
            this.Nappi_R.Size = new System.Drawing.Size(200, 30);
            this.Nappi_R.TabIndex = 0;
            this.Nappi_R.Text = "Runkosarja";
            this.Nappi_R.UseVisualStyleBackColor = true;

            this.Nappi_P.Location = new System.Drawing.Point(12, 48);
            this.Nappi_P.Name = "Nappi_P";
            this.Nappi_P.Size = new System.Drawing.Size(200, 30);
            this.Nappi_P.TabIndex = 1;
            this.Nappi_P.Text = "Playoff";
            this.Nappi_P.UseVisualStyleBackColor = true;

            this.Nappi_K.Location = new System.Drawing.Point(12, 84);
            this.Nappi_K.Name = "Nappi_K";
            this.Nappi_K.Size = new System.Drawing.Size(200, 30);
            this.Nappi_K.TabIndex = 2;
            this.Nappi_K.Text = "Kuuntelupyyntö";
            this.Nappi_K.UseVisualStyleBackColor = true;

            this.Nappi_H.Location = new System.Drawing.Point(12, 120);
            this.Nappi_H.Name = "Nappi_H";
            this.Nappi_H.Size = new System.Drawing.Size(200, 30);
            this.Nappi_H.TabIndex = 3;
            this.Nappi_H.Text = "Harjoitus";
            this.Nappi_H.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 162);
            this.Controls.Add(this.Nappi_R);
            this.Controls.Add(this.Nappi_P);
            this.Controls.Add(this.Nappi_K);
            this.Controls.Add(this.Nappi_H);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RunPla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ottelun tyyppi";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Button Nappi_R;
        private System.Windows.Forms.Button Nappi_P;
        private System.Windows.Forms.Button Nappi_K;
        /// <summary>
        /// Public, unlike the other three, so code outside the form can disable it.
        /// </summary>
        public System.Windows.Forms.Button Nappi_H;
    }
}
