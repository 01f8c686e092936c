/*
 * Has no event code of its own. Each button closes the dialog through its DialogResult alone, so
 * the value ShowDialog returns is the form's only output.
 */
using System.Windows.Forms;

namespace Peli
{
    /// <summary>
    /// Closes with OK for moving players and with Yes for the list of trades.
    /// </summary>
    public class KauppaValikko : Form
    {
        public KauppaValikko()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Nappi_Siirto = new System.Windows.Forms.Button();
            this.Nappi_Kaupat = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.Nappi_Siirto.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Nappi_Siirto.Location = new System.Drawing.Point(12, 12);
            this.Nappi_Siirto.Name = "Nappi_Siirto";
            this.Nappi_Siirto.Size = new System.Drawing.Size(200, 40);
            this.Nappi_Siirto.TabIndex = 0;
            this.Nappi_Siirto.Text = "Pelaajien siirto";
            this.Nappi_Siirto.UseVisualStyleBackColor = true;

            this.Nappi_Kaupat.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Nappi_Kaupat.Location = new System.Drawing.Point(12, 58);
            this.Nappi_Kaupat.Name = "Nappi_Kaupat";
            this.Nappi_Kaupat.Size = new System.Drawing.Size(200, 40);
            this.Nappi_Kaupat.TabIndex = 1;
            this.Nappi_Kaupat.Text = "Kaupat";
            this.Nappi_Kaupat.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 110);
            this.Controls.Add(this.Nappi_Kaupat);
            this.Controls.Add(this.Nappi_Siirto);
            this.Name = "KauppaValikko";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kauppa";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Button Nappi_Siirto;
        private System.Windows.Forms.Button Nappi_Kaupat;
    }
}
