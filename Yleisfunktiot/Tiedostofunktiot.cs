/*
 * Loads the league's data from XML files kept in the folder of this assembly, returning untyped
 * ArrayLists or single deserialized objects. Each list reader goes through LueLista, which caches
 * one XmlSerializer per element type in Sarjoittimet and passes it to LueXml, which opens the file
 * and deserializes it. Both team lists read the same Joukkueet.xml and split it on Jarjestysluku.
 * Two string helpers format colours and strip accents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Yleisfunktiot
{
    /// <summary>
    /// Reads the league beside the program (the folder of this assembly).
    /// </summary>
    public static partial class Tiedostofunktiot
    {
        /// <summary>
        /// The league's teams in Jarjestysluku order (0, 1, ...); Joukkueet.xml also holds the
        /// all-star teams, numbered above 90.
        /// </summary>
        public static ArrayList Joukkueet()
        {
            return JoukkueetJoissa(false);
        }

        public static ArrayList AllStarsJoukkueet()
        {
            return JoukkueetJoissa(true);
        }

        private static ArrayList JoukkueetJoissa(bool allStar)
        {
            ArrayList tulos = new ArrayList();
            foreach (Joukkue j in LueLista("Joukkueet.xml", typeof(Joukkue)))
            {
                // The comparison binds before ==, so this reads (Jarjestysluku > 90) == allStar:
                // 91 lands only in the all-star list, while 90 still counts as a regular team.
                if (j.Jarjestysluku() > 90 == allStar)
                {
                    tulos.Add(j);
                }
            }
            return tulos;
        }

        /// <summary>
        /// The teams and, last, "---": the players no team owns.
        /// </summary>
        public static ArrayList JoukkueetJaEIJ()
        {
            ArrayList tulos = Joukkueet();
            // The no-team entry gets tulos.Count as its first argument, so after 30 teams it
            // receives 30, one past the last index.
            tulos.Add(new Joukkue(tulos.Count, "Ei", "joukkuetta", "---", "Ei joukkuetta", "", "", "---"));
            return tulos;
        }

        /// <summary>
        /// The all-star team of the team's conference.
        /// </summary>
        public static Joukkue JoukkuettaVastaavaAllStarJoukkue(Joukkue joukkue)
        {
            // Each call rereads Joukkueet.xml. The first all-star team with a matching Konferenssi
            // wins, and null is returned when none matches.
            foreach (Joukkue j in AllStarsJoukkueet())
            {
                if (j.Konferenssi == joukkue.Konferenssi)
                {
                    return j;
                }
            }
            return null;
        }

        public static ArrayList Pelaajat()
        {
            return LueLista("Pelaajat.xml", typeof(Player));
        }

        public static ArrayList Maalivahdit()
        {
            return LueLista("Maalivahdit.xml", typeof(Goalie));
        }

        public static ArrayList AHFPelaajat()
        {
            return LueLista("AHFPelaajat.xml", typeof(AHFpelaaja));
        }

        public static ArrayList AHFMoket()
        {
            return LueLista("AHFMoket.xml", typeof(AHFmokke));
        }

        public static ArrayList NHLstatistics()
        {
            return LueLista("NHLstats.xml", typeof(NHLTilasto));
        }

        public static ArrayList NHLstatisticsG()
        {
            return LueLista("NHLstatsG.xml", typeof(NHLTilastoG));
        }

        public static LiiganKaupat Kaupat()
        {
            return (LiiganKaupat)LueXml("Kaupat.xml", new XmlSerializer(typeof(LiiganKaupat)));
        }

        public static LiiganVaraukset Varaukset()
        {
            return (LiiganVaraukset)LueXml("Varaukset.xml", new XmlSerializer(typeof(LiiganVaraukset)));
        }

        /// <summary>
        /// "#RRGGBB" for HTML.
        /// </summary>
        public static string HexConverter(Color c)
        {
            // X2 gives two uppercase hex digits per channel, so R=255, G=8, B=0 gives "#FF0800".
            // Alpha is dropped.
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        /// <summary>
        /// Drops accents, so "Pääkkönen" gives "Paakkonen".
        /// </summary>
        public static string RemoveDiacritics(string teksti)
        {
            StringBuilder sb = new StringBuilder();
            // FormD splits a letter such as ä into a and a combining mark. The marks are skipped
            // here, and FormC recomposes whatever remains.
            foreach (char c in teksti.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// One serializer per type: each new one with extra types builds an assembly, and some
        /// windows read a file once per player.
        /// </summary>
        private static readonly Dictionary<Type, XmlSerializer> Sarjoittimet = new Dictionary<Type, XmlSerializer>();

        private static ArrayList LueLista(string nimi, Type alkio)
        {
            // Keyed on the element type, so two files holding the same type share one serializer.
            if (!Sarjoittimet.ContainsKey(alkio))
            {
                Sarjoittimet[alkio] = new XmlSerializer(typeof(ArrayList), new Type[] { alkio });
            }
            return (ArrayList)LueXml(nimi, Sarjoittimet[alkio]);
        }

        private static object LueXml(string nimi, XmlSerializer xs)
        {
            // The path is built from the assembly's folder, not the working directory. A missing
            // file throws, and the using block closes the reader even when Deserialize throws.
            using (StreamReader sr = new StreamReader(Path.Combine(Path.GetDirectoryName(typeof(Tiedostofunktiot).Assembly.Location), nimi)))
            {
                return xs.Deserialize(sr);
            }
        }
    }
}
