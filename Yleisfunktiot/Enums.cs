using System;

namespace Yleisfunktiot
{
    /// <summary>
    /// A place on the ice. Each of the six skater slots goes by several names across the callers;
    /// the names of one slot are one value.
    /// </summary>
    public enum Paikka
    {
        EiVarattu,
        LW, Oikeaw = LW, LAITA = LW, lwh = LW, Ring_Left_Wing = LW, Ykkonen = LW, Laitahyokkaaja = LW, Laituri = LW, Maalivahti = LW,
        C, Keskus = C, KESKUS = C, lh = C, Ring_Centre = C, Kakkonen = C, Keskushyokkaaja = C, KentanKeski = C, VasenPuolustaja = C, Ketju = C,
        RW, Vasenw = RW, OIKEA = RW, rh = RW, Ring_Right_Wing = RW, Kolmonen = RW, Tunkija = RW, Hyökkääjä = RW, OikeaPuolustaja = RW,
        LD, Oikeapu = LD, LPUOLUSTUS = LD, Dvasema = LD, Ring_Left_Def = LD, Nelonen = LD, Pakki = LD,
        RD, Vasempu = RD, RPUOLUSTUS = RD, Dhyokkaa = RD, Ring_Right_Def = RD, Vitonen = RD, Puolustaja = RD,
        Sixth, MV = Sixth, Av = Sixth, MAALI = Sixth, Mokke = Sixth, Ring_Goalie = Sixth, Kuudes = Sixth, GH = Sixth,
        // The goalie holds the puck; also what a draw returns when nobody can be picked.
        Stakki, MM = Stakki, MokissaY = Stakki, Ei_Penaa = Stakki,
        G, Maalis = G,
        e
    }

    /// <summary>
    /// A penalty class. The first block are the classes that Rangaistus times and counts; the
    /// other names are the same classes as the callers spell them.
    /// </summary>
    public enum Penaluokka
    {
        EiPenaa,
        Minat, KaksiMinat, Misconduct, MinatJaMiscon, KaksiMinatJaMiscon,
        IsoPena, IsoPenaJaVaripena, IsoPenaJaMiscon, IsoPenaVaripenaJaMiscon,
        GameMisconduct, GameMisconductJaMiscon, IsoPenaJaGameMiscon, IsoPenaChekki, IsoPenaVaripenaJaGameMiscon,
        IsoPenaVaripenaMisconduct, IsoPenaMiscon, Matchpena, MatchpenaJaMiscon, RTOsaIso, RTOsaMusta,
        MajorMinorMajor, MajorMinorMajorMinor, e,

        EiRankkaria = EiPenaa, EiPenaalla = EiPenaa, Vapaa = EiPenaa, None = EiPenaa, Eiantoa = EiPenaa, Default = EiPenaa, Ei = EiPenaa,
        Minor = Minat, MINOR = Minat, Kaksi = Minat, MajorPenalty = Minat, Peruskaksi = Minat, SivuiltaTakaaUhkaava = Minat, Bench = Minat,
        Double = KaksiMinat, DoubleMinor = KaksiMinat, KaksiPlus2 = KaksiMinat, MinorPenalty = KaksiMinat, Kahden = KaksiMinat, Imrvalintarike = KaksiMinat,
        MISCONDUCT10MIN = Misconduct, Peruskasi = Misconduct, HaitallinenKarkeilyUrheilullinenUhalla = Misconduct, CONNECTIONMINOR = Misconduct,
        Peruskaksi10 = MinatJaMiscon, SivuiltaTakaaUhkaavaUrhe = MinatJaMiscon, CONNECTION = MinatJaMiscon,
        Kahden2plus10 = KaksiMinatJaMiscon, Urheilullinenkiekkorike = KaksiMinatJaMiscon, CONNECTIONGAME = KaksiMinatJaMiscon,
        Major = IsoPena, MAJOR = IsoPena, Viiden = IsoPena, HaitallinenKarkeily = IsoPena,
        MajorMinor = IsoPenaJaVaripena, MisconductPenalty = IsoPenaJaVaripena, Viiden2 = IsoPenaJaVaripena, HaitallinenKarkeilyUhalla = IsoPenaJaVaripena,
        MajorMisconduct = IsoPenaJaMiscon, MajorMisconduct10 = IsoPenaJaMiscon, Major10 = IsoPenaJaMiscon, MAJOR_MISCONDUCT10MIN = IsoPenaJaMiscon,
        MAJOR_CONNECTION = IsoPenaJaMiscon, Viiden10 = IsoPenaJaMiscon, HaitallinenKarkeilyUrheilullinen = IsoPenaJaMiscon,
        MajorMinorMisconduct = IsoPenaVaripenaJaMiscon, MAJOR_CONNECTIONGAME = IsoPenaVaripenaJaMiscon, Viiden2_10min = IsoPenaVaripenaJaMiscon,
        HaitallinenKarkeilyUhallaUrhe = IsoPenaVaripenaJaMiscon,
        GAMEMISCONDUCT = GameMisconduct, Pelirangaistus = GameMisconduct,
        PelirangaistusConduct = GameMisconductJaMiscon, Pelirangaistus10 = GameMisconductJaMiscon,
        MajorPelirangaistus = IsoPenaJaGameMiscon, Majorpluspelirangaistus = IsoPenaJaGameMiscon, MAJOR_GAMEMISCONDUCT = IsoPenaJaGameMiscon,
        MajorpelirangaistusSlash = IsoPenaJaGameMiscon, Pelirangaistus5 = IsoPenaJaGameMiscon,
        Pelirangaistus5_P = IsoPenaChekki,
        Viiden2_Pelirangaistus = IsoPenaVaripenaJaGameMiscon,
        Viiden2_10min_Pelirangaistus = IsoPenaVaripenaMisconduct,
        MajorMisconductGame = IsoPenaMiscon, Majormisconductgame10 = IsoPenaMiscon, MajorSlash = IsoPenaMiscon, Viiden10_Pelirangaistus = IsoPenaMiscon,
        Ottelurangaistus = Matchpena, Ottelurangaistus10 = MatchpenaJaMiscon,
        Viiden_Ottelurangaistus = RTOsaIso, Viiden10_Ottelurangaistus = RTOsaMusta,
        // The callers only fix these as the eleven ejection classes; they are taken in order.
        Epuheilu = GameMisconduct, ErilliseenPuntariin = GameMisconductJaMiscon, Estapotista = IsoPenaJaGameMiscon,
        Estovarpaita = IsoPenaChekki, Estovarustus = IsoPenaVaripenaJaGameMiscon, Jaahyvareikoukku = IsoPenaVaripenaMisconduct,
        Jaahyvarekampitaklari = IsoPenaMiscon, Kunnostusjaasay = Matchpena, Maalintorkkiminen = MatchpenaJaMiscon,
        Oikeatrikolointi = RTOsaIso, Paalamiekalla = RTOsaMusta
    }

    /// <summary>
    /// How a penalised player goes to the box: Normaali leaves his team short, Tormailyratkaisu
    /// seats him without changing the count, Selvinvelvollinen sets the count to four, and Ulos
    /// (an ejected player) is not seated.
    /// </summary>
    public enum PenanTila
    {
        Normaali, Joutuu = Normaali, EOLE = Normaali, OdottaaArpaa = Normaali,
        Tormailyratkaisu, Sijainen = Tormailyratkaisu, RANGAISTU = Tormailyratkaisu, EIRANGAISTU = Tormailyratkaisu, Boksissa = Tormailyratkaisu, Ei = Tormailyratkaisu,
        Selvinvelvollinen,
        Ulos
    }

    public enum Pelityyppi
    {
        Runko, Runkosarja = Runko, runkosarja = Runko, Sarja = Runko,
        Playoff, Playoffs = Playoff, playoffs = Playoff,
        Cup,
        MasterCup,
        Cupcup,
        SuperCup, SupperCup = SuperCup,
        AllStar, AllStars = AllStar,
        Harjoitus_Joukkue, Harjoitus = Harjoitus_Joukkue,
        Harjoitus_Pelaaja,
        // The game with a third goalie.
        PSG, mestaruuspeli = PSG, SM_Liiga_kolmas_VM = PSG, VOSAL = PSG,
        SM,
        MM,
        JH,
        PJ,
        Jalkipeli,
        Kuuntelupyynto,
        Simuloidutoinomaa
    }

    public enum Pelintila
    {
        Aloitus, AlkuLaukaus = Aloitus, Alkuinfo = Aloitus, Alkutila = Aloitus,
        Eteneminen, PelinKulku = Eteneminen, Pelitilanne = Eteneminen, NormaaliPeli = Eteneminen, Kenttakiekko = Eteneminen,
        Loukkaantuminen, Tulos = Loukkaantuminen,
        Nvetorangari, Rank_loppu = Nvetorangari,
        Maskurivetorangari, Rank_puoliajan_alku = Maskurivetorangari,
        Nvaara,
        Vaara,
        Stakki,
        Maskurointi,
        Siivous,
        Maalivahtihyokkays,
        Maskurivaara,
        Siirrettypena,
        Erikoispenalty,
        Jaahalli,
        Päättynyt,
        Tilastonakyma,
        Harjoitusottelu,
        Mestaruusottelu,
        Odotellaan,
        Lahto,
        Uusi_kenttakiekko,
        Rankkari,
        Uusi_rankkari,
        Jatkoaika_alku,
        Selkeesti_ohi,
        Ohi_yli
    }

    /// <summary>
    /// The order is that of the tactic menus, whose index is cast to this type.
    /// </summary>
    public enum Taktiikka
    {
        Glove, Puolustava = Glove,
        Stick, Normaali = Stick, Vapas = Stick,
        Board, Hyokkaava = Board, KB = Board,
        Neutral, TB = Neutral
    }

    public enum Rebound
    {
        ei,
        vaaraTeoria,
        YehVaara
    }

    public enum Pelitapahtuma
    {
        Eiv,
        Maali,
        Vaara,
        NormaalinVaara,
        YsovaaraTeoria,
        Siivous,
        KiekkoMenettely,
        Maalivahtihyokkays,
        AloitusTeoria,
        SiiirettyPenaTeoria,
        VastustajasaaVetoTeoria,
        EiMitään = Eiv,
        Pysähtynyt = AloitusTeoria,
        Rikkinäinen = KiekkoMenettely,
        Karkaava = Maalivahtihyokkays,
        Vajariosuma = Vaara,
        Torjunta = Siivous,
        Laukaus = NormaalinVaara
    }

    public enum Maalivahtikooditulos
    {
        Maali,
        Siivous,
        Veto,
        NormaaliKiekkomenettely,
        NormaaliKiekkomenettelyMaalista,
        NormaalinVaara,
        TorjuntaJaAloitus
    }

    /// <summary>
    /// Pelialla: every step waits for the button. Pausella: steps run by themselves until paused.
    /// </summary>
    public enum PausenTila
    {
        Pelialla,
        Pausella, Alkanut = Pausella, Normaaliaika = Pausella, OnEnsinSeuraavaNappiPain = Pausella, Paussitila = Pausella
    }

    public enum Loukkaantunut
    {
        EiLoukkaantunut, Terve = EiLoukkaantunut, Ei = EiLoukkaantunut, Ei_vaurioitunut = EiLoukkaantunut, Eiantoa = EiLoukkaantunut,
        Erä, Keskivaikea_loukkaantuminen = Erä,
        Peli, Vakava_loukkaantuminen = Peli
    }

    /// <summary>
    /// Sudden: one short period that ends at the first goal. Tavallinen: full periods until a goal.
    /// </summary>
    public enum JatkoAikaTyyppi
    {
        Ei,
        Sudden, Time = Sudden,
        Tavallinen, PallonMenetys = Tavallinen
    }

    /// <summary>
    /// The order is that of the game type menu in the statistics window.
    /// </summary>
    public enum Pelimuoto
    {
        RUNKOSARJA,
        PLAYOFF,
        CUP,
        SuperCUP,
        ALLSTAR
    }

    public enum LoukkaantumisTarkistusTila
    {
        Aloitus,
        muutJatkaa,
        itsellieKiekkoJatkaa
    }

    public enum Loukkaantumistulos
    {
        Toipuu,
        Erä,
        YlinErä,
        PeliJaErä,
        Peli,
        Ei
    }

    public enum Siivous
    {
        Vaara,
        Kiekkomenettely,
        Aloitus
    }
}
