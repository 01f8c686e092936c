/*
 * Records one match. PelinTilasto holds the match totals and event lists, and on construction it
 * builds a home and an away JoukkueenPeliTilasto, each holding that side's skater row list and its
 * goalies' Tilasto rows. Skater and goalie rows share PeliTilastoRivi, whose GP of 1 lets a season
 * sum count games by adding rows. Skater rows keep a bench-rest count that moves in steps, where a
 * flag can make one step count half. Goalie rows add steps only while on the ice. TahtiPisteet
 * turns a row's credited events into a three-stars score, and MaaliTilasto and PenaTilasto keep
 * goals and penalties with names as text.
 */
using System;
using System.Collections;

namespace Yleisfunktiot
{
    [Serializable]
    public class PelinTilasto
    {
        public int Kausi;
        public Pelityyppi Pelintyyppi;
        public int Kierros;
        public int Osaottelu;
        public Joukkue Kotijoukkue;
        public Joukkue Vierasjoukkue;
        public JoukkueenPeliTilasto JoukkueenPeliTilastoH;
        public JoukkueenPeliTilasto JoukkueenPeliTilastoV;
        public int MaalitH, MaalitV, VedotH, VedotV, VaaratH, VaaratV;
        public int YlivoimatH, YlivoimatV, Ylivoimat2H, Ylivoimat2V;
        public int YVMaalitH, YVMaalitV, AVMaalitH, AVMaalitV;
        public int ConnectionLuvut;
        public ArrayList Maalit = new ArrayList();
        public ArrayList Penat = new ArrayList();
        public ArrayList Loukkaantuneet = new ArrayList();

        /// <summary>
        /// The home side's record gets Koti true and the away team as opponent, and the away side
        /// gets the reverse. The player lists are stored as given, not copied, so later additions
        /// to PelaajatH or PelaajatV show in the team records.
        /// </summary>
        public PelinTilasto(int Kausi, Pelityyppi Pelintyyppi, int Kierros, int Osaottelu, Joukkue Kotijoukkue, Joukkue Vierasjoukkue,
            ArrayList PelaajatH, ArrayList PelaajatV, Goalie GH, Goalie GV, Goalie VaraH, Goalie VaraV, Goalie KolmasH = null, Goalie KolmasV = null)
        {
            this.Kausi = Kausi;
            this.Pelintyyppi = Pelintyyppi;
            this.Kierros = Kierros;
            this.Osaottelu = Osaottelu;
            this.Kotijoukkue = Kotijoukkue;
            this.Vierasjoukkue = Vierasjoukkue;
            JoukkueenPeliTilastoH = new JoukkueenPeliTilasto(Kotijoukkue, Vierasjoukkue, true, Kierros, Osaottelu, PelaajatH, GH, VaraH, KolmasH);
            JoukkueenPeliTilastoV = new JoukkueenPeliTilasto(Vierasjoukkue, Kotijoukkue, false, Kierros, Osaottelu, PelaajatV, GV, VaraV, KolmasV);
        }
    }

    [Serializable]
    public class JoukkueenPeliTilasto
    {
        public Joukkue TamaJoukkue;
        public Joukkue Vastustaja;
        public bool Koti;
        public int Kierros;
        public int Osaottelu;
        /// <summary>
        /// Each team match row counts as one game. Because Summat.Summaa starts its sum at 0
        /// instead of using this initializer, a season sum of n rows has GP n.
        /// </summary>
        public int GP = 1;
        public int W, L, T, OTW, OTL, TeamShutOuts, BenchMinors;
        public int MaalitFor, MaalitAg, VedotFor, VedotAg, VaaratFor, VaaratAg;
        public int YlivoimamaalitFor, YlivoimamaalitAg, AlivoimamaalitFor, AlivoimamaalitAg;
        public int YlivoimienMaara, AlivoimienMaara, Ylivoimien2Maara, Alivoimien2Maara;
        public int Ruudut, RuudutPP, RuudutSH, RuudutPP4, RuudutPP5, RuudutSH3, RuudutSH4;
        public ArrayList MaalitForErittain = new ArrayList();
        public ArrayList MaalitAgErittain = new ArrayList();
        public ArrayList VedotForErittain = new ArrayList();
        public ArrayList VedotAgErittain = new ArrayList();
        public ArrayList VaaratForErittain = new ArrayList();
        public ArrayList VaaratAgErittain = new ArrayList();
        public ArrayList PelaajienTilastot;
        public MaalivahdinPeliTilasto AloittavanMokenTilasto;
        public MaalivahdinPeliTilasto VaraMokenTilasto;
        public MaalivahdinPeliTilasto KolmannenMokenTilasto;

        public JoukkueenPeliTilasto(Joukkue TamaJoukkue, Joukkue Vastustaja, bool Koti, int Kierros, int Osaottelu, ArrayList PelaajienTilastot, Goalie Aloittava, Goalie Vara, Goalie Kolmas)
        {
            this.TamaJoukkue = TamaJoukkue;
            this.Vastustaja = Vastustaja;
            this.Koti = Koti;
            this.Kierros = Kierros;
            this.Osaottelu = Osaottelu;
            this.PelaajienTilastot = PelaajienTilastot;
            AloittavanMokenTilasto = Aloittava.Tilasto;
            VaraMokenTilasto = Vara.Tilasto;
            // A missing third goalie leaves KolmannenMokenTilasto null. The starting and backup
            // goalies have no such check, so they must not be null.
            KolmannenMokenTilasto = Kolmas?.Tilasto;
        }
    }

    // What skater and goalie rows of one match share.
    [Serializable]
    public abstract class PeliTilastoRivi
    {
        public string FirstName = "";
        public string LastName = "";
        public Joukkue Joukkueessa;
        public Joukkue Vastustaja;
        public bool Koti;
        public int Kierros;
        public int Osaottelu;
        /// <summary>
        /// The same one-game-per-row count as in the team row, summed the same way.
        /// </summary>
        public int GP = 1;
        public int A, APP, ASH, EN;
        public int PenaMinor, PenaDoubleMinor, PenaMajor, PenaMisconduct, PenaGameMisconduct, PenaMatch, MajorLuku;
        /// <summary>
        /// Set to make the row's next time step count 0.5 instead of 1. Skater and goalie rows each
        /// lower it in their own way.
        /// </summary>
        public bool NytLahteeVainPuolikasRuutu;
        public PelaajanRangaistukset Rangaistukset = new PelaajanRangaistukset();
        public Loukkaantunut Loukkaantumistyyppi = Loukkaantunut.EiLoukkaantunut;
        public TahtiPisteet ThreeStarsPisteet = new TahtiPisteet();

        protected PeliTilastoRivi()
        {
        }

        protected PeliTilastoRivi(string FirstName, string LastName, Joukkue Joukkueessa, Joukkue Vastustaja, bool Koti, int Kierros, int Osaottelu)
        {
            this.FirstName = FirstName;
            this.LastName = LastName;
            this.Joukkueessa = Joukkueessa;
            this.Vastustaja = Vastustaja;
            this.Koti = Koti;
            this.Kierros = Kierros;
            this.Osaottelu = Osaottelu;
        }

        // Minutes: minor 2, double minor 4, major 5, misconduct, game misconduct and match 10 each.
        public int PIM()
        {
            // Example: one minor, one major and one misconduct give 2 + 5 + 10 = 17.
            return 2 * PenaMinor + 4 * PenaDoubleMinor + 5 * PenaMajor + 10 * (PenaMisconduct + PenaGameMisconduct + PenaMatch);
        }
    }

    [Serializable]
    public class PelaajanPeliTilasto : PeliTilastoRivi
    {
        public int G, PP, SH, FG, GT, GW, WG, OT, PS, PSG, Plus, Miinus, INJ;
        public int Shots, ShotsPP, ShotsSH, IRShots, IRShotsPP, IRShotsSH;
        public int ShotsPlusTasa, ShotsPlusPP, ShotsPlusSH, ShotsMiinusTasa, ShotsMiinusPP, ShotsMiinusSH;
        public decimal RuudutTasa, RuudutPP, RuudutSH;
        public decimal RuudutC, RuudutLW, RuudutRW, RuudutLD, RuudutRD, RuudutSixth;
        public decimal RuudutCPP, RuudutLWPP, RuudutRWPP, RuudutLDPP, RuudutRDPP, RuudutSixthPP;
        public decimal RuudutCSH, RuudutLWSH, RuudutRWSH, RuudutLDSH, RuudutRDSH, RuudutSixthSH;
        public decimal VaihtoRuudut;
        public bool Pullassa, PenaSaaKulua, ConnectedPena, ConnectedSaaKulua, OnLentanytUlos;
        public double ConnectedPenaNro;
        /// <summary>
        /// Remembers that the half step has already been taken, so the following Askel call can
        /// lower the flag.
        /// </summary>
        private bool PuolikasKaytetty;

        /// <summary>
        /// A blank row with empty names and no teams, as a new Player holds.
        /// </summary>
        public PelaajanPeliTilasto()
        {
        }

        public PelaajanPeliTilasto(Player P, int Kausi, Pelityyppi Tyyppi, int Kierros, int Osaottelu, Joukkue Oma, Joukkue Vastustaja, bool Koti)
            : base(P.FirstName, P.LastName, Oma, Vastustaja, Koti, Kierros, Osaottelu)
        {
        }

        // Ice time is what the match credits by situation (RuudutTasa, RuudutPP, RuudutSH).
        public Aika PelaajanPeliAika()
        {
            return new Aika(RuudutTasa + RuudutPP + RuudutSH);
        }

        public Aika PelaajanVaihtoAika()
        {
            return new Aika(VaihtoRuudut);
        }

        // A flagged step counts half and the flag stays up for the rest of that step; the
        // player's next step lowers it.
        private decimal Askel()
        {
            // Trace with the flag raised and VaihtoRuudut 3: VahennaRuutu gives 2.5 and marks the
            // half as used. The next call lowers the flag and gives 1.5.
            if (PuolikasKaytetty)
            {
                NytLahteeVainPuolikasRuutu = false;
            }
            PuolikasKaytetty = NytLahteeVainPuolikasRuutu;
            return NytLahteeVainPuolikasRuutu ? 0.5M : 1M;
        }

        // Bench time is rest: a step on the ice uses it up, a step on the bench adds to it.
        public void VahennaRuutu()
        {
            // Rest never goes below zero: 0.5 minus a full step leaves 0, not -0.5.
            VaihtoRuudut = Math.Max(0, VaihtoRuudut - Askel());
        }

        public void LisaaVaihtoRuutu()
        {
            VaihtoRuudut += Askel();
        }

        // An intermission rests like a period on the bench.
        public void EraTaukoMuutokset()
        {
            // Clearing both flags makes the first step after the break count full, even if a half
            // step was pending.
            NytLahteeVainPuolikasRuutu = false;
            PuolikasKaytetty = false;
            VaihtoRuudut += Aika.RuutujaErassa;
        }

        // A full-length overtime period gets the same rest again before it.
        public void JatkoEraRuutuLisays()
        {
            // Unlike EraTaukoMuutokset, this leaves the half-step flags as they are.
            VaihtoRuudut += Aika.RuutujaErassa;
        }
    }

    [Serializable]
    public class MaalivahdinPeliTilasto : PeliTilastoRivi
    {
        public int GPvara, W, L, T, OTW, OTL, SO, GA, SA, IRSA, PSA, PSGA;
        public decimal Ruudut;
        /// <summary>
        /// Goalie rows start on the ice. Clearing Kentalla stops RuutuLisays from adding time.
        /// </summary>
        public bool Kentalla = true;

        public MaalivahdinPeliTilasto()
        {
        }

        public MaalivahdinPeliTilasto(Goalie G, int Kausi, Pelityyppi Tyyppi, int Kierros, int Osaottelu, Joukkue Oma, Joukkue Vastustaja, bool Koti)
            : base(G.FirstName, G.LastName, Oma, Vastustaja, Koti, Kierros, Osaottelu)
        {
        }

        public void RuutuLisays()
        {
            if (Kentalla)
            {
                Ruudut += NytLahteeVainPuolikasRuutu ? 0.5M : 1M;
            }
            // The flag is lowered after every call, on the ice or not. A pending half step is
            // therefore used up even while the goalie is off the ice and never carries over to the
            // next call.
            NytLahteeVainPuolikasRuutu = false;
        }
    }

    // Three-stars points of one match row, filled in at the end of the match.
    [Serializable]
    public class TahtiPisteet
    {
        public int G, A, GTG, GWG, WGG, OTG, PPG, SHG, SHT, IRS, Plus, Minus, PIM;
        public int GA, SV, IRSV, SO, Win, Tie;
        public int Kierros;
        public bool Koti;
        public string Vastustaja = "";
        public decimal Pisteet;

        // Every credited event counts one, shots and saves one per ten; minus, GA and PIM/2 count against.
        public void Evaluate()
        {
            // Dividing by 10M and 2M keeps fractions: 5 shots add 0.5 and 2 PIM take away 1.
            // Example: G 2, A 1, Plus 1, SHT 5 and PIM 2 give 2 + 1 + 1 + 0.5 - 1 = 3.5.
            Pisteet = G + A + GTG + GWG + WGG + OTG + PPG + SHG + Plus - Minus + SO + Win + Tie - GA
                + (SHT + IRS + SV + IRSV) / 10M - PIM / 2M;
        }
    }

    [Serializable]
    public class MaaliTilasto
    {
        public int Era, GH, GV;
        public string FirstName = "";
        public string LastName = "";
        public string Syottaja1 = "";
        public string Syottaja2 = "";
        public string Tekoaika = "";
        public string MaalivahtiItsella = "";
        public string MaalivahtiVastustajalla = "";
        public bool PP, SH, EN, FG, GT, GW, WG, OT, PS;

        /// <summary>
        /// The shorter constructors pass null for missing assisters, which Nimi turns into empty
        /// text.
        /// </summary>
        public MaaliTilasto(int Era, int GH, int GV, Player Tekija, Aika Aika) : this(Era, GH, GV, Tekija, null, null, Aika) { }
        public MaaliTilasto(int Era, int GH, int GV, Player Tekija, object Syottaja, Aika Aika) : this(Era, GH, GV, Tekija, Syottaja, null, Aika) { }

        // An assister is a Player or a Goalie.
        public MaaliTilasto(int Era, int GH, int GV, Player Tekija, object Syottaja1, object Syottaja2, Aika Aika)
        {
            this.Era = Era;
            this.GH = GH;
            this.GV = GV;
            // The scorer must not be null; only the assisters are optional.
            FirstName = Tekija.FirstName;
            LastName = Tekija.LastName;
            this.Syottaja1 = Nimi(Syottaja1);
            this.Syottaja2 = Nimi(Syottaja2);
            Tekoaika = Aika.Teksti();
        }

        internal static string Nimi(object Pelaaja)
        {
            // Anything that is neither a Player nor a Goalie, null included, gives empty text.
            return Pelaaja is Player P ? P.Name() : Pelaaja is Goalie G ? G.Name() : "";
        }
    }

    [Serializable]
    public class PenaTilasto
    {
        public int Era;
        public Joukkue PelaajanJoukkue;
        public string Pelaaja = "";
        public string Tekoaika = "";
        public Penaluokka Penantyyppi;
        public bool PP;

        // A bench penalty, served by the team.
        public PenaTilasto(int e, Joukkue Joukkue, Aika sk) : this(e, Joukkue, null, sk, Penaluokka.Bench, false) { }

        /// <summary>
        /// The player may be a Player, a Goalie or null. The bench form passes null, so its Pelaaja
        /// is empty and its PP is false.
        /// </summary>
        public PenaTilasto(int e, Joukkue Joukkue, object pelaaja, Aika sk, Penaluokka luokka, bool PP)
        {
            Era = e;
            PelaajanJoukkue = Joukkue;
            Pelaaja = MaaliTilasto.Nimi(pelaaja);
            Tekoaika = sk.Teksti();
            Penantyyppi = luokka;
            this.PP = PP;
        }
    }

    [Serializable]
    public class PelaajanRangaistukset
    {
        public Penaluokka Penantyyppi = Penaluokka.EiRankkaria;
        public int Penaruudut;

        public PelaajanRangaistukset()
        {
        }

        public PelaajanRangaistukset(Penaluokka Penantyyppi)
        {
            this.Penantyyppi = Penantyyppi;
        }
    }
}
