/*
 * Holds team data and the AHF name registers. Joukkue keeps names, owner and conference as strings
 * and compares teams by short name. Its accessors turn the six home and six away html colour
 * strings into Color values at each call. AHFpelaaja and AHFmokke get all their fields from the
 * abstract AHFrekisteri.
 */
using System;
using System.Collections;
using System.Drawing;

namespace Yleisfunktiot
{
    [Serializable]
    public class Joukkue : IComparable
    {
        public int Numero;
        public string KaupunginNimi = "";
        public string Nimi = "";
        public string Lyhytnimi = "";
        public string Kutsumanimi = "";
        public string Kotipaikka = "";
        public string Konferenssi = "";
        public string Omistaja = "";
        // Html colours: main, help 1, help 2, main text, help text 1, help text 2.
        public string[] KotiVarit = new string[6];
        /// <summary>
        /// These are the same six slots in the same order for away games. Entries start null until
        /// they are filled.
        /// </summary>
        public string[] VierasVarit = new string[6];

        /// <summary>
        /// A public parameterless constructor is what XmlSerializer needs to create a type; the
        /// fields then keep their initial values.
        /// </summary>
        public Joukkue()
        {
        }

        public Joukkue(int Numero, string Kaupunki, string Nimi, string Lyhytnimi, string Kutsumanimi, string Kotipaikka, string Konferenssi, string Omistaja)
        {
            this.Numero = Numero;
            KaupunginNimi = Kaupunki;
            this.Nimi = Nimi;
            this.Lyhytnimi = Lyhytnimi;
            this.Kutsumanimi = Kutsumanimi;
            this.Kotipaikka = Kotipaikka;
            this.Konferenssi = Konferenssi;
            this.Omistaja = Omistaja;
        }

        public int Jarjestysluku() { return Numero; }

        /// <summary>
        /// Orders teams by Lyhytnimi with culture-aware string.Compare, so sorting a list of teams
        /// goes by short name. obj must be a Joukkue, or the cast throws.
        /// </summary>
        public int CompareTo(object obj) { return string.Compare(Lyhytnimi, ((Joukkue)obj).Lyhytnimi); }
        public string Kaupunki() { return KaupunginNimi; }
        public string JoukkueenNimi() { return Nimi; }
        public string KutsumaNimi() { return Kutsumanimi; }
        public string Owner() { return Omistaja; }
        public string LyhytNimi() { return Lyhytnimi; }
        public string Division() { return Konferenssi; }
        /// <summary>
        /// Each call parses the string again, so the entry must be in a form
        /// ColorTranslator.FromHtml accepts, such as "#rrggbb" or a colour name.
        /// </summary>
        public Color KotiPerusVari() { return ColorTranslator.FromHtml(KotiVarit[0]); }
        public Color KotiApuVari1() { return ColorTranslator.FromHtml(KotiVarit[1]); }
        public Color KotiApuVari2() { return ColorTranslator.FromHtml(KotiVarit[2]); }
        public Color KotiPerusVariTeksti() { return ColorTranslator.FromHtml(KotiVarit[3]); }
        public Color KotiApuVariTeksti1() { return ColorTranslator.FromHtml(KotiVarit[4]); }
        public Color KotiApuVariTeksti2() { return ColorTranslator.FromHtml(KotiVarit[5]); }
        public Color VierasPerusVari() { return ColorTranslator.FromHtml(VierasVarit[0]); }
        public Color VierasApuVari1() { return ColorTranslator.FromHtml(VierasVarit[1]); }
        public Color VierasApuVari2() { return ColorTranslator.FromHtml(VierasVarit[2]); }
        public Color VierasPerusVariTeksti() { return ColorTranslator.FromHtml(VierasVarit[3]); }
        public Color VierasApuVariTeksti1() { return ColorTranslator.FromHtml(VierasVarit[4]); }
        public Color VierasApuVariTeksti2() { return ColorTranslator.FromHtml(VierasVarit[5]); }

        public override string ToString()
        {
            return KaupunginNimi + " " + Nimi;
        }
    }

    [Serializable]
    public abstract class AHFrekisteri
    {
        public string ID = "";
        public int NHLID;
        public string FirstName = "";
        public string LastName = "";
        /// <summary>
        /// The alternative name lists start null and stay null until they are assigned.
        /// </summary>
        public ArrayList FirstNamesAlternative;
        public ArrayList LastNamesAlternative;
        /// <summary>
        /// Here Omistaja is a Joukkue, unlike Joukkue.Omistaja, which is a string.
        /// </summary>
        public Joukkue Omistaja;
    }

    [Serializable]
    public class AHFpelaaja : AHFrekisteri
    {
    }

    [Serializable]
    public class AHFmokke : AHFrekisteri
    {
    }
}
