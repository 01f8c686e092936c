using System.Drawing;
using System.Windows.Forms;
using Pelia;

namespace Peli
{
    public partial class Peli
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            SuspendLayout();

            label1 = this.Aseta(new Label(), 10, 30, 200, 18, "Koti");
            PelaajaRivi(10, 50, out LWHmenu, out LWHinfo, out LWHlisa, out LWHlisa2);
            PelaajaRivi(10, 76, out CHmenu, out CHinfo, out CHlisa, out CHlisa2);
            PelaajaRivi(10, 102, out RWHmenu, out RWHinfo, out RWHlisa, out RWHlisa2);
            PelaajaRivi(10, 128, out LDHmenu, out LDHinfo, out LDHlisa, out LDHlisa2);
            PelaajaRivi(10, 154, out RDHmenu, out RDHinfo, out RDHlisa, out RDHlisa2);
            PelaajaRivi(10, 180, out GHmenu, out GHinfo, out GHlisa, out GHlisa2);
            GHvaara = this.Aseta(new CheckBox(), 450, 180, 20, 20);
            LogoH = this.Aseta(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }, 480, 50, 60, 60);
            KetjukutsuH = this.Aseta(new Button(), 480, 120, 70, 40, "Koti-ketjut");

            label2 = this.Aseta(new Label(), 10, 215, 200, 18, "Vieras");
            PelaajaRivi(10, 235, out LWVmenu, out LWVinfo, out LWVlisa, out LWVlisa2);
            PelaajaRivi(10, 261, out CVmenu, out CVinfo, out CVlisa, out CVlisa2);
            PelaajaRivi(10, 287, out RWVmenu, out RWVinfo, out RWVlisa, out RWVlisa2);
            PelaajaRivi(10, 313, out LDVmenu, out LDVinfo, out LDVlisa, out LDVlisa2);
            PelaajaRivi(10, 339, out RDVmenu, out RDVinfo, out RDVlisa, out RDVlisa2);
            PelaajaRivi(10, 365, out GVmenu, out GVinfo, out GVlisa, out GVlisa2);
            GVvaara = this.Aseta(new CheckBox(), 450, 365, 20, 20);
            LogoV = this.Aseta(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }, 480, 235, 60, 60);
            KetjukutsuV = this.Aseta(new Button(), 480, 305, 70, 40, "Vieras-ketjut");

            Selostus = this.Aseta(new RichTextBox { ReadOnly = true }, 10, 395, 540, 320);

            textBox6 = Otsikko(560, 10, 40, "Erä");
            textBox7 = Otsikko(605, 10, 60, "Aika");
            textBox15 = Otsikko(670, 10, 60, "Maalit");
            textBox16 = Otsikko(735, 10, 60, "Vedot");
            textBox17 = Otsikko(800, 10, 60, "Vaarat");
            EraBox = this.Aseta(new TextBox(), 560, 32, 40, 20);
            AikaBox = this.Aseta(new TextBox(), 605, 32, 60, 20);
            Maalit = this.Aseta(new TextBox(), 670, 32, 60, 20);
            Vedot = this.Aseta(new TextBox(), 735, 32, 60, 20);
            Vaarat = this.Aseta(new TextBox(), 800, 32, 60, 20);
            ArenaLogoBox = this.Aseta(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }, 870, 10, 60, 42);

            Sininen = this.Aseta(new TextBox { BackColor = Color.RoyalBlue, ForeColor = Color.White }, 560, 62, 40, 20);
            Valkoinen1 = this.Aseta(new TextBox { BackColor = Color.White }, 605, 62, 40, 20);
            Valkoinen2 = this.Aseta(new TextBox { BackColor = Color.White }, 650, 62, 40, 20);
            Punainen = this.Aseta(new TextBox { BackColor = Color.Red, ForeColor = Color.White }, 695, 62, 40, 20);
            Pikkuteksti = this.Aseta(new TextBox(), 740, 62, 120, 20);

            Nappi = this.Aseta(new Button(), 560, 92, 150, 40, "Heitä");
            Pause = this.Aseta(new Button { BackColor = Color.LightCoral }, 715, 92, 70, 40, "PAUSE");
            Jumissa = this.Aseta(new Button(), 790, 92, 70, 40, "Jumissa");
            TilastoNappi = this.Aseta(new Button(), 560, 138, 100, 24, "Tilastot");
            Nappi_Tallenna = this.Aseta(new Button(), 665, 138, 100, 24, "Tallenna");
            PelinNopeus = this.Aseta(new NumericUpDown { Minimum = 0, Maximum = 5, Value = 3 }, 560, 168, 45, 20);
            IkkunanViive = this.Aseta(new NumericUpDown { Minimum = 0, Maximum = 10, Value = 1 }, 610, 168, 45, 20);
            Ketjunvaihto = this.Aseta(new CheckBox(), 660, 168, 100, 20, "Ketjunvaihto");
            NoppienValinta = this.Aseta(new CheckBox(), 765, 168, 120, 20, "Noppien valinta");

            PenaBoxH = this.Aseta(new ListBox(), 560, 196, 120, 82);
            PenaAikaH = this.Aseta(new ListBox(), 685, 196, 55, 82);
            PenaBoxV = this.Aseta(new ListBox(), 750, 196, 120, 82);
            PenaAikaV = this.Aseta(new ListBox(), 875, 196, 55, 82);

            Korttitausta = this.Aseta(new Panel { BackColor = SystemColors.Window, BorderStyle = BorderStyle.Fixed3D }, 560, 290, 384, 304);
            Kortti_Nimi = Korttiin(5, 5, 200, 20, "");
            Kortti_Pelipaikka = Korttiin(210, 5, 40, 20, "");
            Kortti_Tahti = Korttitausta.Aseta(new PictureBox { Image = global::Peli.Properties.Resources.Tahti_pieni }, 255, 5, 16, 16);
            Kortti_FC = Korttitausta.Aseta(new PictureBox { Image = global::Peli.Properties.Resources.Nuoli_pieni1 }, 275, 5, 16, 16);
            Kortti_Shadow = Korttitausta.Aseta(new PictureBox { Image = global::Peli.Properties.Resources.Pallo_pieni }, 295, 5, 16, 16);
            Kortti_Arvorivi = Korttiin(5, 28, 250, 18, "");
            Kortti_S = Korttiin(260, 28, 20, 18, "S");
            Kortti_I = Korttiin(285, 28, 25, 18, "");
            Kortti_A = Korttiin(312, 28, 25, 18, "");
            Kortti_Ruudukko_yla = Korttiin(30, 50, 180, 16, " 1   2   3   4   5   6");
            Kortti_Ruudukko_vasen = Korttiin(5, 66, 25, 150, Noppasummat());
            Kortti_Ruudukko = Korttiin(30, 66, 180, 150, "");
            Kortti_OEotsikko = Korttiin(215, 50, 25, 16, "OE");
            Kortti_OE = Korttiin(215, 66, 25, 150, "");
            Kortti_PASSotsikko = Korttiin(245, 50, 45, 16, "PASS");
            Kortti_PASS = Korttiin(245, 66, 45, 150, "");
            Kortti_MIMAotsikko = Korttiin(295, 66, 30, 60, "");
            Kortti_MIMA = Korttiin(325, 66, 50, 60, "");
            Kortti_ASotsikko = Korttiin(295, 130, 30, 18, "AS");
            Kortti_AS = Korttiin(325, 130, 50, 18, "");
            Kortti_PassPlus = Korttiin(295, 152, 80, 32, "");
            Kortti_C = Korttiin(295, 188, 30, 18, "");
            Kortti_D = Korttiin(330, 188, 30, 18, "");
            Kortti_B = Korttiin(295, 210, 30, 18, "B");
            Kortti_Tilastorivi = Korttiin(5, 222, 285, 50, "");
            Kortti_NPSD_Ots = Korttiin(295, 232, 20, 60, "N\nP\nD\nS");
            Kortti_NPSD = Korttiin(315, 232, 60, 60, "");

            Aloitus_yla = Taulukko(940, 290, 375, 16, 8, " 1        2        3        4        5        6");
            Aloitus_vasen = Taulukko(910, 306, 30, 150, 8, Noppasummat());
            Aloitustaulukko = Taulukko(940, 306, 375, 150, 8, "");
            Erikoispena_yla = Taulukko(940, 470, 40, 16, 9, "O E");
            Erikoispena_vasen = Taulukko(910, 486, 30, 150, 9, Noppasummat());
            Erikoispena = Taulukko(940, 486, 40, 150, 9, "");
            Injurytaulukko_yla = Taulukko(1020, 470, 295, 16, 8, " 2   3   4   5   6   7   8   9  10  11  12");
            Injurytaulukko_vasen = Taulukko(990, 486, 30, 90, 8, "0\n1\n2\n3\n4\n5");
            Injurytaulukko = Taulukko(1020, 486, 295, 90, 8, "");
            Injury_OIP = Taulukko(990, 580, 325, 40, 8, "");

            Boxi = this.Aseta(new MaaliBoksi { Visible = false }, 560, 290, 384, 304);
            Boxi.BringToFront();

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1325, 725);
            Name = "Peli";
            Text = "Peli";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private void PelaajaRivi(int x, int y, out ComboBox Menu, out TextBox Info, out TextBox Lisa, out TextBox Lisa2)
        {
            Menu = this.Aseta(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, x, y, 150, 21);
            Info = this.Aseta(new TextBox(), x + 155, y, 170, 20);
            Lisa = this.Aseta(new TextBox(), x + 330, y, 50, 20);
            Lisa2 = this.Aseta(new TextBox(), x + 385, y, 50, 20);
        }

        private TextBox Otsikko(int x, int y, int w, string Teksti)
        {
            return this.Aseta(new TextBox { ReadOnly = true, BorderStyle = BorderStyle.None }, x, y, w, 20, Teksti);
        }

        /// <summary>
        /// A read-only fixed-width box for the dice tables; the highlight offsets count characters.
        /// </summary>
        private RichTextBox Taulukko(int x, int y, int w, int h, float Koko, string Teksti, Control Vanhempi = null)
        {
            RichTextBox r = new RichTextBox { ReadOnly = true, BorderStyle = BorderStyle.None, ScrollBars = RichTextBoxScrollBars.None, WordWrap = false, Font = new Font("Courier New", Koko) };
            return (Vanhempi ?? this).Aseta(r, x, y, w, h, Teksti);
        }

        private RichTextBox Korttiin(int x, int y, int w, int h, string Teksti)
        {
            return Taulukko(x, y, w, h, 9, Teksti, Korttitausta);
        }

        /// <summary>
        /// Row labels for two-dice sums 2-12, three characters a row as the offsets expect.
        /// </summary>
        private static string Noppasummat()
        {
            string s = "";
            for (int i = 2; i <= 12; i++)
            {
                s += i.ToString().PadLeft(2) + "\n";
            }
            return s.TrimEnd('\n');
        }
    }

    internal static class Asettelu
    {
        /// <summary>
        /// Places c at (x, y) with size (w, h), sets its text when given and adds it to Vanhempi.
        /// </summary>
        internal static T Aseta<T>(this Control Vanhempi, T c, int x, int y, int w, int h, string Teksti = null) where T : Control
        {
            c.Location = new Point(x, y);
            c.Size = new Size(w, h);
            if (Teksti != null)
            {
                c.Text = Teksti;
            }
            Vanhempi.Controls.Add(c);
            return c;
        }
    }
}
