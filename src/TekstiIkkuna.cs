/*
 * A window titled "Tilasto" that shows text in one multiline, vertically scrolling TextBox; the
 * form never sets the text itself, and Teksti is internal so other code in the assembly can fill
 * it.
 */
using System.Windows.Forms;

namespace Peli
{
    public class TekstiIkkuna : System.Windows.Forms.Form
    {

       
        private System.ComponentModel.IContainer components;

        public TekstiIkkuna()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

   
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TekstiIkkuna));
            this.Teksti = new System.Windows.Forms.TextBox();
            this.SuspendLayout();

            Teksti.Font = new System.Drawing.Font("Courier New", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Teksti.Location = new System.Drawing.Point(13, 13);
            Teksti.Multiline = true;
            Teksti.Name = "Teksti";
            Teksti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            Teksti.Size = new System.Drawing.Size(880, 519);
            Teksti.TabIndex = 0;


            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 544);
            this.Controls.Add(this.Teksti);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

            this.Name = "TekstiIkkuna";
            this.Text = "Tilasto";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Uses the fixed-width Courier New font, so text laid out in columns with spaces stays
        /// aligned.
        /// </summary>
        internal System.Windows.Forms.TextBox Teksti;
    }
}
