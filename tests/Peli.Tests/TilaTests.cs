/*
 * Checks that line-ups and saved games survive storage. Line-ups go through the name-based
 * Tallennuskokoonpanot and XML and are rebuilt against player lists. A whole TallennusTiedosto
 * goes through a binary round trip. The last test pins which enum names share one value, which the
 * save round trip also relies on.
 */
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Xunit;
using Yleisfunktiot;

namespace Peli.Tests
{
    public class TilaTests
    {
        private static Player P(string Etu, string Suku) { return new Player { FirstName = Etu, LastName = Suku }; }
        private static Goalie G(string Etu, string Suku) { return new Goalie { FirstName = Etu, LastName = Suku }; }

        /// <summary>
        /// Serialize leaves the stream at its end, so it is rewound to 0 before reading.
        /// BinaryFormatter keeps shared references within one graph, so an object referred to twice
        /// comes back as one instance.
        /// </summary>
        private static T Kopio<T>(T Olio)
        {
            BinaryFormatter f = new BinaryFormatter();
            MemoryStream m = new MemoryStream();
            f.Serialize(m, Olio);
            m.Position = 0;
            return (T)f.Deserialize(m);
        }

        [Fact]
        public void KokoonpanoSailyyTallennusmuodonJaXmlnKautta()
        {
            Player a = P("Aku", "Ankka"), b = P("Iines", "Ankka"), c = P("Roope", "Ankka");
            Goalie g1 = G("Pelle", "Peloton"), g2 = G("Hannu", "Hanhi");
            Kokoonpanot k = new Kokoonpanot { AloittavaMaalivahti = g1, VaraMaalivahti = g2, KuudesPelaaja2 = c };
            k.Pelaajat.AddRange(new[] { a, b, c });
            k.Tasa5.Kentta1.LW = a;
            k.Tasa5.Kentta1.LWvaara = true;
            k.Alivoima3.Kentta5.RD = b;

            XmlSerializer x = new XmlSerializer(typeof(Tallennuskokoonpanot));
            StringWriter w = new StringWriter();
            x.Serialize(w, Tiedostofunktiot.KokoonpanotToTallennuskokoonpanot(k));
            Tallennuskokoonpanot t = (Tallennuskokoonpanot)x.Deserialize(new StringReader(w.ToString()));
            // The lookup lists are passed in reverse order. The assertions show that the rebuilt
            // Pelaajat follows the saved order and that each slot resolves to the very same
            // instance.
            Kokoonpanot k2 = Tiedostofunktiot.TallennuskokoonpanotToKokoonpanot(t, new ArrayList { c, b, a }, new ArrayList { g2, g1 });

            Assert.Equal(new object[] { a, b, c }, k2.Pelaajat.ToArray());
            Assert.Same(g1, k2.AloittavaMaalivahti);
            Assert.Same(g2, k2.VaraMaalivahti);
            Assert.Same(c, k2.KuudesPelaaja2);
            Assert.Same(a, k2.Tasa5.Kentta1.LW);
            Assert.True(k2.Tasa5.Kentta1.LWvaara);
            Assert.False(k2.Tasa5.Kentta1.Cvaara);
            Assert.Same(b, k2.Alivoima3.Kentta5.RD);
            // Slots never filled come back as an empty player whose FirstName is "", not as null.
            Assert.Equal("", k2.KuudesPelaaja1.FirstName);
            Assert.Equal("", k2.KolmasMaalivahti.FirstName);
        }

        [Fact]
        public void TuntematonNimiJaaPoisKokoonpanosta()
        {
            // "Ei Ketaan" matches nobody in the lists given, so it must drop out of Pelaajat and
            // leave its slots as empty players.
            Tallennuskokoonpanot t = new Tallennuskokoonpanot { AloittavaMaalivahti = "Ei Ketaan" };
            t.Pelaajat.Add("Aku Ankka");
            t.Pelaajat.Add("Ei Ketaan");
            t.Tasa5.Kentta2.C = "Ei Ketaan";
            Player a = P("Aku", "Ankka");

            Kokoonpanot k = Tiedostofunktiot.TallennuskokoonpanotToKokoonpanot(t, new ArrayList { a }, new ArrayList());

            Assert.Equal(new object[] { a }, k.Pelaajat.ToArray());
            Assert.Equal("", k.Tasa5.Kentta2.C.FirstName);
            Assert.Equal("", k.AloittavaMaalivahti.FirstName);
        }

        [Fact]
        public void TsekkaaKoksuTyhjentaaPuuttuvatJaTaydentaaRakenteen()
        {
            // KuudesPelaaja2 and the LD slot name a player missing from Pelaajat, while Tasa4 and
            // one Ylivoima5 line are null.
            Tallennuskokoonpanot t = new Tallennuskokoonpanot { KuudesPelaaja1 = "Aku Ankka", KuudesPelaaja2 = "Roope Ankka", Tasa4 = null };
            t.Pelaajat.Add("Aku Ankka");
            t.Tasa5.Kentta3.LD = "Roope Ankka";
            t.Tasa5.Kentta3.RD = "Aku Ankka";
            t.Ylivoima5.Kentta1 = null;

            // TsekkaaKoksu edits in place and returns its argument. Names not in Pelaajat become
            // "", known names stay, and null parts are rebuilt with empty slots.
            Tallennuskokoonpanot r = Tiedostofunktiot.TsekkaaKoksu(t);

            Assert.Same(t, r);
            Assert.Equal("Aku Ankka", t.KuudesPelaaja1);
            Assert.Equal("", t.KuudesPelaaja2);
            Assert.Equal("", t.Tasa5.Kentta3.LD);
            Assert.Equal("Aku Ankka", t.Tasa5.Kentta3.RD);
            Assert.Equal("", t.Tasa4.Kentta5.LW);
            Assert.Equal("", t.Ylivoima5.Kentta1.C);
        }

        [Fact]
        public void TallennettuPeliLatautuuJaKokoonpanoPalautuu()
        {
            TallennusTiedosto T = new TallennusTiedosto();
            Player a = P("Aku", "Ankka"), b = P("Iines", "Ankka");
            Goalie g = G("Pelle", "Peloton");
            T.PelaajatH.Add(a);
            T.PelaajatH.Add(b);
            T.MaalivahditH.Add(g);
            T.GH = g;
            T.LWH = a;
            T.Kiekollinen = a;
            // LAITA is stored here and LW is expected back, so the two names share a value; the
            // same holds for Runko and runkosarja below.
            T.KiekollisenPaikka = Paikka.LAITA;
            T.PenaBoxItemsH.Add(b);
            T.PenaAjatItemsH.Add("2:00");
            T.MaalitH = 2;
            T.Era = 2;
            T.Eraruudut = 25;
            // 25 steps at 24 seconds each put 10:00 on the clock.
            T.Kellonaika = new Aika(T.Eraruudut, false);
            T.Noppakoodi = new[] { 3, 7, 2 };
            T.Pelintyyppi = Pelityyppi.Runko;
            Kokoonpanot k = new Kokoonpanot { AloittavaMaalivahti = g };
            k.Pelaajat.AddRange(new[] { a, b });
            k.Tasa5.Kentta1.LW = a;
            T.KokoonpanotH = Tiedostofunktiot.KokoonpanotToTallennuskokoonpanot(k);

            // The copy must keep one instance per player: the same object sits in the roster, in
            // the LW slot, as puck carrier and in the penalty box.
            TallennusTiedosto L = Kopio(T);
            Kokoonpanot k2 = Tiedostofunktiot.TallennuskokoonpanotToKokoonpanot(L.KokoonpanotH, L.PelaajatH, L.MaalivahditH);

            Assert.Same(L.PelaajatH[0], L.LWH);
            Assert.Same(L.LWH, L.Kiekollinen);
            Assert.Same(L.PelaajatH[1], L.PenaBoxItemsH[0]);
            Assert.Same(L.MaalivahditH[0], L.GH);
            Assert.Same(L.LWH, k2.Tasa5.Kentta1.LW);
            Assert.Same(L.GH, k2.AloittavaMaalivahti);
            Assert.Equal(Paikka.LW, L.KiekollisenPaikka);
            Assert.Equal(T.Kellonaika.Teksti(), L.Kellonaika.Teksti());
            Assert.Equal(new[] { 3, 7, 2 }, L.Noppakoodi);
            Assert.Equal(Pelityyppi.runkosarja, L.Pelintyyppi);
        }

        [Fact]
        public void SamanAsianNimetOvatYksiArvo()
        {
            // Each pair names one underlying value, while C and RW, and Minat and KaksiMinat, stay
            // distinct.
            Assert.Equal(Paikka.LW, Paikka.Ring_Left_Wing);
            Assert.Equal(Paikka.RD, Paikka.Dhyokkaa);
            Assert.Equal(Paikka.Sixth, Paikka.MAALI);
            Assert.Equal(Paikka.Stakki, Paikka.Ei_Penaa);
            Assert.NotEqual(Paikka.C, Paikka.RW);
            // Puolustava is 0 and Normaali is 1, and Terve is the default Loukkaantunut value.
            Assert.Equal(Taktiikka.Normaali, (Taktiikka)1);
            Assert.Equal(Taktiikka.Puolustava, (Taktiikka)0);
            Assert.Equal(Pelimuoto.PLAYOFF, (Pelimuoto)1);
            Assert.Equal(Pelityyppi.Playoff, Pelityyppi.playoffs);
            Assert.Equal(Penaluokka.EiPenaa, Penaluokka.EiRankkaria);
            Assert.Equal(Penaluokka.Minat, Penaluokka.Minor);
            Assert.Equal(Penaluokka.KaksiMinat, Penaluokka.KaksiPlus2);
            Assert.NotEqual(Penaluokka.Minat, Penaluokka.KaksiMinat);
            Assert.Equal(PenanTila.Normaali, PenanTila.Joutuu);
            Assert.Equal(PausenTila.Pausella, PausenTila.Normaaliaika);
            Assert.Equal(JatkoAikaTyyppi.Sudden, JatkoAikaTyyppi.Time);
            Assert.Equal(Loukkaantunut.Terve, default(Loukkaantunut));
        }
    }
}
