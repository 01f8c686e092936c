/*
 * Builds a double round-robin league schedule and holds its matches, and defines serializable
 * records for playoffs, trades, draft picks, per-player NHL statistics and a saved lineup grid.
 * Sarjis rotates a copy of the team list so that each pair meets once per leg, then appends the
 * return leg with the home and away sides swapped. NHLTilasto parses numeric text into 0 on
 * failure and splits names at the first space, and NHLTilastoG reuses those static helpers. Varaus
 * orders picks by year, round, extra-pick group and order number. PeluutusTaulukonObjekti copies a
 * DataGridView into three parallel lists, one entry per row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Yleisfunktiot
{
    /// <summary>
    /// Runkosarjan ohjelma: Kierrokset on lista kierroksista, kukin ArrayList SarjisOttelu-olioita.
    /// </summary>
    [Serializable]
    public class Sarjis
    {
        /// <summary>
        /// Index k holds round k+1. First-leg rounds come first, followed by the return rounds in
        /// the same order.
        /// </summary>
        public ArrayList Kierrokset = new ArrayList();

        public Sarjis() : this(Tiedostofunktiot.Joukkueet())
        {
        }

        /// <summary>
        /// Kaksinkertainen sarja kiertomenetelmällä: jokainen pari kohtaa kerran kummankin kotona.
        /// Parittomalla joukkuemäärällä yksi joukkue lepää kullakin kierroksella.
        /// </summary>
        public Sarjis(ArrayList joukkueet)
        {
            // The rotation works on a copy, so the caller's list keeps its order. An odd team
            // count gets a null slot, and any pairing with it is skipped, so the team drawn
            // against null rests that round.
            ArrayList kierto = new ArrayList(joukkueet);
            if (kierto.Count % 2 == 1)
            {
                kierto.Add(null);
            }
            int n = kierto.Count;
            ArrayList paluukierrokset = new ArrayList();
            // With n slots there are n-1 rounds. In each round slot i meets slot n-1-i, so 6 slots
            // give the pairs 0-5, 1-4 and 2-3.
            for (int k = 0; k < n - 1; k++)
            {
                ArrayList ottelut = new ArrayList();
                ArrayList paluut = new ArrayList();
                for (int i = 0; i < n / 2; i++)
                {
                    Joukkue koti = (Joukkue)kierto[i];
                    Joukkue vieras = (Joukkue)kierto[n - 1 - i];
                    if (koti != null && vieras != null)
                    {
                        ottelut.Add(new SarjisOttelu(koti, vieras, k + 1));
                        // The return match is numbered k+n, which is (k+1)+(n-1). With 6 slots,
                        // first-leg rounds 1-5 are mirrored as rounds 6-10.
                        paluut.Add(new SarjisOttelu(vieras, koti, k + n));
                    }
                }
                Kierrokset.Add(ottelut);
                paluukierrokset.Add(paluut);
                // Slot 0 stays fixed and the last slot moves to index 1. The Insert briefly makes
                // the list n+1 long, and RemoveAt(n) drops the old copy. For example,
                // [A,B,C,D,E,null] becomes [A,null,B,C,D,E].
                kierto.Insert(1, kierto[n - 1]);
                kierto.RemoveAt(n);
            }
            // The return rounds are appended only after every first leg, so the list index still
            // equals the round number minus one. An empty team list adds no rounds at all. A
            // single team gives two empty rounds.
            Kierrokset.AddRange(paluukierrokset);
        }

        public int Kierroksia
        {
            get { return Kierrokset.Count; }
        }

        public int PelejaKierroksella
        {
            get
            {
                // Returns the size of the largest round, which is 0 when there are no rounds. With
                // a bye, a round holds fewer matches than n/2.
                int enintaan = 0;
                foreach (ArrayList kierros in Kierrokset)
                {
                    enintaan = Math.Max(enintaan, kierros.Count);
                }
                return enintaan;
            }
        }

        /// <summary>
        /// Vie ottelun kierroksensa paikalle (1-pohjainen).
        /// </summary>
        public void LisaaOttelu(SarjisOttelu ottelu, int paikka)
        {
            ((ArrayList)Kierrokset[ottelu.Kierros - 1])[paikka - 1] = ottelu;
        }
    }

    [Serializable]
    public class SarjisOttelu
    {
        public Joukkue Kotijoukkue;
        public Joukkue Vierasjoukkue;
        public int Kierros;
        public int MaalitH;
        public int MaalitV;
        public bool OT;
        public bool Pelattu;

        public SarjisOttelu(Joukkue koti, Joukkue vieras, int kierros)
        {
            Kotijoukkue = koti;
            Vierasjoukkue = vieras;
            Kierros = kierros;
        }

        /// <summary>
        /// Pelattu ottelu tuloksineen.
        /// </summary>
        public SarjisOttelu(Joukkue koti, Joukkue vieras, int kierros, int maalitH, int maalitV, bool ot) : this(koti, vieras, kierros)
        {
            MaalitH = maalitH;
            MaalitV = maalitV;
            OT = ot;
            // Only this constructor marks a match as played. The three-argument one leaves the
            // goals at 0 and Pelattu false.
            Pelattu = true;
        }
    }

    [Serializable]
    public class Playoffs
    {
        public PlayoffKierros[] Kierrokset;
        public PlayoffOttelu Uusinta;
    }

    [Serializable]
    public class PlayoffKierros
    {
        public int Kierros;
        public PlayoffSarja[] Sarjat;
    }

    [Serializable]
    public class PlayoffSarja
    {
        public int Kierros;
        public Joukkue KotietuJoukkue;
        public Joukkue ToinenJoukkue;
        public int KotietuJoukkueenVoitot;
        public int ToisenJoukkueenVoitot;
        public int VoittojaJatkoon;
        public bool SarjaOhi;
        public Joukkue Voittaja;
        public Joukkue Haviaja;
        public PlayoffOttelu[] Ottelut;
    }

    [Serializable]
    public class PlayoffOttelu
    {
        public Joukkue Kotijoukkue;
        public Joukkue Vierasjoukkue;
        public int OsaOttelu;
        public int MaalitH;
        public int MaalitV;
        public bool Pelattu;
        public bool OT;
    }

    /// <summary>
    /// Pelaajan pudotuspelikiintiö NHL-otteluiden mukaan.
    /// </summary>
    [Serializable]
    public class PlayOffSysteemi
    {
        public int GP;

        /// <summary>
        /// [0] sallitut pelit seitsemän ottelun jaksossa, [1] jakson pituus. Sääntö: sama osuus
        /// jaksosta kuin NHL-otteluita on 82 ottelun kaudesta.
        /// </summary>
        public int[] Pelit()
        {
            // Decimal Math.Round rounds halves to even. GP 41 gives 7*41/82 = 3.5, which rounds to
            // 4. GP 82 gives 7, GP 0 gives 0, and GP 88 gives 7.51, which rounds to 8.
            return new int[] { (int)Math.Round(7m * GP / 82), 7 };
        }

        public override string ToString()
        {
            // Pelit() is called twice. With GP 41 the result is "4/7".
            return Pelit()[0] + "/" + Pelit()[1];
        }
    }

    [Serializable]
    public class Kauppa
    {
        public DateTime Pvm;
        public string Teksti;
    }

    [Serializable]
    public class LiiganKaupat
    {
        public List<Kauppa> Kaupat = new List<Kauppa>();

        public ArrayList KuukaudenKaupat(int vuosi, int kuukausi)
        {
            // Matches on the year and month of Pvm only. The result is a new ArrayList, so
            // changing it leaves Kaupat untouched.
            return new ArrayList(Kaupat.FindAll(k => k.Pvm.Year == vuosi && k.Pvm.Month == kuukausi));
        }
    }

    [Serializable]
    public class LiiganVaraukset
    {
        public List<Varaus> Varaukset = new List<Varaus>();

        public ArrayList VuodenVaraukset(int vuosi)
        {
            return new ArrayList(Varaukset.FindAll(v => v.Vuosi == vuosi));
        }

        public ArrayList KierroksenVaraukset(int vuosi, int kierros)
        {
            // Matches both year and round. Order follows Varaukset, not CompareTo, unless the
            // caller sorts.
            return new ArrayList(Varaukset.FindAll(v => v.Vuosi == vuosi && v.Kierros == kierros));
        }
    }

    /// <summary>
    /// Yksi varausvuoro: alkuperäisen joukkueen vuoro, jonka nykyinen Omistaja käyttää.
    /// </summary>
    [Serializable]
    public class Varaus : IComparable
    {
        public int Vuosi;
        public int Kierros;
        public int Jarjestysluku;
        public Joukkue Alkuperainen;
        public Joukkue Omistaja;
        public bool YlimaarainenAlku;
        public bool YlimaarainenLoppu;

        /// <summary>
        /// Vuosi, kierros, kierroksen alkuun lisätyt ennen muita ja loppuun lisätyt viimeisiksi, sitten järjestysluku.
        /// </summary>
        public int CompareTo(object obj)
        {
            // A non-Varaus argument throws InvalidCastException at this cast.
            Varaus v = (Varaus)obj;
            int c = Vuosi.CompareTo(v.Vuosi);
            if (c == 0)
            {
                c = Kierros.CompareTo(v.Kierros);
            }
            if (c == 0)
            {
                // Within the same year and round the groups are start extras (0), then regular
                // picks (1), then end extras (2). An end extra numbered 1 therefore sorts after a
                // regular pick numbered 30.
                c = Ryhma().CompareTo(v.Ryhma());
            }
            return c != 0 ? c : Jarjestysluku.CompareTo(v.Jarjestysluku);
        }

        private int Ryhma()
        {
            // When both flags are set, YlimaarainenAlku wins and the pick goes to group 0.
            return YlimaarainenAlku ? 0 : YlimaarainenLoppu ? 2 : 1;
        }
    }

    /// <summary>
    /// Kenttäpelaajan NHL-tilastorivi.
    /// </summary>
    [Serializable]
    public class NHLTilasto
    {
        public string FirstName;
        public string LastName;
        public string ID;
        public string Position;
        public string NHLTeam;
        public string AHFTeam;
        public int GP;
        public int G;
        public int A;
        public int P;
        public int Shots;
        public int PIM;
        public int PlusMinus;
        public int PPG;
        public int SHG;
        public int FOW;
        public int FOL;
        public double Minutes;

        public NHLTilasto()
        {
        }

        /// <summary>
        /// Sarakkeita ei nimetä src:ssä; tulkinta: aika on peliaika ottelua kohden (m:ss), lisa ja vuoro voitetut ja hävityt aloitukset.
        /// </summary>
        public NHLTilasto(string nimi, string id, string position, string gp, string g, string a, string p, string shots, string pim, string plusMinus, string ppg, string lisa, string shg, string joukkue, string aika, string vuoro)
        {
            // The name must contain a space. Splitting is at the first one, so "A B C" gives the
            // first name "A" and the last name "B C".
            AsetaNimi(nimi, out FirstName, out LastName);
            ID = id;
            Position = position;
            GP = Luku(gp);
            G = Luku(g);
            A = Luku(a);
            P = Luku(p);
            Shots = Luku(shots);
            PIM = Luku(pim);
            PlusMinus = Luku(plusMinus);
            PPG = Luku(ppg);
            FOW = Luku(lisa);
            SHG = Luku(shg);
            NHLTeam = joukkue;
            FOL = Luku(vuoro);
            string[] osat = aika.Split(':');
            // "18:30" gives 18 + 30/60 = 18.5 minutes. Text without a colon gives whole minutes,
            // and an unparsable part counts as 0.
            Minutes = Luku(osat[0]) + (osat.Length > 1 ? Luku(osat[1]) / 60.0 : 0);
        }

        public string Name()
        {
            return FirstName + " " + LastName;
        }

        public string Aika()
        {
            return MinuutitTekstina(Minutes);
        }

        public double FO()
        {
            // Faceoffs taken per game, rounded to one decimal. For example, 800 won plus 700 lost
            // over 75 GP gives 20.0.
            return GP > 0 ? Math.Round((FOW + FOL) / (double)GP, 1) : 0;
        }

        public double FOpros()
        {
            return FOW + FOL > 0 ? Math.Round(100.0 * FOW / (FOW + FOL), 1) : 0;
        }

        /// <summary>
        /// Pisteet 60 peliminuuttia kohden.
        /// </summary>
        public double Teho()
        {
            return Per60(P);
        }

        /// <summary>
        /// Maalit 60 peliminuuttia kohden.
        /// </summary>
        public double STeho()
        {
            return Per60(G);
        }

        private double Per60(int maara)
        {
            // GP times per-game Minutes is the total time on ice. For example, 50 points over 80
            // GP at 18.5 minutes is 3000/1480, about 2.03. The result is 0 when either factor is
            // 0.
            return GP * Minutes > 0 ? maara * 60 / (GP * Minutes) : 0;
        }

        internal static int Luku(string teksti)
        {
            int luku;
            // TryParse leaves the result at 0 when it fails, so empty or non-numeric text counts
            // as 0 instead of throwing.
            int.TryParse(teksti, NumberStyles.Integer, CultureInfo.InvariantCulture, out luku);
            return luku;
        }

        internal static decimal Desimaali(string teksti)
        {
            decimal luku;
            // NumberStyles.Number with the invariant culture expects '.' as the decimal point and
            // allows thousands separators. Failed text gives 0.
            decimal.TryParse(teksti, NumberStyles.Number, CultureInfo.InvariantCulture, out luku);
            return luku;
        }

        internal static void AsetaNimi(string nimi, out string etunimi, out string sukunimi)
        {
            int vali = nimi.IndexOf(' ');
            etunimi = nimi.Substring(0, vali);
            sukunimi = nimi.Substring(vali + 1);
        }

        internal static string MinuutitTekstina(double minuutit)
        {
            // The value is rounded to whole seconds before it is split. As a result 0.999 minutes
            // becomes 60 s and prints "1:00" rather than "0:60", and 18.5 prints "18:30".
            int sekunnit = (int)Math.Round(minuutit * 60);
            return sekunnit / 60 + ":" + (sekunnit % 60).ToString("00");
        }
    }

    /// <summary>
    /// Maalivahdin NHL-tilastorivi.
    /// </summary>
    [Serializable]
    public class NHLTilastoG
    {
        public string FirstName;
        public string LastName;
        public string ID;
        public string NHLTeam;
        public string AHFTeam;
        public int GP;
        public int W;
        public int L;
        public int OTL;
        public int SA;
        public int GA;
        public int SO;
        public int PIM;
        public int Minutes;
        public decimal GAA;
        public decimal Pros;
        public decimal IRSV;

        public NHLTilastoG()
        {
        }

        /// <summary>
        /// The parameter order differs from the field order, with wins before GP.
        /// </summary>
        public NHLTilastoG(string nimi, string id, string w, string gp, string l, string otl, string sa, string minuutit, string ga, string gaa, string pros, string pim, string so, string joukkue)
        {
            NHLTilasto.AsetaNimi(nimi, out FirstName, out LastName);
            ID = id;
            W = NHLTilasto.Luku(w);
            GP = NHLTilasto.Luku(gp);
            L = NHLTilasto.Luku(l);
            OTL = NHLTilasto.Luku(otl);
            SA = NHLTilasto.Luku(sa);
            // Minutes is a whole-season total. Aika divides it by GP, so 3000 minutes over 50 GP
            // prints "60:00".
            Minutes = NHLTilasto.Luku(minuutit);
            GA = NHLTilasto.Luku(ga);
            GAA = NHLTilasto.Desimaali(gaa);
            Pros = NHLTilasto.Desimaali(pros);
            PIM = NHLTilasto.Luku(pim);
            SO = NHLTilasto.Luku(so);
            NHLTeam = joukkue;
        }

        public string Name()
        {
            return FirstName + " " + LastName;
        }

        public string Aika()
        {
            return NHLTilasto.MinuutitTekstina(GP > 0 ? Minutes / (double)GP : 0);
        }

        /// <summary>
        /// Torjuntaprosentti suhteessa liigan keskiarvoon, murtolukuna.
        /// </summary>
        public void setIRSV(int liigaSA, int liigaGA)
        {
            // For example, 1000 shots against and 80 goals give .920, and the league's 30000 and
            // 2700 give .910, so IRSV is 0.010. The result is 0 when either shot count is 0.
            IRSV = SA > 0 && liigaSA > 0 ? (SA - GA) / (decimal)SA - (liigaSA - liigaGA) / (decimal)liigaSA : 0;
        }
    }

    /// <summary>
    /// Tallennettu peluutustaulukko: rivien otsikot, solujen arvot ja korkeudet sekä kokoonpanot.
    /// </summary>
    [Serializable]
    public class PeluutusTaulukonObjekti
    {
        public Tallennuskokoonpanot PerusKoksu;
        public ArrayList Koksut;
        private ArrayList otsikot = new ArrayList();
        private ArrayList rivit = new ArrayList();
        private ArrayList korkeudet = new ArrayList();

        public PeluutusTaulukonObjekti(DataGridView ruutu, Tallennuskokoonpanot perusKoksu, ArrayList koksut)
        {
            PerusKoksu = perusKoksu;
            Koksut = koksut;
            foreach (DataGridViewRow rivi in ruutu.Rows)
            {
                // The grid's trailing placeholder row for adding new rows is skipped, so only real
                // rows are stored.
                if (rivi.IsNewRow)
                {
                    continue;
                }
                ArrayList arvot = new ArrayList();
                foreach (DataGridViewCell solu in rivi.Cells)
                {
                    arvot.Add(solu.Value);
                }
                // The header, the cell values and the height are added together, which keeps the
                // three lists aligned by row index.
                otsikot.Add(rivi.HeaderCell.Value);
                rivit.Add(arvot);
                korkeudet.Add(rivi.Height);
            }
        }

        public ArrayList RivienOtsikot()
        {
            // The stored list itself is returned, not a copy, so changes made by the caller alter
            // the saved table.
            return otsikot;
        }

        public ArrayList Rivit()
        {
            return rivit;
        }

        public ArrayList RivienKorkeudet()
        {
            return korkeudet;
        }
    }
}
