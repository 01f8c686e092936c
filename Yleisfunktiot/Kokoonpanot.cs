using System;
using System.Collections;

namespace Yleisfunktiot
{
    /// <summary>
    /// A team's lineup for a match: the dressed players, the goalies, the sixth attackers and the
    /// five lines of every manpower situation.
    /// </summary>
    [Serializable]
    public class Kokoonpanot
    {
        public ArrayList Pelaajat = new ArrayList();
        public Goalie AloittavaMaalivahti = new Goalie();
        public Goalie VaraMaalivahti = new Goalie();
        public Goalie KolmasMaalivahti = new Goalie();
        public Player KuudesPelaaja1 = new Player();
        public Player KuudesPelaaja2 = new Player();
        public Player KuudesPelaaja3 = new Player();
        public Ketjut Tasa5 = new Ketjut(), Tasa4 = new Ketjut(), Tasa3 = new Ketjut();
        public Ketjut Ylivoima5 = new Ketjut(), Ylivoima4 = new Ketjut();
        public Ketjut Alivoima4 = new Ketjut(), Alivoima3 = new Ketjut();
    }

    [Serializable]
    public class Ketjut
    {
        public Kentallinen Kentta1 = new Kentallinen(), Kentta2 = new Kentallinen(), Kentta3 = new Kentallinen();
        public Kentallinen Kentta4 = new Kentallinen(), Kentta5 = new Kentallinen();
    }

    /// <summary>
    /// One line. A vaara flag lets that player take the line's dangerous chances.
    /// </summary>
    [Serializable]
    public class Kentallinen
    {
        public Player LW = new Player(), C = new Player(), RW = new Player(), LD = new Player(), RD = new Player();
        public bool LWvaara, Cvaara, RWvaara, LDvaara, RDvaara;
    }

    /// <summary>
    /// The saved form of Kokoonpanot: players and goalies by Name(), "" for an empty slot.
    /// </summary>
    [Serializable]
    public class Tallennuskokoonpanot
    {
        public ArrayList Pelaajat = new ArrayList();
        public string AloittavaMaalivahti = "";
        public string VaraMaalivahti = "";
        public string KolmasMaalivahti = "";
        public string KuudesPelaaja1 = "";
        public string KuudesPelaaja2 = "";
        public string KuudesPelaaja3 = "";
        public Tallennusketjut Tasa5 = new Tallennusketjut(), Tasa4 = new Tallennusketjut(), Tasa3 = new Tallennusketjut();
        public Tallennusketjut Ylivoima5 = new Tallennusketjut(), Ylivoima4 = new Tallennusketjut();
        public Tallennusketjut Alivoima4 = new Tallennusketjut(), Alivoima3 = new Tallennusketjut();
        public int Kierros;
        public int OsaOttelu;
        public Pelityyppi Pelityyppi;
        public Joukkue Vastustaja;
    }

    [Serializable]
    public class Tallennusketjut
    {
        public Tallennuskentallinen Kentta1 = new Tallennuskentallinen(), Kentta2 = new Tallennuskentallinen(), Kentta3 = new Tallennuskentallinen();
        public Tallennuskentallinen Kentta4 = new Tallennuskentallinen(), Kentta5 = new Tallennuskentallinen();
    }

    [Serializable]
    public class Tallennuskentallinen
    {
        public string LW = "", C = "", RW = "", LD = "", RD = "";
        public bool LWvaara, Cvaara, RWvaara, LDvaara, RDvaara;
    }
}
