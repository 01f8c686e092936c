using System;
using System.Drawing;
using System.Windows.Forms;

// Card codes read by the rules (a dice code is {blue 1-6, white sum 2-12, red 1-6}):
// Kortti: 11 rows (white sum 2-12) of 6 cells "ETX " (blue 1-6). T = spot L lwh, C lh, R rh,
//   V Dvasema, O Dhyokkaa, M Mokke, - none; X = i (injury check; Peli reads it on S, M and C
//   skater cells and on goalie T cells), - none.
//   Skater E: V Vaara, N NormaalinVaara, S pass to T, M puck lost to T, K opponent at T shoots,
//   A faceoff, C icing (Siivous), R penalty, L breakaway, - nothing.
//   Goalie E: G goal, T save + faceoff (X i = goalie hurt), R rebound to T (- = loose, ROLL),
//   P goalie penalty, S scramble (Maskurivaara), K goalie's side gets puck at T, O shooters keep it
//   at T (C when T is -).
// OE: 11 rows of 2 chars (odd blue, even blue): m Minor, d DoubleMinor, D Double10, r Retaliation,
//   R Retaliation10, M Major, X Majormisconduct, P Majorpluspelirangaistus, C Misconduct, E Erikoispena.
// Nkoodi (even strength), Pkoodi (power play), Skoodi (short-handed), Dkoodi (defence on the power
//   play): "b-w(r)" limits read by KoodiMuunnokset.Inrange; a roll at or under the limit is a Vaara.
// Goalie RBND[r-1]: a rebound shot scores when the white sum is at or under it (red die r, 1-5).
namespace Yleisfunktiot
{
    public enum Pena
    {
        Minor, DoubleMinor, Double10, Retaliation, Retaliation10, Major, Majormisconduct, Majorpluspelirangaistus,
        Misconduct, Erikoispena, Major10, Slperkele, Pelirangaistus, Minorpluspelirangaistus, MajorMisconduct10,
        Majormisconductgame, Misconductgame, Misconductgame10, Misconductgame15,
        Hooking = Minor, Katkominen = DoubleMinor, ReIs = Retaliation, Tönintä = Major, MediaSauna = Misconduct
    }

    internal static class Saannot
    {
        // Cell of a card for a roll; a missing row or cell reads as "---".
        internal static string Solu(string[] Kortti, int Summa, int Sininen)
        {
            int Rivi = Math.Max(2, Math.Min(12, Summa)) - 2;
            return (Kortti.Length > Rivi ? Kortti[Rivi] ?? "" : "").PadRight(24).Substring((Sininen - 1) * 4, 3).Replace(' ', '-');
        }

        internal static T Koodista<T>(char Merkki, string Merkit, T[] Arvot, T Oletus)
        {
            int i = Merkit.IndexOf(Merkki);
            return i < 0 ? Oletus : Arvot[i];
        }

        internal static Paikka Paikaksi(char Merkki)
        {
            return Koodista(Merkki, "LCRVOM", new[] { Paikka.lwh, Paikka.lh, Paikka.rh, Paikka.Dvasema, Paikka.Dhyokkaa, Paikka.Mokke }, Paikka.Stakki);
        }

        internal static bool Pakki(Paikka P)
        {
            return P == Paikka.Dvasema || P == Paikka.Dhyokkaa;
        }

        // The opponent facing a spot: LW faces RW, C faces C, LD faces RD (as Peli reads Sha).
        internal static Paikka Vastapaikka(Paikka P)
        {
            return P == Paikka.lwh ? Paikka.rh : P == Paikka.rh ? Paikka.lwh : P == Paikka.Dvasema ? Paikka.Dhyokkaa : P == Paikka.Dhyokkaa ? Paikka.Dvasema : Paikka.lh;
        }

        // A spot the side has no player for: no wingers with 3 skaters, no centre with 4 (Peli
        // keeps that slot empty; the right wing takes it), no Mokke without a sixth.
        internal static Paikka Korjaa(Paikka P, int Plkm, bool Kuudes)
        {
            if (P == Paikka.Mokke && !Kuudes)
            {
                return Paikka.Dhyokkaa;
            }
            return Plkm == 3 && (P == Paikka.lwh || P == Paikka.rh) ? Paikka.lh : Plkm == 4 && P == Paikka.lh ? Paikka.rh : P;
        }
    }

    [Serializable]
    public class KiekkoPelaajalla
    {
        public Paikka Tarkennuspaikka = Paikka.Stakki;
        private Pelitapahtuma Tulos = Pelitapahtuma.Eiv;
        private bool Loukkaantuminen;
        private string Selitys = "";

        public KiekkoPelaajalla()
        {
        }

        // Red die modifiers: a breakaway or Vaara drops one step (L > V > N) when red <= facing D
        // + Sha + defensive opponent - attacking self; a pass is lost when red <= FCsumma -
        // Syottosumma (+ Tahdet of a short-handed opponent); injury checked when red <= Isumma.
        public KiekkoPelaajalla(Paikka Paikka, int[] Koodi, Player P, Taktiikka Oma, Taktiikka Vastustaja, int FCsumma, int[] Darvot, int Isumma, bool Normaalipeli, bool OffZone, bool Sha, int Syottosumma, int PlkmOma, int PlkmVast, bool KuudesOma, bool KuudesVast, int Tahdet)
        {
            int Pun = Koodi[2];
            string Solu = Saannot.Solu(P.Kortti, Koodi[1] - (OffZone ? 1 : 0), Koodi[0]);
            char E = Solu[0];
            Tarkennuspaikka = Saannot.Paikaksi(Solu[1]);
            Loukkaantuminen = Solu[2] == 'i' && Pun <= Isumma;
            Selitys = Solu;
            if (!Normaalipeli)
            {
                Oma = Vastustaja = Taktiikka.Vapas;
            }
            int Indeksi = Paikka == Paikka.lwh ? 2 : Paikka == Paikka.lh ? 1 : Paikka == Paikka.rh ? 0 : Paikka == Paikka.Dvasema ? 4 : Paikka == Paikka.Dhyokkaa ? 3 : 5;
            int Puolustus = Darvot[Indeksi] + (Sha ? 1 : 0) + (Vastustaja == Taktiikka.Puolustava ? 1 : 0) - (Oma == Taktiikka.Hyokkaava ? 1 : 0);
            if ((E == 'L' || E == 'V') && Pun <= Puolustus)
            {
                E = E == 'L' ? 'V' : 'N';
                Selitys += " puolustus";
            }
            if (E == 'S' && Pun <= FCsumma - Syottosumma + (PlkmVast < PlkmOma ? Tahdet : 0))
            {
                E = 'M';
                Tarkennuspaikka = Saannot.Vastapaikka(Tarkennuspaikka);
                Selitys += " karvaus";
            }
            if (E == 'M' && KuudesOma)
            {
                E = 'K';
            }
            if ((E == 'V' || E == 'N') && KuudesVast)
            {
                E = 'L';
            }
            Tulos = Saannot.Koodista(E, "VNSMKACRL", new[] { Pelitapahtuma.Vaara, Pelitapahtuma.NormaalinVaara, Pelitapahtuma.YsovaaraTeoria, Pelitapahtuma.KiekkoMenettely, Pelitapahtuma.VastustajasaaVetoTeoria, Pelitapahtuma.AloitusTeoria, Pelitapahtuma.Siivous, Pelitapahtuma.SiiirettyPenaTeoria, Pelitapahtuma.Maalivahtihyokkays }, Pelitapahtuma.Eiv);
            Tarkennuspaikka = E == 'S' ? Saannot.Korjaa(Tarkennuspaikka, PlkmOma, KuudesOma) : Saannot.Korjaa(Tarkennuspaikka, PlkmVast, KuudesVast);
        }

        public Pelitapahtuma Lopputulos()
        {
            return Tulos;
        }

        public bool NVeto()
        {
            return Tulos == Pelitapahtuma.Vaara;
        }

        public bool Loukkaantuu()
        {
            return Loukkaantuminen;
        }

        public string Teksti()
        {
            return Selitys + " -> " + Tulos + (Tarkennuspaikka != Paikka.Stakki ? " " + Tarkennuspaikka : "") + (Loukkaantuminen ? " (loukkaantuminen?)" : "");
        }
    }

    [Serializable]
    public class Veto
    {
        private bool OnVaara;
        private Pelitapahtuma Tulos;
        private Paikka Paikka = Paikka.Stakki;
        private string Selitys;

        // Past the shooter's code: red <= Blokit is blocked (puck to the facing opponent), else the
        // blue die: 1-3 on goal, 4 a pass by Syotto (on goal when NVeto), 5 wide, 6 lost to the facing opponent.
        public Veto(Paikka Kohta, Player P, int Plkm1, int Plkm2, int[] Koodi, bool NVeto, int Blokit, bool OmaKuudes, bool VastustajanKuudes, bool Delayed, Taktiikka Oma, Taktiikka Vastustaja)
        {
            string Raja = Plkm1 > Plkm2 || Delayed ? (Saannot.Pakki(Kohta) ? P.Dkoodi : P.Pkoodi) : Plkm1 < Plkm2 ? P.Skoodi : P.Nkoodi;
            OnVaara = KoodiMuunnokset.Inrange(Player.KoodiNum(Raja), Koodi);
            Blokit += (Vastustaja == Taktiikka.Puolustava ? 1 : 0) - (Oma == Taktiikka.Hyokkaava ? 1 : 0);
            int Sininen = Koodi[0];
            bool Blokattu = !OnVaara && Koodi[2] <= Blokit;
            if (VastustajanKuudes && !Blokattu && Sininen != 5)
            {
                Tulos = Pelitapahtuma.Maali;
            }
            else if (OnVaara || (!Blokattu && (Sininen <= 3 || (Sininen == 4 && NVeto))))
            {
                Tulos = OnVaara ? Pelitapahtuma.Vaara : Pelitapahtuma.NormaalinVaara;
            }
            else if (!Blokattu && Sininen == 4)
            {
                Tulos = Pelitapahtuma.YsovaaraTeoria;
                Paikka = Saannot.Korjaa(P.Syotto(Koodi[2], Plkm1, Plkm2, OmaKuudes), Plkm1, OmaKuudes);
            }
            else if (!Blokattu && Sininen == 5)
            {
                Tulos = Pelitapahtuma.Siivous;
            }
            else
            {
                Tulos = Pelitapahtuma.KiekkoMenettely;
                Paikka = Saannot.Korjaa(Saannot.Vastapaikka(Kohta), Plkm2, VastustajanKuudes);
            }
            Selitys = " " + (Raja == "" ? "-" : Raja) + (Blokattu ? " blokki" : "") + " -> " + Tulos + (Paikka != Paikka.Stakki ? " " + Paikka : "");
        }

        public bool Vaara()
        {
            return OnVaara;
        }

        public Pelitapahtuma Lopputulos()
        {
            return Tulos;
        }

        public Paikka Tarkennuspaikka()
        {
            return Paikka;
        }

        public string Teksti()
        {
            return Selitys;
        }
    }

    [Serializable]
    public class KiekkoMaalivahdilla
    {
        private Maalivahtikooditulos Tulos;
        private Paikka Paikka;
        private bool Loukkaantuminen;
        private string Selitys;

        // Only a Vaara or a rebound scores; a rebound beats the goalie at white <= RBND[red - 1], a
        // clear chance (YehVaara) on red 1; the side with more skaters wins the loose puck.
        public KiekkoMaalivahdilla(Goalie G, bool Vaaratilanne, int Plkm1, int Plkm2, int[] Koodi, Rebound Tila)
        {
            string Solu = Saannot.Solu(G.Kortti, Koodi[1], Koodi[0]);
            char E = Solu[0];
            int Pun = Koodi[2];
            if ((Tila == Rebound.vaaraTeoria && Pun <= 5 && Koodi[1] <= G.RBND[Pun - 1]) || (Tila == Rebound.YehVaara && E == 'T' && Pun == 1))
            {
                E = 'G';
            }
            else if (E == 'G' && !Vaaratilanne && Tila != Rebound.vaaraTeoria)
            {
                E = 'T';
            }
            if ((E == 'K' && Plkm2 > Plkm1) || (E == 'O' && Plkm2 < Plkm1))
            {
                E = E == 'K' ? 'O' : 'K';
            }
            Loukkaantuminen = E == 'T' && Solu[2] == 'i';
            Paikka = Saannot.Paikaksi(Solu[1]);
            if ((E == 'K' || E == 'O') && Paikka == Paikka.Stakki)
            {
                Paikka = Paikka.lh;
            }
            Paikka = Saannot.Korjaa(Paikka, E == 'K' ? Plkm1 : Plkm2, false);
            Tulos = Saannot.Koodista(E, "GRPSKO", new[] { Maalivahtikooditulos.Maali, Maalivahtikooditulos.Siivous, Maalivahtikooditulos.Veto, Maalivahtikooditulos.NormaalinVaara, Maalivahtikooditulos.NormaaliKiekkomenettely, Maalivahtikooditulos.NormaaliKiekkomenettelyMaalista }, Maalivahtikooditulos.TorjuntaJaAloitus);
            Selitys = Solu + " -> " + Tulos + (Paikka != Paikka.Stakki ? " " + Paikka : "");
        }

        public Maalivahtikooditulos Lopputulos()
        {
            return Tulos;
        }

        public Paikka Tarkennuspaikka()
        {
            return Paikka;
        }

        public bool Loukkaantuu()
        {
            return Loukkaantuminen;
        }

        public string Teksti()
        {
            return Selitys;
        }
    }

    [Serializable]
    public class Clearing
    {
        private Siivous Tulos;
        private string Selitys;

        // Attack (blue + scrambler + skater edge, -1 from the point) against defence (red + Cl sum).
        public Clearing(int[] Koodi, int Clsumma, bool Siivoaja, Paikka Paikka, int Plkm1, int Plkm2)
        {
            int Hyokkays = Koodi[0] + (Siivoaja ? 1 : 0) + Plkm2 - Plkm1 - (Saannot.Pakki(Paikka) ? 1 : 0);
            int Puolustus = Koodi[2] + Clsumma;
            Tulos = Hyokkays > Puolustus ? Siivous.Vaara : Hyokkays < Puolustus ? Siivous.Kiekkomenettely : Siivous.Aloitus;
            Selitys = "Siivous " + Hyokkays + "-" + Puolustus + " -> " + Tulos;
        }

        public Siivous Siivoustulos()
        {
            return Tulos;
        }

        public string Teksti()
        {
            return Selitys;
        }
    }

    [Serializable]
    public class Aloitus
    {
        // Rows white sum 2-12, cells blue 1-6: K home wins, V away wins, A the side with A wins,
        // B the side with AA wins (a tie goes home on red 1-3), U rerun; then the winner's spot.
        public static readonly string[] Taulukko =
        {
            "KC- VC- UC- KC- VC- UC-",
            "AL- BR- AC- BC- AR- BL-",
            "KV- VO- KL- VR- KO- VV-",
            "AC- KL- VR- AC- KR- VL-",
            "KC- VC- AC- BC- KO- VV-",
            "AC- BC- KC- VC- AL- AR-",
            "VC- KC- BC- AC- VV- KO-",
            "AC- VL- KR- AC- VR- KL-",
            "VO- KV- VR- KL- VV- KO-",
            "BL- AR- BC- AC- BR- AL-",
            "VC- KC- UC- VC- KC- UC-"
        };
        private bool OnKoti;
        private bool OnUusiksi;
        private Paikka Paikka;
        private string Selitys;

        public Aloitus(int[] Koodi, bool KotiAA, bool VierasAA, bool KotiA, bool VierasA, int PlkmH, int PlkmV)
        {
            string Solu = Saannot.Solu(Taulukko, Koodi[1], Koodi[0]);
            char E = Solu[0];
            if ((E == 'A' && KotiA != VierasA) || (E == 'B' && KotiAA != VierasAA))
            {
                E = (E == 'A' ? KotiA : KotiAA) ? 'K' : 'V';
            }
            OnUusiksi = E == 'U';
            OnKoti = E == 'K' || ((E == 'A' || E == 'B') && Koodi[2] <= 3);
            Paikka = Saannot.Korjaa(Saannot.Paikaksi(Solu[1]), OnKoti ? PlkmH : PlkmV, false);
            Selitys = OnUusiksi ? "Uusiksi" : (OnKoti ? "Koti" : "Vieras") + " voittaa, " + Paikka;
        }

        public bool Uusiksi()
        {
            return OnUusiksi;
        }

        public bool Koti()
        {
            return OnKoti;
        }

        public Paikka Pelipaikka()
        {
            return Paikka;
        }

        public string Teksti()
        {
            return Selitys;
        }
    }

    [Serializable]
    public class Penakoodit
    {
        // Rows white sum 2-12, odd and even blue: 1 Major10, 2 Slperkele, G Pelirangaistus,
        // m Minorpluspelirangaistus, M MajorMisconduct10, X Majormisconductgame, c/C/K Misconductgame/10/15.
        public static readonly string[] Erikoistaulukko = { "G K", "X G", "M C", "m M", "1 m", "1 1", "m 1", "M m", "c M", "C X", "K 2" };
        private Pena Tyyppi;
        private bool OnSiirretty;
        private bool OnMisconduct;

        public Penakoodit(Player P, int[] Koodi) : this(P.OE, Koodi)
        {
        }

        public Penakoodit(Goalie G, int[] Koodi) : this(G.OE, Koodi)
        {
        }

        // Blue 1-2 delays the penalty; a Misconduct brings a game penalty unless red is 6.
        private Penakoodit(string[] OE, int[] Koodi)
        {
            Tyyppi = Saannot.Koodista(Merkki(OE, Koodi[1], Koodi[0], 1), "mdDrRMXPCE", new[] { Pena.Minor, Pena.DoubleMinor, Pena.Double10, Pena.Retaliation, Pena.Retaliation10, Pena.Major, Pena.Majormisconduct, Pena.Majorpluspelirangaistus, Pena.Misconduct, Pena.Erikoispena }, Pena.Minor);
            OnSiirretty = Koodi[0] <= 2;
            OnMisconduct = Koodi[2] != 6;
        }

        // A major-prone player (MA) reads one row further down for every full 10 of MA.
        public Penakoodit(int[] Koodi, int MA)
        {
            Tyyppi = Saannot.Koodista(Merkki(Erikoistaulukko, Koodi[1] + MA / 10, Koodi[0], 2), "12GmMXcCK", new[] { Pena.Major10, Pena.Slperkele, Pena.Pelirangaistus, Pena.Minorpluspelirangaistus, Pena.MajorMisconduct10, Pena.Majormisconductgame, Pena.Misconductgame, Pena.Misconductgame10, Pena.Misconductgame15 }, Pena.Major10);
        }

        private static char Merkki(string[] Rivit, int Summa, int Sininen, int Vali)
        {
            int Rivi = Math.Max(2, Math.Min(12, Summa)) - 2;
            string Teksti = (Rivit.Length > Rivi ? Rivit[Rivi] ?? "" : "").PadRight(Vali + 1);
            return Teksti[Sininen % 2 == 1 ? 0 : Vali];
        }

        public Pena Penatyyppi()
        {
            return Tyyppi;
        }

        public bool Siirretty()
        {
            return OnSiirretty;
        }

        public bool Misconduct()
        {
            return OnMisconduct;
        }

        public string Teksti()
        {
            return Tyyppi + (OnSiirretty ? " (siirretty)" : "");
        }
    }

    [Serializable]
    public class Loukkaantumistarkistus
    {
        // Rows the on-ice I sum 0-6, cells white sum 2-12: 1 PeliJaErä, 2 YlinErä, 3 Toipuu,
        // X out (blue 1-3 Erä, 4-6 Peli), - no injury.
        public static readonly string[] Taulukko =
        {
            "X---------1",
            "X1-------1X",
            "X2----1--2X",
            "X21--1--12X",
            "X321-1-123X",
            "XX32-1-23XX",
            "XX321-123XX"
        };
        private Loukkaantumistulos Loukkaantuminen;

        public Loukkaantumistarkistus(int Sininen, int Summa, int Iarvot)
        {
            char Merkki = Taulukko[Math.Max(0, Math.Min(6, Iarvot))][Math.Max(2, Math.Min(12, Summa)) - 2];
            Loukkaantuminen = Merkki == 'X' ? (Sininen <= 3 ? Loukkaantumistulos.Erä : Loukkaantumistulos.Peli) : Saannot.Koodista(Merkki, "123", new[] { Loukkaantumistulos.PeliJaErä, Loukkaantumistulos.YlinErä, Loukkaantumistulos.Toipuu }, Loukkaantumistulos.Ei);
        }

        public Loukkaantumistulos Tulos()
        {
            return Loukkaantuminen;
        }

        public string Teksti()
        {
            return "Loukkaantuminen: " + (Loukkaantuminen == Loukkaantumistulos.Ei ? "ei" : Loukkaantuminen.ToString());
        }
    }
}
