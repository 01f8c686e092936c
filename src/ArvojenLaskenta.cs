/*
 * A modal input form whose designer controls are internal, so the caller can read their values
 * after the OK button sets DialogResult, which closes a form shown with ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace Peli
{
    public partial class ArvojenLaskenta : Form
    {

        public ArvojenLaskenta()
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent, because that call creates the
            // buttons and they are null before it.
            Nappi_OK.Click += this.Nappi_OK_Click;
            Nappi_Cancel.Click += this.Nappi_Cancel_Click;
        }

        private void Nappi_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void Nappi_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }

}
