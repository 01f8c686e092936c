/*
 * Lays out a three-part goal banner whose parts are public fields that the owning form fills in.
 */
using System.Windows.Forms;

namespace Pelia
{
    /// <summary>
    /// The goal banner on the Peli form: the scorer in YlaRivi above the scoring team's logo in
    /// Kuva and the call in label1 below it. The form fills and shows it.
    /// </summary>
    public class MaaliBoksi : UserControl
    {
        public MaaliBoksi()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Kuva is added first, so it docks last and fills only the space the two labels leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.Kuva = new System.Windows.Forms.PictureBox();
            this.YlaRivi = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.Kuva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Kuva.Name = "Kuva";
            this.Kuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;

            this.YlaRivi.Dock = System.Windows.Forms.DockStyle.Top;
            this.YlaRivi.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.YlaRivi.Name = "YlaRivi";
            this.YlaRivi.Size = new System.Drawing.Size(384, 50);
            this.YlaRivi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(384, 50);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.Kuva);
            this.Controls.Add(this.YlaRivi);
            this.Controls.Add(this.label1);
            this.Name = "MaaliBoksi";
            this.Size = new System.Drawing.Size(384, 304);
            this.ResumeLayout(false);
        }
        #endregion

        public System.Windows.Forms.PictureBox Kuva;
        public System.Windows.Forms.Label YlaRivi;
        public System.Windows.Forms.Label label1;
    }
}
