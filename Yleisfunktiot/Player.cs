using System;
using System.Collections;
using System.Xml.Serialization;

namespace Yleisfunktiot
{
    // Skater card. ID, FirstName, LastName; NykyinenJoukkue team; Pelipaikka positions split by
    // "/" (LW, C, RW, LD, RD; W = both wings, F = all forwards, D = both defence); GP real-league
    // games, MIN minutes; Kortti 11 rows (white sum 2-12) of 6 cells "xxx " (blue die 1-6); OE the
    // OE box lines; PassMat 8 pass slots (die 1-5, 6, pp, pk; see Syotto); MI, MA, GM, AS numbers;
    // DPP defence value when his side has more skaters; MCkoodi dice code "b-w(r)"; Nkoodi, Pkoodi,
    // Dkoodi, Skoodi code texts; Arvorivi "D/Cl" then space-separated markers FC, I, II, A, AA, B,
    // S, Sha, Tahti, Pass+n; Tilastorivi the stats line; MuutArvot, BA, INS what Arvot computes.
    [Serializable]
    public class Player
    {
        public string ID = "";
        public string FirstName = "";
        public string LastName = "";
        public Joukkue NykyinenJoukkue;
        public string Pelipaikka = "";
        public int GP;
        public int MIN;
        public string[] Kortti = new string[0];
        public string[] OE = new string[0];
        public int[] PassMat = new int[8];
        public int MI;
        public int MA;
        public int GM;
        public int AS;
        public int DPP;
        public string MCkoodi = "";
        public string Nkoodi = "";
        public string Pkoodi = "";
        public string Dkoodi = "";
        public string Skoodi = "";
        public string Arvorivi = "0/0";
        public string Tilastorivi = "";
        public string MuutArvot = "";
        public int BA;
        public int INS;
        [XmlIgnore]
        public PelaajanPeliTilasto Tilasto = new PelaajanPeliTilasto();

        public Player()
        {
        }

        /// <summary>
        /// An empty slot (no first and no last name) has the name "".
        /// </summary>
        public string Name()
        {
            return FirstName == "" && LastName == "" ? "" : FirstName + " " + LastName;
        }

        public override string ToString()
        {
            return Name();
        }

        private bool OnPaikka(params string[] Merkit)
        {
            return Array.Exists(Pelipaikka.Split('/'), p => Array.IndexOf(Merkit, p.Trim()) >= 0);
        }

        public bool LW() { return OnPaikka("LW", "W", "F"); }
        public bool C() { return OnPaikka("C", "F"); }
        public bool RW() { return OnPaikka("RW", "W", "F"); }
        public bool LD() { return OnPaikka("LD", "D"); }
        public bool RD() { return OnPaikka("RD", "D"); }

        private string[] Merkit()
        {
            return Arvorivi.Length > 3 ? Arvorivi.Substring(3).Split(' ') : new string[0];
        }

        private bool Merkki(string Nimi)
        {
            return Array.IndexOf(Merkit(), Nimi) >= 0;
        }

        private int Numero(int Kohta)
        {
            return Arvorivi.Length > Kohta && char.IsDigit(Arvorivi[Kohta]) ? Arvorivi[Kohta] - '0' : 0;
        }

        public int D() { return Numero(0); }
        public int DDef() { return D(); }
        public int DDefPP() { return DPP; }
        public int Cl() { return Numero(2); }
        public int FC() { return Merkki("FC") ? 1 : 0; }
        public int I() { return Merkki("II") ? 2 : Merkki("I") ? 1 : 0; }
        public int A() { return Merkki("A") ? 1 : 0; }
        public int AA() { return Merkki("AA") ? 1 : 0; }
        public int B() { return Merkki("B") ? 1 : 0; }
        public int Tahti() { return Merkki("Tahti") ? 1 : 0; }
        public bool S() { return Merkki("S"); }
        public bool Sha() { return Merkki("Sha"); }

        public int Pass()
        {
            string Plus = Array.Find(Merkit(), m => m.StartsWith("Pass+"));
            return Plus == null ? 0 : int.Parse(Plus.Substring(5));
        }

        // PassMat[0-5] holds the slot (1 LW, 2 C, 3 RW, 4 LD, 5 RD, 6 sixth) the red die 1-6 passes to;
        // a 6 goes to the sixth attacker when there is one, else to pp or pk when the counts differ.
        public Paikka Syotto(int Punainen, int Plkm, int PlkmVastustaja, bool Kuudes)
        {
            if (Punainen == 6 && Kuudes)
            {
                return Paikka.Sixth;
            }
            int Rivi = Punainen < 6 || Plkm == PlkmVastustaja ? Punainen - 1 : Plkm > PlkmVastustaja ? 6 : 7;
            return new[] { Paikka.LW, Paikka.C, Paikka.RW, Paikka.LD, Paikka.RD, Paikka.Sixth }[PassMat[Rivi] - 1];
        }

        public int[] MCkoodiNum()
        {
            return KoodiNum(MCkoodi);
        }

        // A code "b-w(r)" gives {b, w, r}; a missing part is 0, so an empty code is {0, 0, 0}.
        internal static int[] KoodiNum(string Koodi)
        {
            int[] Tulos = new int[3];
            string[] Osat = (Koodi ?? "").Split(new[] { '-', '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < Osat.Length && i < 3; i++)
            {
                int.TryParse(Osat[i].Trim(), out Tulos[i]);
            }
            return Tulos;
        }

        // AHF allowance: 48 of 82 games scaled from GP, none under the limit (as in NHLstats).
        internal static int AHFPelit(int GP, int Raja)
        {
            return GP >= Raja ? (int)Math.Round(48.0 * GP / 82) : 0;
        }

        public int AHFGP()
        {
            return AHFPelit(GP, 10);
        }

        public PlayOffSysteemi PudotusPeliSysteemi()
        {
            return Systeemi(GP);
        }

        internal static PlayOffSysteemi Systeemi(int GP)
        {
            PlayOffSysteemi Systeemi = new PlayOffSysteemi();
            Systeemi.GP = GP;
            return Systeemi;
        }

        public void VahennaRuutu()
        {
            Tilasto.VahennaRuutu();
        }

        public void LisaaVaihtoRuutu()
        {
            Tilasto.LisaaVaihtoRuutu();
        }

        public void EraTaukoMuutokset()
        {
            Tilasto.EraTaukoMuutokset();
        }

        // A timeout rests everyone one step.
        public void AikaLisa()
        {
            Tilasto.VaihtoRuudut += 1;
        }

        public void JatkoEraRuutuLisays()
        {
            Tilasto.JatkoEraRuutuLisays();
        }
    }
}
