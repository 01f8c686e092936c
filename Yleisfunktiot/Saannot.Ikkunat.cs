using System;
using System.Drawing;
using System.Windows.Forms;

namespace Yleisfunktiot
{
    /// <summary>
    /// Dialog for typing a dice code "b-w(r)", e.g. "3-8(2)".
    /// </summary>
    public class Manipulaatio : Form
    {
        private readonly TextBox Syote = new TextBox { Left = 10, Top = 10, Width = 120, Text = "1-7(1)" };

        public Manipulaatio()
        {
            Text = "Nopat";
            ClientSize = new Size(220, 45);
            Button OK = new Button { Text = "OK", Left = 140, Top = 8, Width = 70, DialogResult = DialogResult.OK };
            Controls.Add(Syote);
            Controls.Add(OK);
            AcceptButton = OK;
        }

        public int[] Koodi()
        {
            return Player.KoodiNum(Syote.Text);
        }
    }

    /// <summary>
    /// Colours of a player's slot in the line menus, from his card values: the info box shows the
    /// intimidation (I) and shadow marks, the time boxes the FC, pass and S marks; a wrong
    /// position shows in the info colours.
    /// </summary>
    public class Pelivarit
    {
        private readonly Player P;
        private readonly Color Tausta;
        private readonly Font Fontti;

        public Pelivarit(Player P, Color Tausta, Font Fontti)
        {
            this.P = P != null && P.FirstName != "" ? P : new Player();
            this.Tausta = Tausta;
            this.Fontti = Fontti;
        }

        public Color PelaajanTaustaVari()
        {
            return P.I() == 2 ? Color.Salmon : P.I() == 1 ? Color.MistyRose : Tausta;
        }

        public Color PelaajanTekstiVari()
        {
            return P.Sha() ? Color.Blue : Color.Black;
        }

        public Color PeliAjanTaustaVari()
        {
            return P.FC() == 1 ? Color.Khaki : Tausta;
        }

        public Color PeliAjanTekstiVari()
        {
            return P.Pass() > 0 ? Color.DarkGreen : Color.Black;
        }

        public Color VaihtoAjanTaustaVari()
        {
            return P.S() ? Color.LightBlue : Tausta;
        }

        public Color VaaranPaikanTaustaVari()
        {
            return SystemColors.Info;
        }

        public Color VaaranPaikanTekstiVari()
        {
            return SystemColors.InfoText;
        }

        public string PelaajanInfoTeksti()
        {
            return P.FirstName == "" ? "" : P.D() + "/" + P.Cl() + P.Arvorivi.Substring(3);
        }

        public Font OutputFontti()
        {
            return P.Tahti() > 0 ? new Font(Fontti, FontStyle.Bold) : Fontti;
        }
    }
}
