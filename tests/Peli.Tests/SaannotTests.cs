/*
 * Exercises the dice rules one outcome at a time: each test builds a rule object from a fixed
 * three-dice code and asserts the event, place, injury or penalty it reports. Cards hold one
 * repeated cell, so whichever cell a code selects reads the same. The assertions therefore isolate
 * the other inputs: skater counts, blocks, rebounds, flags or an empty net.
 */
using System.Linq;
using Xunit;
using Yleisfunktiot;

namespace Peli.Tests
{
    public class SaannotTests
    {
        // A card whose every cell is the given code.
        private static string[] Kortti(string Solu)
        {
            // Each row is six copies of the cell plus a space, so a three-character cell gives the
            // 11 rows of 24 characters that the card-format test requires.
            return Enumerable.Repeat(string.Concat(Enumerable.Repeat(Solu + " ", 6)), 11).ToArray();
        }

        /// <summary>
        /// Every skater case starts at lwh with dice 3 and 7; only the red die and the named
        /// optional inputs vary.
        /// </summary>
        private static KiekkoPelaajalla Kiekko(string Solu, int Punainen, int FCsumma = 0, int D = 0, int Isumma = 0, bool KuudesVast = false)
        {
            Player P = new Player { Kortti = Kortti(Solu) };
            return new KiekkoPelaajalla(Paikka.lwh, new[] { 3, 7, Punainen }, P, Taktiikka.Normaali, Taktiikka.Normaali, FCsumma, new[] { 0, 0, D, 0, 0, 0 }, Isumma, true, false, false, 0, 5, 5, false, KuudesVast, 0);
        }

        /// <summary>
        /// The player's code strings and pass matrix never change between shots, so only skater
        /// counts, dice and flags move the outcome.
        /// </summary>
        private static Veto Laukaus(int Plkm1, int Plkm2, int[] Koodi, bool Delayed = false, bool VastustajanKuudes = false, int Blokit = 0, bool NVeto = false)
        {
            Player P = new Player { Nkoodi = "2-7", Pkoodi = "5-7", Skoodi = "1-2", Dkoodi = "3-7", PassMat = new[] { 2, 1, 1, 1, 1, 1, 1, 1 } };
            return new Veto(Paikka.lh, P, Plkm1, Plkm2, Koodi, NVeto, Blokit, false, VastustajanKuudes, Delayed, Taktiikka.Normaali, Taktiikka.Normaali);
        }

        [Fact]
        public void KiekkoPelaajalla_PassiKortistaJaKarvausVieKiekon()
        {
            KiekkoPelaajalla Syotto = Kiekko("SC-", 3);
            Assert.Equal(Pelitapahtuma.YsovaaraTeoria, Syotto.Lopputulos());
            Assert.Equal(Paikka.lh, Syotto.Tarkennuspaikka);

            KiekkoPelaajalla Karvattu = Kiekko("SL-", 2, FCsumma: 2);
            Assert.Equal(Pelitapahtuma.KiekkoMenettely, Karvattu.Lopputulos());
            Assert.Equal(Paikka.rh, Karvattu.Tarkennuspaikka);
        }

        [Fact]
        public void KiekkoPelaajalla_PuolustusJaTyhjaMaali()
        {
            // With D 2, the V cell at red die 3 gives Vaara and sets NVeto, but at red die 2 it
            // gives NormaalinVaara. The N cell with KuudesVast at red 6 gives Maalivahtihyokkays.
            Assert.Equal(Pelitapahtuma.Vaara, Kiekko("V--", 3, D: 2).Lopputulos());
            Assert.True(Kiekko("V--", 3, D: 2).NVeto());
            Assert.Equal(Pelitapahtuma.NormaalinVaara, Kiekko("V--", 2, D: 2).Lopputulos());
            Assert.Equal(Pelitapahtuma.Maalivahtihyokkays, Kiekko("N--", 6, KuudesVast: true).Lopputulos());
        }

        [Fact]
        public void KiekkoPelaajalla_LoukkaantumisenTarkistus()
        {
            // Red 2 with Isumma 2 injures on a cell carrying i, and red 3 does not. The cell
            // without i does not injure even at red 1.
            Assert.True(Kiekko("MLi", 2, Isumma: 2).Loukkaantuu());
            Assert.False(Kiekko("MLi", 3, Isumma: 2).Loukkaantuu());
            Assert.False(Kiekko("ML-", 1, Isumma: 2).Loukkaantuu());
        }

        [Fact]
        public void Veto_YlivoimaJaSiirrettyPenaLukevatPkoodin()
        {
            int[] Koodi = { 4, 7, 6 };
            // Five against five gives no danger, and neither does four against five. Five against
            // four, or a delayed penalty at five against five, makes the same code a danger.
            Assert.False(Laukaus(5, 5, Koodi).Vaara());
            Assert.True(Laukaus(5, 4, Koodi).Vaara());
            Assert.True(Laukaus(5, 5, Koodi, Delayed: true).Vaara());
            Assert.False(Laukaus(4, 5, Koodi).Vaara());
            Assert.Equal(Pelitapahtuma.Vaara, Laukaus(5, 4, Koodi).Lopputulos());
        }

        [Fact]
        public void Veto_OhiBlokkiJaTyhjaMaali()
        {
            // With second die 9, first die 3 and red 6 is refined to Stakki, and first die 5 gives
            // a clearing. First die 4 with red 1 is a pass toward C, unless NVeto turns it into
            // NormaalinVaara.
            Assert.Equal(Paikka.Stakki, Laukaus(5, 5, new[] { 3, 9, 6 }).Tarkennuspaikka());
            Assert.Equal(Pelitapahtuma.Siivous, Laukaus(5, 5, new[] { 5, 9, 6 }).Lopputulos());
            Veto Syotto = Laukaus(5, 5, new[] { 4, 9, 1 });
            Assert.Equal(Pelitapahtuma.YsovaaraTeoria, Syotto.Lopputulos());
            Assert.Equal(Paikka.C, Syotto.Tarkennuspaikka());
            Assert.Equal(Pelitapahtuma.NormaalinVaara, Laukaus(5, 5, new[] { 4, 9, 1 }, NVeto: true).Lopputulos());
            // Two blocks turn red 2 into a turnover at lh, and an opposing sixth skater turns the
            // Stakki code 3,9,6 into a goal.
            Veto Blokattu = Laukaus(5, 5, new[] { 3, 9, 2 }, Blokit: 2);
            Assert.Equal(Pelitapahtuma.KiekkoMenettely, Blokattu.Lopputulos());
            Assert.Equal(Paikka.lh, Blokattu.Tarkennuspaikka());
            Assert.Equal(Pelitapahtuma.Maali, Laukaus(5, 5, new[] { 3, 9, 6 }, VastustajanKuudes: true).Lopputulos());
        }

        [Fact]
        public void KiekkoMaalivahdilla_TorjuntaRebound()
        {
            // The i in the goalie cell makes even a plain save an injury. The rebound cases differ
            // only in the second die, 7 versus 9, on either side of the 8 in RBND.
            Goalie G = new Goalie { Kortti = Kortti("T-i"), RBND = new[] { 0, 8, 0, 0, 0 } };
            KiekkoMaalivahdilla Torjunta = new KiekkoMaalivahdilla(G, true, 5, 5, new[] { 1, 7, 2 }, Rebound.ei);
            Assert.Equal(Maalivahtikooditulos.TorjuntaJaAloitus, Torjunta.Lopputulos());
            Assert.True(Torjunta.Loukkaantuu());
            Assert.Equal(Maalivahtikooditulos.Maali, new KiekkoMaalivahdilla(G, true, 5, 5, new[] { 1, 7, 2 }, Rebound.vaaraTeoria).Lopputulos());
            Assert.Equal(Maalivahtikooditulos.TorjuntaJaAloitus, new KiekkoMaalivahdilla(G, true, 5, 5, new[] { 1, 9, 2 }, Rebound.vaaraTeoria).Lopputulos());
        }

        [Fact]
        public void KiekkoMaalivahdilla_VainVaaraMenee()
        {
            Goalie G = new Goalie { Kortti = Kortti("G--") };
            // With the G cell, the bool argument alone switches between goal and save. With the KC
            // cell, four against five gives NormaaliKiekkomenettelyMaalista instead.
            Assert.Equal(Maalivahtikooditulos.Maali, new KiekkoMaalivahdilla(G, true, 5, 5, new[] { 1, 7, 2 }, Rebound.ei).Lopputulos());
            Assert.Equal(Maalivahtikooditulos.TorjuntaJaAloitus, new KiekkoMaalivahdilla(G, false, 5, 5, new[] { 1, 7, 2 }, Rebound.ei).Lopputulos());
            G.Kortti = Kortti("KC-");
            Assert.Equal(Maalivahtikooditulos.NormaaliKiekkomenettely, new KiekkoMaalivahdilla(G, true, 5, 5, new[] { 1, 7, 2 }, Rebound.ei).Lopputulos());
            Assert.Equal(Maalivahtikooditulos.NormaaliKiekkomenettelyMaalista, new KiekkoMaalivahdilla(G, true, 4, 5, new[] { 1, 7, 2 }, Rebound.ei).Lopputulos());
        }

        [Fact]
        public void Clearing_HyokkaysVastaanPuolustus()
        {
            // Same second and red dice: first die 5 with the flag set is Vaara, 2 without it is a
            // turnover, and 3 without it must be neither.
            Assert.Equal(Siivous.Vaara, new Clearing(new[] { 5, 7, 2 }, 1, true, Paikka.lh, 5, 5).Siivoustulos());
            Assert.Equal(Siivous.Kiekkomenettely, new Clearing(new[] { 2, 7, 2 }, 1, false, Paikka.lh, 5, 5).Siivoustulos());
            Clearing Tasan = new Clearing(new[] { 3, 7, 2 }, 1, false, Paikka.lh, 5, 5);
            Assert.NotEqual(Siivous.Vaara, Tasan.Siivoustulos());
            Assert.NotEqual(Siivous.Kiekkomenettely, Tasan.Siivoustulos());
        }

        [Fact]
        public void Aloitus_TaulukkoJaAloittajat()
        {
            // {3,2,1} forces a redo. {1,3,6} with the last flag set is kept and has Koti() false;
            // it plays at lwh at five against five, and at lh when the second count is 3.
            Assert.True(new Aloitus(new[] { 3, 2, 1 }, false, false, false, false, 5, 5).Uusiksi());
            Aloitus Koti = new Aloitus(new[] { 1, 3, 6 }, false, false, false, true, 5, 5);
            Assert.False(Koti.Uusiksi());
            Assert.False(Koti.Koti());
            Assert.Equal(Paikka.lwh, Koti.Pelipaikka());
            Assert.Equal(Paikka.lh, new Aloitus(new[] { 1, 3, 6 }, false, false, false, true, 5, 3).Pelipaikka());
        }

        [Fact]
        public void Penakoodit_OEjaErikoispena()
        {
            Player P = new Player { OE = Enumerable.Repeat("mC", 11).ToArray() };
            // Every OE row is the same, so only the code matters: first die 1 gives a delayed
            // minor. First die 4 gives a misconduct that is neither delayed nor reported by
            // Misconduct().
            Penakoodit Minor = new Penakoodit(P, new[] { 1, 7, 6 });
            Assert.Equal(Pena.Minor, Minor.Penatyyppi());
            Assert.True(Minor.Siirretty());
            Penakoodit Misconduct = new Penakoodit(P, new[] { 4, 7, 6 });
            Assert.Equal(Pena.Misconduct, Misconduct.Penatyyppi());
            Assert.False(Misconduct.Siirretty());
            Assert.False(Misconduct.Misconduct());
            Assert.Equal(Pena.Major10, new Penakoodit(new[] { 1, 7, 1 }, 0).Penatyyppi());
            Assert.Equal(Pena.Slperkele, new Penakoodit(new[] { 2, 7, 1 }, 50).Penatyyppi());
        }

        [Fact]
        public void Loukkaantumistarkistus_LoytyyJaEiLoydy()
        {
            // (2,2,0) gives Erä, (5,2,0) Peli and (1,4,9) Toipuu, while (1,7,0) must give none of
            // the five listed outcomes.
            Assert.Equal(Loukkaantumistulos.Erä, new Loukkaantumistarkistus(2, 2, 0).Tulos());
            Assert.Equal(Loukkaantumistulos.Peli, new Loukkaantumistarkistus(5, 2, 0).Tulos());
            Assert.Equal(Loukkaantumistulos.Toipuu, new Loukkaantumistarkistus(1, 4, 9).Tulos());
            Loukkaantumistulos Ei = new Loukkaantumistarkistus(1, 7, 0).Tulos();
            Assert.DoesNotContain(Ei, new[] { Loukkaantumistulos.Erä, Loukkaantumistulos.Peli, Loukkaantumistulos.PeliJaErä, Loukkaantumistulos.Toipuu, Loukkaantumistulos.YlinErä });
        }
    }
}
