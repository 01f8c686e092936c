/*
 * Defines a Windows Forms window with no child controls, a 292 by 273 client area, no control box
 * and an icon read from its resources.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Drawing;

namespace Peli
{
    #region JoukkuevalintaTallennetussa

    public class JoukkuevalintaTallennetussa : Form
    {
        private System.ComponentModel.IContainer components;

        public JoukkuevalintaTallennetussa()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is released only on explicit disposal, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(JoukkuevalintaTallennetussa));
            this.SuspendLayout();
            // 
            // JoukkuevalintaTallennetussa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(292, 273);
            this.ControlBox = false;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "JoukkuevalintaTallennetussa";
            this.Text = "V";
            this.ResumeLayout(false);
        }
    } 

    #endregion
}
