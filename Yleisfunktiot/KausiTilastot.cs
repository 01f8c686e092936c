/*
 * Turns per-match statistic rows into season totals and holds them by series kind. Player, goalie
 * and team season records keep their match rows in Ottelutilastot. Their totals are snapshots that
 * change only when TeeYhteisTilasto or TeeYhteisTilastot is called again, which rebuilds them
 * through Summat by adding fields and merging lists through reflection. Player and goalie totals
 * are split by team, and team totals into all, home and away games. TilastoOlio and
 * Sijoitusvertailu supply sort orders for table cells and standings.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;

namespace Yleisfunktiot
{
    /// <summary>
    /// Kauden tilastot sarjoittain.
    /// </summary>
    [Serializable]
    public class KausiTilasto
    {
        public int Vuosi;
        public SarjanTilastot TilastoRunkosarja = new SarjanTilastot();
        public SarjanTilastot TilastoPlayOff = new SarjanTilastot();
        public SarjanTilastot TilastoCUP = new SarjanTilastot();
        public SarjanTilastot TilastoSuperCUP = new SarjanTilastot();
        public SarjanTilastot TilastoAllStar = new SarjanTilastot();
        public SarjanTilastot TilastoHarjoitus = new SarjanTilastot();
    }

    /// <summary>
    /// Yhden sarjan ottelut (PelinTilasto) sekä pelaajien, maalivahtien ja joukkueiden kausitilastot.
    /// </summary>
    [Serializable]
    public class SarjanTilastot
    {
        public ArrayList OtteluTilastot = new ArrayList();
        public ArrayList PelaajienTilastot = new ArrayList();
        public ArrayList MaalivahtienTilastot = new ArrayList();
        public ArrayList JoukkueidenTilastot = new ArrayList();
    }

    [Serializable]
    public class PelaajanKausiTilasto
    {
        public int Vuosi;
        public string FirstName;
        public string LastName;
        public string ID;
        public Joukkue NykyinenJoukkue;
        public bool LW;
        public bool C;
        public bool RW;
        public bool D;
        public int SaaPelata;
        public int NHLGP;
        public ArrayList Ottelutilastot = new ArrayList();
        public ArrayList YhteisTilasto = new ArrayList();
        public ArrayList KotiYhteisTilasto = new ArrayList();
        public ArrayList VierasYhteisTilasto = new ArrayList();

        public PelaajanKausiTilasto()
        {
        }

        public PelaajanKausiTilasto(int vuosi)
        {
            Vuosi = vuosi;
        }

        /// <summary>
        /// Each list holds one sum per team plus, when there are several teams, a season sum. The
        /// home and away lists filter by Koti first, so a team the player played only away games
        /// for is absent from the home list.
        /// </summary>
        public void TeeYhteisTilasto()
        {
            YhteisTilasto = Summat.Joukkueittain(Ottelutilastot, r => true);
            KotiYhteisTilasto = Summat.Joukkueittain(Ottelutilastot, r => ((PeliTilastoRivi)r).Koti);
            VierasYhteisTilasto = Summat.Joukkueittain(Ottelutilastot, r => !((PeliTilastoRivi)r).Koti);
        }
    }

    [Serializable]
    public class MaalivahdinKausiTilasto
    {
        public int Vuosi;
        public string FirstName;
        public string LastName;
        public string ID;
        public Joukkue NykyinenJoukkue;
        public int SaaPelata;
        public int NHLGP;
        public ArrayList Ottelutilastot = new ArrayList();
        public ArrayList YhteisTilasto = new ArrayList();

        public MaalivahdinKausiTilasto()
        {
        }

        public MaalivahdinKausiTilasto(int vuosi)
        {
            Vuosi = vuosi;
        }

        public void TeeYhteisTilasto()
        {
            YhteisTilasto = Summat.Joukkueittain(Ottelutilastot, r => true);
        }
    }

    [Serializable]
    public class JoukkueenKausiTilasto
    {
        public int Vuosi;
        public Joukkue TamaJoukkue;
        public ArrayList Ottelutilastot = new ArrayList();
        public JoukkueenPeliTilasto YhteisTilasto;
        public JoukkueenPeliTilasto KotiYhteisTilasto;
        public JoukkueenPeliTilasto VierasYhteisTilasto;

        /// <summary>
        /// TeeYhteisTilastot runs on the still-empty Ottelutilastot, so the totals start as zero
        /// objects with GP 0 and null teams rather than as null.
        /// </summary>
        public JoukkueenKausiTilasto(int vuosi)
        {
            Vuosi = vuosi;
            TeeYhteisTilastot();
        }

        public void TeeYhteisTilastot()
        {
            // Example: 82 rows, 41 of them with Koti set, give GP 82 overall and 41 each for home
            // and away, because every row carries GP 1 and the sum starts at 0.
            YhteisTilasto = (JoukkueenPeliTilasto)Summat.Summaa(Ottelutilastot, typeof(JoukkueenPeliTilasto), r => true);
            KotiYhteisTilasto = (JoukkueenPeliTilasto)Summat.Summaa(Ottelutilastot, typeof(JoukkueenPeliTilasto), r => ((JoukkueenPeliTilasto)r).Koti);
            VierasYhteisTilasto = (JoukkueenPeliTilasto)Summat.Summaa(Ottelutilastot, typeof(JoukkueenPeliTilasto), r => !((JoukkueenPeliTilasto)r).Koti);
        }
    }

    /// <summary>
    /// Ottelurivien yhteenlasku kausitilastoiksi.
    /// </summary>
    internal static class Summat
    {
        /// <summary>
        /// Summa kustakin joukkueesta ensimmäisen ottelun järjestyksessä; jos joukkueita on useampi,
        /// viimeisenä koko kauden summa (sen Joukkueessa on viimeisimmän ottelun joukkue).
        /// </summary>
        internal static ArrayList Joukkueittain(ArrayList rivit, Predicate<object> mukaan)
        {
            ArrayList tulos = new ArrayList();
            ArrayList nimet = new ArrayList();
            foreach (object rivi in rivit)
            {
                string nimi = ((PeliTilastoRivi)rivi).Joukkueessa.Lyhytnimi;
                if (mukaan(rivi) && !nimet.Contains(nimi))
                {
                    nimet.Add(nimi);
                }
            }
            foreach (string nimi in nimet)
            {
                // Sums take the runtime type of the first row, not the abstract PeliTilastoRivi.
                // Empty input never gets here because nimet stays empty, so the result is an empty
                // list.
                tulos.Add(Summaa(rivit, rivit[0].GetType(), r => mukaan(r) && ((PeliTilastoRivi)r).Joukkueessa.Lyhytnimi == nimi));
            }
            // Example: included rows for teams A, A, B give sums A (GP 2), B (GP 1) and all (GP
            // 3), whose Joukkueessa is B. A single team yields only its own sum.
            if (nimet.Count > 1)
            {
                tulos.Add(Summaa(rivit, rivit[0].GetType(), mukaan));
            }
            return tulos;
        }

        /// <summary>
        /// Nollasta alkaen luku- ja desimaalikentät lasketaan yhteen ja listat yhdistetään; muut
        /// kentät otetaan viimeisestä mukaan tulevasta rivistä.
        /// </summary>
        internal static object Summaa(ArrayList rivit, Type tyyppi, Predicate<object> mukaan)
        {
            // No constructor or field initializer runs, so numbers start at 0 (GP too, despite its
            // initializer of 1) and references, lists included, start at null.
            object summa = FormatterServices.GetUninitializedObject(tyyppi);
            FieldInfo[] kentat = tyyppi.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            foreach (FieldInfo kentta in kentat)
            {
                // Non-array list fields get a fresh empty instance, which needs a parameterless
                // constructor such as ArrayList has. Arrays are left out here and below, so they
                // take the last included row's array.
                if (typeof(IList).IsAssignableFrom(kentta.FieldType) && !kentta.FieldType.IsArray)
                {
                    kentta.SetValue(summa, Activator.CreateInstance(kentta.FieldType));
                }
            }
            foreach (object rivi in rivit)
            {
                // If no row is included, the zeroed object is returned.
                if (!mukaan(rivi))
                {
                    continue;
                }
                foreach (FieldInfo kentta in kentat)
                {
                    object arvo = kentta.GetValue(rivi);
                    object kertynyt = kentta.GetValue(summa);
                    if (kertynyt is IList && !(kertynyt is Array))
                    {
                        // A row whose list is null adds nothing.
                        foreach (object alkio in (IList)arvo ?? new object[0])
                        {
                            ((IList)kertynyt).Add(alkio);
                        }
                    }
                    else if (arvo is int)
                    {
                        // The accumulated int or decimal starts boxed at 0, so the cast of
                        // kertynyt holds on the first row.
                        kentta.SetValue(summa, (int)kertynyt + (int)arvo);
                    }
                    else if (arvo is decimal)
                    {
                        kentta.SetValue(summa, (decimal)kertynyt + (decimal)arvo);
                    }
                    else
                    {
                        // Strings, bools, doubles and object references are overwritten, so the
                        // sum shares objects with the last included row instead of copying them.
                        kentta.SetValue(summa, arvo);
                    }
                }
            }
            return summa;
        }
    }

    /// <summary>
    /// Tilastotaulukon solu: näytettävä teksti, sarakkeen arvo ja kaksi rivin arvoa tasatilanteisiin.
    /// </summary>
    [Serializable]
    public class TilastoOlio : IComparable
    {
        public string Teksti;
        /// <summary>
        /// Holds a string or a decimal, depending on which public constructor was used.
        /// </summary>
        public object Arvo;
        public decimal Arvo2;
        public decimal Arvo3;

        public TilastoOlio(string teksti, string arvo, decimal arvo2, decimal arvo3) : this(teksti, (object)arvo, arvo2, arvo3)
        {
        }

        public TilastoOlio(string teksti, decimal arvo, decimal arvo2, decimal arvo3) : this(teksti, (object)arvo, arvo2, arvo3)
        {
        }

        private TilastoOlio(string teksti, object arvo, decimal arvo2, decimal arvo3)
        {
            Teksti = teksti;
            Arvo = arvo;
            Arvo2 = arvo2;
            Arvo3 = arvo3;
        }

        public int CompareTo(object obj)
        {
            TilastoOlio toinen = (TilastoOlio)obj;
            // Two strings compare by the current culture and two decimals by value. A string
            // against a decimal throws, so one column should hold one kind.
            int c = Comparer.Default.Compare(Arvo, toinen.Arvo);
            if (c == 0)
            {
                c = Arvo2.CompareTo(toinen.Arvo2);
            }
            // Example: equal Arvo with Arvo2 of 5 against 3 gives a positive result. Arvo3 decides
            // only when both earlier keys tie.
            return c != 0 ? c : Arvo3.CompareTo(toinen.Arvo3);
        }

        public override string ToString()
        {
            return Teksti;
        }
    }

    /// <summary>
    /// Sarjataulukon järjestys: CompareTo on positiivinen, kun tämä joukkue on edellä.
    /// </summary>
    [Serializable]
    public class Sijoitusvertailu : IComparable
    {
        public Joukkue Joukkue;
        public decimal Pisteprosentti;
        public int W;
        public int OTW;
        public int MaalitFor;
        public int MaalitAg;

        public Sijoitusvertailu(Joukkue joukkue, decimal pisteprosentti, int w, int otw, int maalitFor, int maalitAg)
        {
            Joukkue = joukkue;
            Pisteprosentti = pisteprosentti;
            W = w;
            OTW = otw;
            MaalitFor = maalitFor;
            MaalitAg = maalitAg;
        }

        /// <summary>
        /// Pisteprosentti, sitten voitot, jatkoaikavoitot, maaliero ja tehdyt maalit.
        /// </summary>
        public int CompareTo(object obj)
        {
            Sijoitusvertailu t = (Sijoitusvertailu)obj;
            int[] erot =
            {
                Pisteprosentti.CompareTo(t.Pisteprosentti),
                W.CompareTo(t.W),
                OTW.CompareTo(t.OTW),
                (MaalitFor - MaalitAg).CompareTo(t.MaalitFor - t.MaalitAg),
                MaalitFor.CompareTo(t.MaalitFor)
            };
            // Returns the first non-zero difference, or 0 when all five tie. Example: an equal
            // percentage and 40 wins against 38 ranks this team ahead whatever the goals.
            return Array.Find(erot, e => e != 0);
        }
    }
}
