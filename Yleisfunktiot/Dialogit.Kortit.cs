/*
 * Builds read-only card windows for skaters and goalies. PelaajanRivit or MokenRivit turns a card
 * into text lines, and the KorttiIkkuna constructor joins them into one auto-sized monospace label
 * on a scrolling form. The subclasses only choose the card object, the title (its name) and the
 * font size, 9 or 12 points; PelaajaIsoNaytto also keeps its Player.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Yleisfunktiot
{
    /// <summary>
    /// A read-only window showing one player's card and values as text lines. The windows below
    /// differ only in their title and font size.
    /// </summary>
    public class KorttiIkkuna : Form
    {
        public KorttiIkkuna(string Otsikko, string[] Rivit, float Koko)
        {
            // InitializeComponent has to run first because it creates Kortti, which the next lines
            // style and fill.
            InitializeComponent();
            Text = Otsikko;
            // A fixed-width font keeps the spaced header lines added below in step with the value
            // rows under them.
            Kortti.Font = new Font(FontFamily.GenericMonospace, Koko);
            Kortti.Text = string.Join(Environment.NewLine, Rivit);
        }

        protected static string[] PelaajanRivit(Player P)
        {
            // PassMat must hold at least eight entries: Sarja shows the first six numbered 1-6,
            // and entries 6 and 7 go out as pp and pk.
            List<string> Rivit = new List<string>
            {
                P.Name() + "   " + P.Pelipaikka + "   " + P.Arvorivi,
                "AS " + P.AS + "  MI " + P.MI + "  MA " + P.MA + "  GM " + P.GM + "  MC " + P.MCkoodi,
                "N " + P.Nkoodi + "  P " + P.Pkoodi + "  D " + P.Dkoodi + "  S " + P.Skoodi,
                "PASS" + Sarja(P.PassMat, 6) + "  pp-" + P.PassMat[6] + "  pk-" + P.PassMat[7],
                ""
            };
            Rivit.AddRange(P.Kortti);
            Rivit.AddRange(P.OE);
            Rivit.Add("");
            Rivit.Add("   GLS  AST  SOG  PIM  PPG  SHG");
            Rivit.Add(P.Tilastorivi);
            Rivit.Add("  N   P   S   D   SH PC IF PN IN   RT HI HP VP PK");
            Rivit.Add(P.MuutArvot);
            Rivit.Add("BA " + P.BA + "  INS " + P.INS + "  GP " + P.GP + "  MIN " + P.MIN);
            return Rivit.ToArray();
        }

        protected static string[] MokenRivit(Goalie G)
        {
            // Sarja gets each array's own length, so RBND shows rows 1-5 and ROLL, a Paikka array,
            // shows spots 1-6 by name.
            List<string> Rivit = new List<string>
            {
                G.Name() + "   G",
                "IR% " + G.IRPC + "  SV% " + G.SVPC + "  GP " + G.GP,
                "AS " + G.ASkoodi + "  MC " + G.MCkoodi + "  GM " + G.GMkoodi,
                "RBND" + Sarja(G.RBND, G.RBND.Length),
                "ROLL" + Sarja(G.ROLL, G.ROLL.Length),
                ""
            };
            Rivit.AddRange(G.Kortti);
            Rivit.AddRange(G.OE);
            return Rivit.ToArray();
        }

        // The first Maara values numbered from 1: " 1-a 2-b ...".
        private static string Sarja(Array Arvot, int Maara)
        {
            // For ints {3, 5} and Maara 2 the result is " 1-3 2-5". Maara must not exceed the
            // array length, or GetValue throws.
            string Tulos = "";
            for (int i = 0; i < Maara; i++)
            {
                object Arvo = Arvot.GetValue(i);
                // A Paikka value has several names: show the first declared, as the XML files do.
                if (Arvo is Enum)
                {
                    // Enum members are its public static fields, and sorting them by metadata
                    // token puts them in declaration order. Paikka.LW therefore shows as LW and
                    // not as an alias such as Oikeaw, which ToString may pick. Each value must
                    // have a declared name, since Find returns null otherwise.
                    System.Reflection.FieldInfo[] Nimet = Arvo.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                    Array.Sort(Nimet, (a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
                    Arvo = Array.Find(Nimet, f => f.GetValue(null).Equals(Arvo)).Name;
                }
                Tulos += " " + (i + 1) + "-" + Arvo;
            }
            return Tulos;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The label sizes itself to the text and the form scrolls, so a long card stays readable
        /// inside the 460 x 420 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.Kortti = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.Kortti.AutoSize = true;
            this.Kortti.Location = new System.Drawing.Point(8, 8);
            this.Kortti.Name = "Kortti";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(460, 420);
            this.Controls.Add(this.Kortti);
            this.Name = "KorttiIkkuna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label Kortti;
    }

    public class PelaajaNaytto : KorttiIkkuna
    {
        public PelaajaNaytto(Player Pelaaja) : base(Pelaaja.Name(), PelaajanRivit(Pelaaja), 9F)
        {
        }
    }

    public class PelaajaIsoNaytto : KorttiIkkuna
    {
        public Player Pelaaja;

        public PelaajaIsoNaytto(Player Pelaaja) : base(Pelaaja.Name(), PelaajanRivit(Pelaaja), 12F)
        {
            // The Player stays readable through this public field after the window is built.
            this.Pelaaja = Pelaaja;
        }
    }

    public class MokkeNaytto : KorttiIkkuna
    {
        public MokkeNaytto(Goalie Maalivahti) : base(Maalivahti.Name(), MokenRivit(Maalivahti), 9F)
        {
        }
    }

    public class KorttiJaArvot : KorttiIkkuna
    {
        public KorttiJaArvot(Player Pelaaja) : base(Pelaaja.Name(), PelaajanRivit(Pelaaja), 9F)
        {
        }

        public KorttiJaArvot(Goalie Maalivahti) : base(Maalivahti.Name(), MokenRivit(Maalivahti), 9F)
        {
        }
    }
}
