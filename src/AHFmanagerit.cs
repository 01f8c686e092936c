/*
 * Edits a text file that sits beside the executable. The whole file is read into the text box when
 * the form is built, and the whole box is written back over it when Tallenna is clicked.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Peli
{
    /// <summary>
    /// Shows Managerit.txt (a team short name, a separator and the manager on each line) for
    /// editing; Tallenna writes it back and closes with OK.
    /// </summary>
    public class AHFmanagerit : Form
    {
        /// <summary>
        /// The path is the assembly's folder joined with a backslash.
        /// </summary>
        private string tiedosto = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Managerit.txt";

        public AHFmanagerit()
        {
            InitializeComponent();
            // File.ReadAllText throws if the file is missing, so the form cannot be created
            // without it.
            Teksti.Text = File.ReadAllText(tiedosto);
            Nappi_Tallenna.Click += new EventHandler(Nappi_Tallenna_Click);
        }

        private void Nappi_Tallenna_Click(object sender, EventArgs e)
        {
            File.WriteAllText(tiedosto, Teksti.Text);
            // Setting DialogResult closes a modal dialog after the save.
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Teksti = new System.Windows.Forms.TextBox();
            this.Nappi_Tallenna = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.Teksti.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Teksti.Location = new System.Drawing.Point(12, 12);
            this.Teksti.Multiline = true;
            this.Teksti.Name = "Teksti";
            this.Teksti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Teksti.Size = new System.Drawing.Size(300, 440);
            this.Teksti.TabIndex = 0;

            this.Nappi_Tallenna.Location = new System.Drawing.Point(12, 460);
            this.Nappi_Tallenna.Name = "Nappi_Tallenna";
            this.Nappi_Tallenna.Size = new System.Drawing.Size(300, 31);
            this.Nappi_Tallenna.TabIndex = 1;
            this.Nappi_Tallenna.Text = "Tallenna";
            this.Nappi_Tallenna.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 503);
            this.Controls.Add(this.Nappi_Tallenna);
            this.Controls.Add(this.Teksti);
            this.Name = "AHFmanagerit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Managerit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TextBox Teksti;
        private System.Windows.Forms.Button Nappi_Tallenna;
    }
}
