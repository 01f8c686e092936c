/*
 * Converts team lineups between their live form, which holds Player and Goalie objects, and a
 * saved form, which holds only name strings. KokoonpanotToTallennuskokoonpanot writes each player
 * as his Name(), and writes a missing or empty player as "". TallennuskokoonpanotToKokoonpanot
 * turns names back into objects by matching Name() against the lists it is given. TsekkaaKoksu
 * repairs a saved lineup in place. Loading reads nested lines without null checks, so a saved
 * lineup that may lack parts must pass through TsekkaaKoksu first.
 */
using System;
using System.Collections;

namespace Yleisfunktiot
{
    public static partial class Tiedostofunktiot
    {
        public static Tallennuskokoonpanot KokoonpanotToTallennuskokoonpanot(Kokoonpanot k)
        {
            Tallennuskokoonpanot t = new Tallennuskokoonpanot();
            // A player with an empty FirstName is kept here as "" so the list keeps its length. On
            // load that "" matches nothing and is dropped, so the list can come back shorter.
            foreach (Player p in k.Pelaajat) t.Pelaajat.Add(Nimi(p));
            t.AloittavaMaalivahti = Nimi(k.AloittavaMaalivahti);
            t.VaraMaalivahti = Nimi(k.VaraMaalivahti);
            t.KolmasMaalivahti = Nimi(k.KolmasMaalivahti);
            t.KuudesPelaaja1 = Nimi(k.KuudesPelaaja1);
            t.KuudesPelaaja2 = Nimi(k.KuudesPelaaja2);
            t.KuudesPelaaja3 = Nimi(k.KuudesPelaaja3);
            // The seven situations are saved alike; each is saved as five lines, and the risk
            // flags are copied unchanged.
            t.Tasa5 = Tallenna(k.Tasa5); t.Tasa4 = Tallenna(k.Tasa4); t.Tasa3 = Tallenna(k.Tasa3);
            t.Ylivoima5 = Tallenna(k.Ylivoima5); t.Ylivoima4 = Tallenna(k.Ylivoima4);
            t.Alivoima4 = Tallenna(k.Alivoima4); t.Alivoima3 = Tallenna(k.Alivoima3);
            return t;
        }

        /// <summary>
        /// Names are looked up in Pelaajat and Maalivahdit; a name not found gives an empty Player
        /// or Goalie, and only the players found go to Kokoonpanot.Pelaajat.
        /// </summary>
        public static Kokoonpanot TallennuskokoonpanotToKokoonpanot(Tallennuskokoonpanot t, ArrayList Pelaajat, ArrayList Maalivahdit)
        {
            Kokoonpanot k = new Kokoonpanot();
            foreach (string n in t.Pelaajat)
            {
                Player p = Etsi(n, Pelaajat);
                // Filtering on FirstName relies on the fresh Player that Etsi returns when no name
                // matches.
                if (p.FirstName != "") k.Pelaajat.Add(p);
            }
            k.AloittavaMaalivahti = EtsiMaalivahti(t.AloittavaMaalivahti, Maalivahdit);
            k.VaraMaalivahti = EtsiMaalivahti(t.VaraMaalivahti, Maalivahdit);
            k.KolmasMaalivahti = EtsiMaalivahti(t.KolmasMaalivahti, Maalivahdit);
            k.KuudesPelaaja1 = Etsi(t.KuudesPelaaja1, Pelaajat);
            k.KuudesPelaaja2 = Etsi(t.KuudesPelaaja2, Pelaajat);
            k.KuudesPelaaja3 = Etsi(t.KuudesPelaaja3, Pelaajat);
            // Lataa reads t.Tasa5 and each of its Kentta fields directly, so a null part here
            // throws unless TsekkaaKoksu has already filled it.
            k.Tasa5 = Lataa(t.Tasa5, Pelaajat); k.Tasa4 = Lataa(t.Tasa4, Pelaajat); k.Tasa3 = Lataa(t.Tasa3, Pelaajat);
            k.Ylivoima5 = Lataa(t.Ylivoima5, Pelaajat); k.Ylivoima4 = Lataa(t.Ylivoima4, Pelaajat);
            k.Alivoima4 = Lataa(t.Alivoima4, Pelaajat); k.Alivoima3 = Lataa(t.Alivoima3, Pelaajat);
            return k;
        }

        /// <summary>
        /// Fits the lineup to its own player list, in place: missing parts are created, and a
        /// sixth attacker or line player who is not in Pelaajat is emptied to "".
        /// </summary>
        public static Tallennuskokoonpanot TsekkaaKoksu(Tallennuskokoonpanot t)
        {
            // A null list is replaced first so that Mukana can call Contains on it.
            if (t.Pelaajat == null) t.Pelaajat = new ArrayList();
            ArrayList p = t.Pelaajat;
            // Goalie names are only made non-null; they are not checked against p.
            t.AloittavaMaalivahti = t.AloittavaMaalivahti ?? "";
            t.VaraMaalivahti = t.VaraMaalivahti ?? "";
            t.KolmasMaalivahti = t.KolmasMaalivahti ?? "";
            // For example, if KuudesPelaaja1 is "X" and no entry of t.Pelaajat equals "X", it
            // becomes "". Contains uses string Equals, so the match is exact and case-sensitive.
            t.KuudesPelaaja1 = Mukana(t.KuudesPelaaja1, p);
            t.KuudesPelaaja2 = Mukana(t.KuudesPelaaja2, p);
            t.KuudesPelaaja3 = Mukana(t.KuudesPelaaja3, p);
            t.Tasa5 = Tsekkaa(t.Tasa5, p); t.Tasa4 = Tsekkaa(t.Tasa4, p); t.Tasa3 = Tsekkaa(t.Tasa3, p);
            t.Ylivoima5 = Tsekkaa(t.Ylivoima5, p); t.Ylivoima4 = Tsekkaa(t.Ylivoima4, p);
            t.Alivoima4 = Tsekkaa(t.Alivoima4, p); t.Alivoima3 = Tsekkaa(t.Alivoima3, p);
            return t;
        }

        private static string Nimi(Player p)
        {
            // A placeholder player with an empty FirstName is saved as "", the same as null, and
            // not as whatever Name() returns for it.
            return p == null || p.FirstName == "" ? "" : p.Name();
        }

        private static string Nimi(Goalie g)
        {
            return g == null || g.FirstName == "" ? "" : g.Name();
        }

        private static Player Etsi(string Nimi, ArrayList Pelaajat)
        {
            // The empty-name test keeps "" from matching anyone. The first match wins, so players
            // who share a Name() all load as the earliest one. A fresh Player is returned rather
            // than null, so callers need no null check.
            foreach (Player p in Pelaajat) if (Nimi != "" && p.Name() == Nimi) return p;
            return new Player();
        }

        private static Goalie EtsiMaalivahti(string Nimi, ArrayList Maalivahdit)
        {
            foreach (Goalie g in Maalivahdit) if (Nimi != "" && g.Name() == Nimi) return g;
            return new Goalie();
        }

        private static string Mukana(string Nimi, ArrayList Pelaajat)
        {
            // Null becomes "". Any other name survives only if an equal string is in Pelaajat.
            return Nimi != null && Pelaajat.Contains(Nimi) ? Nimi : "";
        }

        private static Tallennusketjut Tallenna(Ketjut k)
        {
            return new Tallennusketjut { Kentta1 = Tallenna(k.Kentta1), Kentta2 = Tallenna(k.Kentta2), Kentta3 = Tallenna(k.Kentta3), Kentta4 = Tallenna(k.Kentta4), Kentta5 = Tallenna(k.Kentta5) };
        }

        private static Tallennuskentallinen Tallenna(Kentallinen k)
        {
            return new Tallennuskentallinen
            {
                LW = Nimi(k.LW), C = Nimi(k.C), RW = Nimi(k.RW), LD = Nimi(k.LD), RD = Nimi(k.RD),
                LWvaara = k.LWvaara, Cvaara = k.Cvaara, RWvaara = k.RWvaara, LDvaara = k.LDvaara, RDvaara = k.RDvaara
            };
        }

        private static Ketjut Lataa(Tallennusketjut k, ArrayList p)
        {
            return new Ketjut { Kentta1 = Lataa(k.Kentta1, p), Kentta2 = Lataa(k.Kentta2, p), Kentta3 = Lataa(k.Kentta3, p), Kentta4 = Lataa(k.Kentta4, p), Kentta5 = Lataa(k.Kentta5, p) };
        }

        private static Kentallinen Lataa(Tallennuskentallinen k, ArrayList p)
        {
            return new Kentallinen
            {
                LW = Etsi(k.LW, p), C = Etsi(k.C, p), RW = Etsi(k.RW, p), LD = Etsi(k.LD, p), RD = Etsi(k.RD, p),
                LWvaara = k.LWvaara, Cvaara = k.Cvaara, RWvaara = k.RWvaara, LDvaara = k.LDvaara, RDvaara = k.RDvaara
            };
        }

        private static Tallennusketjut Tsekkaa(Tallennusketjut k, ArrayList p)
        {
            // A missing set of lines or a missing line is created empty, so Lataa can later read
            // every field.
            k = k ?? new Tallennusketjut();
            k.Kentta1 = Tsekkaa(k.Kentta1, p); k.Kentta2 = Tsekkaa(k.Kentta2, p); k.Kentta3 = Tsekkaa(k.Kentta3, p);
            k.Kentta4 = Tsekkaa(k.Kentta4, p); k.Kentta5 = Tsekkaa(k.Kentta5, p);
            return k;
        }

        private static Tallennuskentallinen Tsekkaa(Tallennuskentallinen k, ArrayList p)
        {
            k = k ?? new Tallennuskentallinen();
            k.LW = Mukana(k.LW, p); k.C = Mukana(k.C, p); k.RW = Mukana(k.RW, p); k.LD = Mukana(k.LD, p); k.RD = Mukana(k.RD, p);
            return k;
        }
    }
}
