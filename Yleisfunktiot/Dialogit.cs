/*
 * Holds small question windows. ValitusIkkuna and its subclasses show a message with buttons whose
 * DialogResult is the answer. Pelaajavalinta picks a Player from a list, and KetjuKysymys asks one
 * team about a line change or timeout. KierrosVahvistus returns a checked round and game number.
 * Callers read the answer from DialogResult and from the public fields or accessors once the
 * window closes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Yleisfunktiot
{
    /// <summary>
    /// The message window of the ValitusOK family: a text and a row of buttons, each of which
    /// closes the window with its own DialogResult.
    /// </summary>
    public class ValitusIkkuna : Form
    {
        public ValitusIkkuna(string Otsikko, string Viesti)
        {
            InitializeComponent();
            Text = Otsikko;
            Teksti.Text = Viesti;
            // Every window of this family starts with OK, so OK sits first in the button row and
            // subclasses add their buttons after it.
            LisaaNappi("OK", DialogResult.OK);
        }

        /// <summary>
        /// Buttons flow left to right in call order. OK becomes the AcceptButton (Enter) and Cancel
        /// the CancelButton (Esc); Yes and No get neither, so only a click gives them. The name is
        /// built from the result, e.g. Nappi_Cancel.
        /// </summary>
        protected Button LisaaNappi(string NapinTeksti, DialogResult Tulos)
        {
            Button Nappi = new Button();
            Nappi.Name = "Nappi_" + Tulos;
            Nappi.Text = NapinTeksti;
            Nappi.DialogResult = Tulos;
            Nappi.Size = new Size(90, 27);
            Napit.Controls.Add(Nappi);
            if (Tulos == DialogResult.OK)
                AcceptButton = Nappi;
            if (Tulos == DialogResult.Cancel)
                CancelButton = Nappi;
            return Nappi;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Teksti = new System.Windows.Forms.Label();
            this.Napit = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();

            this.Teksti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Teksti.Name = "Teksti";
            this.Teksti.Padding = new System.Windows.Forms.Padding(10);

            this.Napit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Napit.Name = "Napit";
            this.Napit.Padding = new System.Windows.Forms.Padding(5);
            this.Napit.Size = new System.Drawing.Size(400, 40);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.Teksti);
            this.Controls.Add(this.Napit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValitusIkkuna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label Teksti;
        private System.Windows.Forms.FlowLayoutPanel Napit;
    }

    public class ValitusOK : ValitusIkkuna
    {
        public ValitusOK(string Otsikko, string Viesti) : base(Otsikko, Viesti)
        {
        }
    }

    public class ValitusOKCancel : ValitusIkkuna
    {
        private Button Peruuta;

        public ValitusOKCancel(string Otsikko, string Viesti) : base(Otsikko, Viesti)
        {
            // The button is kept so VaihdaPeruutaTeksti can relabel it later; its result stays
            // Cancel whatever the text.
            Peruuta = LisaaNappi("Cancel", DialogResult.Cancel);
        }

        public void VaihdaPeruutaTeksti(string Teksti)
        {
            Peruuta.Text = Teksti;
        }
    }

    /// <summary>
    /// Yes answers OK for this and every later question, No answers Cancel for all of them.
    /// </summary>
    public class ValitusOKCancelKaikki : ValitusIkkuna
    {
        public ValitusOKCancelKaikki(string Otsikko, string Viesti) : base(Otsikko, Viesti)
        {
            // Row order is OK, Cancel, OK kaikkiin, Cancel kaikkiin.
            LisaaNappi("Cancel", DialogResult.Cancel);
            LisaaNappi("OK kaikkiin", DialogResult.Yes);
            LisaaNappi("Cancel kaikkiin", DialogResult.No);
        }
    }

    public class ValitusOKEiCancel : ValitusIkkuna
    {
        public ValitusOKEiCancel(string Otsikko, string Viesti) : base(Otsikko, Viesti)
        {
            // Row order is OK, Ei, Cancel, and Ei answers No.
            LisaaNappi("Ei", DialogResult.No);
            LisaaNappi("Cancel", DialogResult.Cancel);
        }
    }

    /// <summary>
    /// Pick one player from the list. The caller writes its question into Teksti and reads
    /// Pelaaja() after OK; the first player is selected to begin with.
    /// </summary>
    public class Pelaajavalinta : Form
    {
        public Pelaajavalinta(ArrayList Pelaajat)
        {
            InitializeComponent();
            // The list binds to the ArrayList, whose entries must be Player for Pelaaja() to cast
            // them. With an empty list SelectedItem is null, and so is the result.
            Lista.DataSource = Pelaajat;
        }

        public Player Pelaaja()
        {
            return (Player)Lista.SelectedItem;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Teksti = new System.Windows.Forms.Label();
            this.Lista = new System.Windows.Forms.ListBox();
            this.Nappi_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.Teksti.Location = new System.Drawing.Point(9, 9);
            this.Teksti.Name = "Teksti";
            this.Teksti.Size = new System.Drawing.Size(200, 60);

            this.Lista.FormattingEnabled = true;
            this.Lista.Location = new System.Drawing.Point(9, 72);
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(200, 381);
            this.Lista.TabIndex = 0;

            this.Nappi_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Nappi_OK.Location = new System.Drawing.Point(9, 462);
            this.Nappi_OK.Name = "Nappi_OK";
            this.Nappi_OK.Size = new System.Drawing.Size(200, 31);
            this.Nappi_OK.TabIndex = 1;
            this.Nappi_OK.Text = "OK";
            this.Nappi_OK.UseVisualStyleBackColor = true;

            this.AcceptButton = this.Nappi_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(218, 502);
            this.Controls.Add(this.Teksti);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.Nappi_OK);
            this.Name = "Pelaajavalinta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Valitse pelaaja";
            this.ResumeLayout(false);
        }
        #endregion

        public System.Windows.Forms.Label Teksti;
        private System.Windows.Forms.ListBox Lista;
        private System.Windows.Forms.Button Nappi_OK;
    }

    /// <summary>
    /// Asks one team before a faceoff whether it changes lines or takes its timeout. The window
    /// wears the team's home or away colour.
    /// </summary>
    public class KetjuKysymys : Form
    {
        public KetjuKysymys(Joukkue Joukkue, bool Koti)
        {
            // StartPosition is Manual, so the caller places the window. Teksti, the two check
            // boxes and the button are public and open to the caller. The colours are parsed from
            // the team's html strings at this call.
            InitializeComponent();
            Text = Koti ? "Kotijoukkue" : "Vierasjoukkue";
            BackColor = Koti ? Joukkue.KotiPerusVari() : Joukkue.VierasPerusVari();
            ForeColor = Koti ? Joukkue.KotiPerusVariTeksti() : Joukkue.VierasPerusVariTeksti();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Teksti = new System.Windows.Forms.Label();
            this.Ketjunvaihto = new System.Windows.Forms.CheckBox();
            this.Aikalisa = new System.Windows.Forms.CheckBox();
            this.Nappi_OK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();

            this.Teksti.Location = new System.Drawing.Point(13, 9);
            this.Teksti.Name = "Teksti";
            this.Teksti.Size = new System.Drawing.Size(269, 18);

            this.Ketjunvaihto.Location = new System.Drawing.Point(13, 30);
            this.Ketjunvaihto.Name = "Ketjunvaihto";
            this.Ketjunvaihto.Size = new System.Drawing.Size(130, 20);
            this.Ketjunvaihto.TabIndex = 0;
            this.Ketjunvaihto.Text = "Ketjunvaihto";

            this.Aikalisa.Location = new System.Drawing.Point(13, 52);
            this.Aikalisa.Name = "Aikalisa";
            this.Aikalisa.Size = new System.Drawing.Size(130, 20);
            this.Aikalisa.TabIndex = 1;
            this.Aikalisa.Text = "Aikalisä";

            this.Nappi_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Nappi_OK.Location = new System.Drawing.Point(13, 77);
            this.Nappi_OK.Name = "Nappi_OK";
            this.Nappi_OK.Size = new System.Drawing.Size(75, 23);
            this.Nappi_OK.TabIndex = 2;
            this.Nappi_OK.Text = "OK";
            this.Nappi_OK.UseVisualStyleBackColor = true;

            this.pictureBox1.Location = new System.Drawing.Point(207, 77);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(75, 23);

            this.AcceptButton = this.Nappi_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 110);
            this.Controls.Add(this.Teksti);
            this.Controls.Add(this.Ketjunvaihto);
            this.Controls.Add(this.Aikalisa);
            this.Controls.Add(this.Nappi_OK);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "KetjuKysymys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
        #endregion

        public System.Windows.Forms.Label Teksti;
        public System.Windows.Forms.CheckBox Ketjunvaihto;
        public System.Windows.Forms.CheckBox Aikalisa;
        public System.Windows.Forms.Button Nappi_OK;
        public System.Windows.Forms.PictureBox pictureBox1;
    }

    /// <summary>
    /// Confirms, and lets the user correct, the round and the game of the series before a game's
    /// statistics are stored.
    /// </summary>
    public class KierrosVahvistus : Form
    {
        public KierrosVahvistus(int Kierros, int Osaottelu)
        {
            InitializeComponent();
            // Setting Value must follow InitializeComponent: a NumericUpDown allows 0 to 100 until
            // Maximum is raised to 100000 there, and a value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException.
            Kierrosvalinta.Value = Kierros;
            Ottelunvalinta.Value = Osaottelu;
        }

        public int Kierrosnumero
        {
            get { return (int)Kierrosvalinta.Value; }
        }

        public int Ottelunumero
        {
            get { return (int)Ottelunvalinta.Value; }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.KierrosOtsikko = new System.Windows.Forms.Label();
            this.Kierrosvalinta = new System.Windows.Forms.NumericUpDown();
            this.OtteluOtsikko = new System.Windows.Forms.Label();
            this.Ottelunvalinta = new System.Windows.Forms.NumericUpDown();
            this.Nappi_OK = new System.Windows.Forms.Button();
            this.Nappi_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.KierrosOtsikko.Location = new System.Drawing.Point(12, 14);
            this.KierrosOtsikko.Name = "KierrosOtsikko";
            this.KierrosOtsikko.Size = new System.Drawing.Size(80, 18);
            this.KierrosOtsikko.Text = "Kierros";

            this.Kierrosvalinta.Location = new System.Drawing.Point(100, 12);
            this.Kierrosvalinta.Maximum = new decimal(100000);
            this.Kierrosvalinta.Name = "Kierrosvalinta";
            this.Kierrosvalinta.Size = new System.Drawing.Size(80, 20);
            this.Kierrosvalinta.TabIndex = 0;

            this.OtteluOtsikko.Location = new System.Drawing.Point(12, 42);
            this.OtteluOtsikko.Name = "OtteluOtsikko";
            this.OtteluOtsikko.Size = new System.Drawing.Size(80, 18);
            this.OtteluOtsikko.Text = "Osaottelu";

            this.Ottelunvalinta.Location = new System.Drawing.Point(100, 40);
            this.Ottelunvalinta.Maximum = new decimal(100000);
            this.Ottelunvalinta.Name = "Ottelunvalinta";
            this.Ottelunvalinta.Size = new System.Drawing.Size(80, 20);
            this.Ottelunvalinta.TabIndex = 1;

            this.Nappi_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Nappi_OK.Location = new System.Drawing.Point(12, 72);
            this.Nappi_OK.Name = "Nappi_OK";
            this.Nappi_OK.Size = new System.Drawing.Size(80, 25);
            this.Nappi_OK.TabIndex = 2;
            this.Nappi_OK.Text = "OK";

            this.Nappi_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Nappi_Cancel.Location = new System.Drawing.Point(100, 72);
            this.Nappi_Cancel.Name = "Nappi_Cancel";
            this.Nappi_Cancel.Size = new System.Drawing.Size(80, 25);
            this.Nappi_Cancel.TabIndex = 3;
            this.Nappi_Cancel.Text = "Cancel";

            this.AcceptButton = this.Nappi_OK;
            this.CancelButton = this.Nappi_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 108);
            this.Controls.Add(this.KierrosOtsikko);
            this.Controls.Add(this.Kierrosvalinta);
            this.Controls.Add(this.OtteluOtsikko);
            this.Controls.Add(this.Ottelunvalinta);
            this.Controls.Add(this.Nappi_OK);
            this.Controls.Add(this.Nappi_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "KierrosVahvistus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kierros oikein?";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label KierrosOtsikko;
        private System.Windows.Forms.NumericUpDown Kierrosvalinta;
        private System.Windows.Forms.Label OtteluOtsikko;
        private System.Windows.Forms.NumericUpDown Ottelunvalinta;
        private System.Windows.Forms.Button Nappi_OK;
        private System.Windows.Forms.Button Nappi_Cancel;
    }
}
