/*
 * A general pick-one dialog: the constructor binds the given ArrayList to a ListBox, and the OK
 * button stores the chosen item and its index, then closes the dialog with DialogResult.OK.
 */
using System;
using System.Collections;
using System.Windows.Forms;
namespace Peli
{
	public class Valinta : System.Windows.Forms.Form
	{
        public Valinta(ArrayList Listaus)
		{
			InitializeComponent();
            Lista.DataSource = Listaus;
            button1.Click += new EventHandler(button1_Click);
		}

        void button1_Click(object sender, EventArgs e)
        {
            // With an empty list there is no selection, so Valittu becomes null and ValitunIndeksi
            // -1.
            Valittu = Lista.SelectedItem;
            ValitunIndeksi = Lista.SelectedIndex;
            DialogResult = DialogResult.OK;
        }

     
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Valinta));
			this.Lista = new System.Windows.Forms.ListBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();

			this.Lista.FormattingEnabled = true;
			this.Lista.Location = new System.Drawing.Point(9, 12);
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(200, 446);
			this.Lista.TabIndex = 0;

			this.button1.Location = new System.Drawing.Point(7, 475);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(202, 31);
			this.button1.TabIndex = 1;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(221, 518);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.Lista);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Valinta";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Valinta";
			this.ResumeLayout(false);
		}
		#endregion

		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox Lista;
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// ValitunIndeksi is an index into the ArrayList passed to the constructor, since the
        /// ListBox shows that list in its order.
        /// </summary>
        internal object Valittu;
        internal int ValitunIndeksi;

    }
}
