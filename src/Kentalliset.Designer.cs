using System.Drawing;
using System.Windows.Forms;

namespace Peli
{
    public partial class Kentalliset
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            SuspendLayout();

            Pelaajapaikka(10, 30, out LWmenu1, out LWvaara1, out LWlisa1, out LWinfo1, out LWlisa1b);
            Pelaajapaikka(235, 30, out Cmenu1, out Cvaara1, out Clisa1, out Cinfo1, out Clisa1b);
            Pelaajapaikka(460, 30, out RWmenu1, out RWvaara1, out RWlisa1, out RWinfo1, out RWlisa1b);
            Pelaajapaikka(10, 82, out LWmenu2, out LWvaara2, out LWlisa2, out LWinfo2, out LWlisa2b);
            Pelaajapaikka(235, 82, out Cmenu2, out Cvaara2, out Clisa2, out Cinfo2, out Clisa2b);
            Pelaajapaikka(460, 82, out RWmenu2, out RWvaara2, out RWlisa2, out RWinfo2, out RWlisa2b);
            Pelaajapaikka(10, 134, out LWmenu3, out LWvaara3, out LWlisa3, out LWinfo3, out LWlisa3b);
            Pelaajapaikka(235, 134, out Cmenu3, out Cvaara3, out Clisa3, out Cinfo3, out Clisa3b);
            Pelaajapaikka(460, 134, out RWmenu3, out RWvaara3, out RWlisa3, out RWinfo3, out RWlisa3b);
            Pelaajapaikka(10, 186, out LWmenu4, out LWvaara4, out LWlisa4, out LWinfo4, out LWlisa4b);
            Pelaajapaikka(235, 186, out Cmenu4, out Cvaara4, out Clisa4, out Cinfo4, out Clisa4b);
            Pelaajapaikka(460, 186, out RWmenu4, out RWvaara4, out RWlisa4, out RWinfo4, out RWlisa4b);
            Pelaajapaikka(10, 238, out LWmenu5, out LWvaara5, out LWlisa5, out LWinfo5, out LWlisa5b);
            Pelaajapaikka(235, 238, out Cmenu5, out Cvaara5, out Clisa5, out Cinfo5, out Clisa5b);
            Pelaajapaikka(460, 238, out RWmenu5, out RWvaara5, out RWlisa5, out RWinfo5, out RWlisa5b);

            Pelaajapaikka(10, 300, out LDmenu1, out LDvaara1, out LDlisa1, out LDinfo1, out LDlisa1b);
            Pelaajapaikka(235, 300, out RDmenu1, out RDvaara1, out RDlisa1, out RDinfo1, out RDlisa1b);
            Pelaajapaikka(10, 352, out LDmenu2, out LDvaara2, out LDlisa2, out LDinfo2, out LDlisa2b);
            Pelaajapaikka(235, 352, out RDmenu2, out RDvaara2, out RDlisa2, out RDinfo2, out RDlisa2b);
            Pelaajapaikka(10, 404, out LDmenu3, out LDvaara3, out LDlisa3, out LDinfo3, out LDlisa3b);
            Pelaajapaikka(235, 404, out RDmenu3, out RDvaara3, out RDlisa3, out RDinfo3, out RDlisa3b);
            Pelaajapaikka(10, 456, out LDmenu4, out LDvaara4, out LDlisa4, out LDinfo4, out LDlisa4b);
            Pelaajapaikka(235, 456, out RDmenu4, out RDvaara4, out RDlisa4, out RDinfo4, out RDlisa4b);
            Pelaajapaikka(10, 508, out LDmenu5, out LDvaara5, out LDlisa5, out LDinfo5, out LDlisa5b);
            Pelaajapaikka(235, 508, out RDmenu5, out RDvaara5, out RDlisa5, out RDinfo5, out RDlisa5b);
            Pelaajapaikka(460, 300, out Gmenu, out Gvaara, out Glisa, out Ginfo, out Glisab);

            TaktiikkaMenu = this.Aseta(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 460, 356, 140, 21);
            TilanneKentta = this.Aseta(new TextBox { ReadOnly = true }, 460, 386, 140, 20);
            textBox16 = this.Aseta(new TextBox { ReadOnly = true }, 605, 386, 40, 20, "Aika");
            AikaBox = this.Aseta(new TextBox(), 605, 410, 60, 20);
            OmaMokke = this.Aseta(new TextBox { ReadOnly = true }, 460, 410, 140, 20);
            VastustajanMokke = this.Aseta(new TextBox { ReadOnly = true }, 460, 434, 205, 20);
            Pelitilanne = this.Aseta(new TextBox(), 460, 458, 205, 20);
            Tarkennus = this.Aseta(new TextBox(), 460, 482, 205, 20);
            Nappi_arvot = this.Aseta(new Button(), 460, 508, 120, 24, "Arvot");

            Logo = this.Aseta(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }, 690, 2, 60, 26);
            groupBox1 = this.Aseta(new GroupBox(), 690, 30, 90, 150, "Ketju");
            Ketju1 = Radio(groupBox1, 0, "1. ketju");
            Ketju2 = Radio(groupBox1, 1, "2. ketju");
            Ketju3 = Radio(groupBox1, 2, "3. ketju");
            Ketju4 = Radio(groupBox1, 3, "4. ketju");
            Ketju5 = Radio(groupBox1, 4, "5. ketju");
            groupBox2 = this.Aseta(new GroupBox(), 790, 30, 90, 150, "Pakkipari");
            PakkiPari1 = Radio(groupBox2, 0, "1. pari");
            PakkiPari2 = Radio(groupBox2, 1, "2. pari");
            PakkiPari3 = Radio(groupBox2, 2, "3. pari");
            PakkiPari4 = Radio(groupBox2, 3, "4. pari");
            PakkiPari5 = Radio(groupBox2, 4, "5. pari");
            groupBox3 = this.Aseta(new GroupBox(), 890, 30, 110, 195, "Tilanne");
            Tasa5 = Radio(groupBox3, 0, "Tasa 5");
            Tasa4 = Radio(groupBox3, 1, "Tasa 4");
            Tasa3 = Radio(groupBox3, 2, "Tasa 3");
            Ylivoima5 = Radio(groupBox3, 3, "Ylivoima 5");
            Ylivoima4 = Radio(groupBox3, 4, "Ylivoima 4");
            Alivoima4 = Radio(groupBox3, 5, "Alivoima 4");
            Alivoima3 = Radio(groupBox3, 6, "Alivoima 3");

            Pelaajalista2 = this.Aseta(new DataGridView { AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, ColumnHeadersVisible = false }, 690, 235, 310, 200);
            PenaBoxH = this.Aseta(new ListBox(), 690, 443, 110, 56);
            PenaAikaH = this.Aseta(new ListBox(), 805, 443, 60, 56);
            PenaBoxV = this.Aseta(new ListBox(), 690, 505, 110, 56);
            PenaAikaV = this.Aseta(new ListBox(), 805, 505, 60, 56);
            OKnappi = this.Aseta(new Button(), 690, 567, 120, 30, "OK");
            Cancel = this.Aseta(new Button(), 815, 567, 120, 30, "Peruuta");

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1010, 605);
            Name = "Kentalliset";
            Text = "Kentälliset";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// One player slot: menu and risk box on the first row, info on the second, ice time and rest
        /// time boxes to the right.
        /// </summary>
        private void Pelaajapaikka(int x, int y, out ComboBox Menu, out CheckBox Vaara, out TextBox Lisa, out TextBox Info, out TextBox Lisab)
        {
            Menu = this.Aseta(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, x, y, 140, 21);
            Vaara = this.Aseta(new CheckBox(), x + 145, y + 3, 15, 15);
            Lisa = this.Aseta(new TextBox(), x + 165, y, 50, 20);
            Info = this.Aseta(new TextBox(), x, y + 24, 160, 20);
            Lisab = this.Aseta(new TextBox(), x + 165, y + 24, 50, 20);
        }

        private static RadioButton Radio(GroupBox Ryhma, int Rivi, string Teksti)
        {
            return Ryhma.Aseta(new Valintanappi(), 8, 18 + Rivi * 25, Ryhma.Width - 16, 22, Teksti);
        }

        /// <summary>
        /// A radio button entered without the mouse, as by Select() in code, is clicked, as .NET
        /// does and Mono does not: the form's Select() calls show their situation, line and pair.
        /// </summary>
        private class Valintanappi : RadioButton
        {
            protected override void OnEnter(System.EventArgs e)
            {
                if (MouseButtons == MouseButtons.None)
                {
                    OnClick(e);
                }
                base.OnEnter(e);
            }
        }
    }
}
