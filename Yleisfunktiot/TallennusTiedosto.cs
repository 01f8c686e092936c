using System;
using System.Collections;

namespace Yleisfunktiot
{
    /// <summary>
    /// The whole state of a match in progress. H fields belong to the home team, V fields to the
    /// visitors. Times are counted in ticks (Ruudut), 50 to a period.
    /// </summary>
    [Serializable]
    public class TallennusTiedosto
    {
        // Not saved (Random is not serializable on Mono); Peli sets a new one on restore.
        [NonSerialized]
        public Random Luku = new Random();
        public PelinTilasto Tilasto;
        public Pelityyppi Pelintyyppi;
        public Pelintila Tila;
        public PausenTila Pausentila;
        public JatkoAikaTyyppi JatkoAjanTyyppi;
        public int Kausi;
        public int Kierrosnumero;
        public int Osaottelu;
        public int PelinNopeus = 3;
        public int IkkunanViive = 1;

        public Joukkue KotiJoukkue;
        public Joukkue VierasJoukkue;
        public ArrayList PelaajatH = new ArrayList();
        public ArrayList PelaajatV = new ArrayList();
        public ArrayList MaalivahditH = new ArrayList();
        public ArrayList MaalivahditV = new ArrayList();
        public Tallennuskokoonpanot KokoonpanotH;
        public Tallennuskokoonpanot KokoonpanotV;

        // Skaters on the ice, and the ones the line dialogs have picked for the next change.
        public Player LWH = new Player(), CH = new Player(), RWH = new Player(), LDH = new Player(), RDH = new Player(), SixthH = new Player();
        public Player LWV = new Player(), CV = new Player(), RWV = new Player(), LDV = new Player(), RDV = new Player(), SixthV = new Player();
        public Player KentallisetHLW, KentallisetHC, KentallisetHRW, KentallisetHLD, KentallisetHRD, KentallisetHSixth;
        public Player KentallisetVLW, KentallisetVC, KentallisetVRW, KentallisetVLD, KentallisetVRD, KentallisetVSixth;
        public Goalie GH = new Goalie();
        public Goalie GV = new Goalie();
        public bool KuudesH, KuudesV;
        public int PlkmH = 5, PlkmV = 5, PlkmHvanha = 5, PlkmVvanha = 5;
        public bool MokkeOnUlkonaH, MokkeOnUlkonaV;
        public Taktiikka TaktiikkaH = Taktiikka.Normaali, TaktiikkaV = Taktiikka.Normaali;
        public Taktiikka TaktiikkaHpending = Taktiikka.Normaali, TaktiikkaVpending = Taktiikka.Normaali;

        // The puck carrier and line changes.
        public Player Kiekollinen = new Player();
        public Paikka KiekollisenPaikka = Paikka.EiVarattu;
        public bool KieJouKoti;
        public bool KiekollisenSaaVaihtaa = true;
        public bool KiekollinenOnVaihdettava;
        public bool VaihdettavanJoukkueOnKoti;
        public Paikka VaihdettavanPaikka;
        public bool KotiJoukkueHaluaaVaihtaa, VierasJoukkueHaluaaVaihtaa;
        public bool AikaLisaOtettuH, AikaLisaOtettuV;
        public bool OffZoneH, OffZoneV;
        public bool PitaaPompauttaa;
        public bool AloitusUusiksi;
        public bool SaaEdeta = true;
        public bool Odotus;
        public bool NVeto;
        public int YVsyotto;
        public Rebound Reboundindex;
        public Paikka ExtraPenaArvontaPaikka;
        public LoukkaantumisTarkistusTila LoukkaantumisTila;
        public Paikka Loukkaantumistarkistuspaikka;

        // Clock and score.
        public int Era = 1;
        public int Eraruudut = Aika.RuutujaErassa;
        public int Kokonaisruudut;
        public Aika Kellonaika = new Aika(Aika.RuutujaErassa, false);
        public int MaalitH, MaalitV, VedotH, VedotV, VaaratH, VaaratV;

        // Dice: the last roll (blue, white sum, red), its single dice, and the codes of the match.
        public int[] Noppakoodi = new int[3];
        public int sin, val1, val2, pun;
        public bool NoppienValintaOnKaytossa;
        public int[] BMkoodi = new int[3];
        public int[] GMkoodi = new int[3];
        public int[] PSkoodi = new int[3];

        // Assists: chances of no assist and of one assist, scaled at the start of a match.
        public int SyototNHLkaudella, MaalitNHLkaudella;
        public double SyottoKerroin;
        public double EiSyottojaTN = 0.1;
        public double YksiSyottoTN = 0.3;

        // Penalties.
        public ArrayList PenaBoxItemsH = new ArrayList(), PenaBoxItemsV = new ArrayList();
        public ArrayList PenaAjatItemsH = new ArrayList(), PenaAjatItemsV = new ArrayList();
        public ArrayList PenaStackTavallisetH = new ArrayList(), PenaStackTavallisetV = new ArrayList();
        public ArrayList PenaStackAikaEiKuluH = new ArrayList(), PenaStackAikaEiKuluV = new ArrayList();
        public ArrayList PenaStackOdottaaKatkoaH = new ArrayList(), PenaStackOdottaaKatkoaV = new ArrayList();
        public ArrayList PenaStackVastaKatkollaH = new ArrayList(), PenaStackVastaKatkollaV = new ArrayList();
        public ArrayList PenaStackRetMinorViisiH = new ArrayList(), PenaStackRetMinorViisiV = new ArrayList();
        public bool JokuPenaLoppui;
        public bool KiekolliselleMisconduct;
        public bool BenchOnTulossaH, BenchOnTulossaV, BenchTuleeNyt;
        public int BenchinRuudutH, BenchinRuudutV;
        public bool DelayedPenaOnTulossa;
        public Penaluokka DelayedPenaLuokka;
        public Player Penansaava;
        public bool PenanSaavanJoukkueOnKoti;
        public Paikka PenanSaavanPaikka;
        public bool DelayedinTapauksessaOlikoMokkeJoPoissa;
        public int DelayedinTapaukasessaMokenIndeksi;

        public string SelostusTeksti = "";
        public string Valitusteksti = "";
    }

    /// <summary>
    /// One unplayed game offered in the game list.
    /// </summary>
    [Serializable]
    public class OttelunPerusTiedot
    {
        public Pelityyppi PelinTyyppi;
        public Joukkue KotiJoukkue;
        public Joukkue VierasJoukkue;
        public int Kierros;
        public int OsaOttelu;

        public override string ToString()
        {
            // A playoff game also names its game of the series, as the playoff lineup table does: "1/2: KOT - SUD".
            return Kierros + (OsaOttelu > 0 ? "/" + OsaOttelu : "") + ": " + KotiJoukkue.Lyhytnimi + " - " + VierasJoukkue.Lyhytnimi;
        }
    }
}
