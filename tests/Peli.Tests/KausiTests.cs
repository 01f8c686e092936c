/*
 * Unit tests for season statistics, ranking comparison, the league schedule, draft picks and
 * sortable statistic cells. Each test builds its own small objects through the helpers J, Rivi and
 * Ottelu, passes them to the Tiedostofunktiot adders or straight to the type under test, and then
 * asserts totals, counts or sort order. Tests share no state, so they can run in any order.
 */
using System.Collections;
using Xunit;
using Yleisfunktiot;

namespace Peli.Tests
{
    public class KausiTests
    {
        /// <summary>
        /// Builds a team with only its short name set, which is all these tests compare.
        /// </summary>
        private static Joukkue J(string lyhytnimi)
        {
            Joukkue j = new Joukkue();
            j.Lyhytnimi = lyhytnimi;
            return j;
        }

        /// <summary>
        /// Builds one player-game line that sets only team, home flag and goals. GP is left unset,
        /// so the GP values asserted later must come from counting the added lines.
        /// </summary>
        private static PelaajanPeliTilasto Rivi(Joukkue joukkue, bool koti, int maalit)
        {
            PelaajanPeliTilasto rivi = new PelaajanPeliTilasto();
            rivi.Joukkueessa = joukkue;
            rivi.Koti = koti;
            rivi.G = maalit;
            return rivi;
        }

        [Fact]
        public void PelaajanYhteistilastoJoukkueittainJaKotiVieras()
        {
            Joukkue a = J("AAA"), b = J("BBB");
            PelaajanKausiTilasto kausi = new PelaajanKausiTilasto(2027);
            // Worked through: AAA home 2 plus AAA away 1 gives AAA GP 2 and G 3. BBB home 3 is
            // added, and the season total becomes GP 3 and G 6.
            Tiedostofunktiot.LisaaPelaajanPeliTilastoKausiTilastoon(Rivi(a, true, 2), kausi);
            Tiedostofunktiot.LisaaPelaajanPeliTilastoKausiTilastoon(Rivi(a, false, 1), kausi);
            Tiedostofunktiot.LisaaPelaajanPeliTilastoKausiTilastoon(Rivi(b, true, 3), kausi);

            // One sum per team, then the season total last, carrying the latest team.
            Assert.Equal(3, kausi.YhteisTilasto.Count);
            PelaajanPeliTilasto ekaJoukkue = (PelaajanPeliTilasto)kausi.YhteisTilasto[0];
            PelaajanPeliTilasto yhteensa = (PelaajanPeliTilasto)kausi.YhteisTilasto[2];
            Assert.Equal("AAA", ekaJoukkue.Joukkueessa.Lyhytnimi);
            Assert.Equal(2, ekaJoukkue.GP);
            Assert.Equal(3, ekaJoukkue.G);
            Assert.Equal(3, yhteensa.GP);
            Assert.Equal(6, yhteensa.G);
            Assert.Equal("BBB", yhteensa.Joukkueessa.Lyhytnimi);
            // The last home entry is the home total, 2 from AAA plus 3 from BBB, which is 5.
            Assert.Equal(5, ((PelaajanPeliTilasto)kausi.KotiYhteisTilasto[kausi.KotiYhteisTilasto.Count - 1]).G);
            // Only one team away: a single entry, no separate total.
            Assert.Single(kausi.VierasYhteisTilasto);
            Assert.Equal(1, ((PelaajanPeliTilasto)kausi.VierasYhteisTilasto[0]).G);
        }

        private static JoukkueenPeliTilasto Ottelu(bool koti, int maalitFor, int maalitAg)
        {
            // Only goals for and against are set here. Each caller sets the win or overtime-loss
            // count it needs.
            JoukkueenPeliTilasto ottelu = new JoukkueenPeliTilasto(J("AAA"), J("BBB"), koti, 1, 0, new ArrayList(), new Goalie(), new Goalie(), null);
            ottelu.MaalitFor = maalitFor;
            ottelu.MaalitAg = maalitAg;
            return ottelu;
        }

        [Fact]
        public void JoukkueenYhteistilastotJaPoistonJalkeenUudelleen()
        {
            JoukkueenKausiTilasto kausi = new JoukkueenKausiTilasto(2027);
            JoukkueenPeliTilasto koti = Ottelu(true, 4, 1);
            koti.W = 1;
            JoukkueenPeliTilasto vieras = Ottelu(false, 2, 3);
            vieras.OTL = 1;
            // Home 4–1 win, away 2–3 overtime loss. MaalitFor totals 4 + 2 = 6, the home side
            // holds only the win, and the away side carries the 3 goals against.
            Tiedostofunktiot.LisaaJoukkueenPeliTilastoKausiTilastoon(koti, kausi);
            Tiedostofunktiot.LisaaJoukkueenPeliTilastoKausiTilastoon(vieras, kausi);

            Assert.Equal(2, kausi.YhteisTilasto.GP);
            Assert.Equal(6, kausi.YhteisTilasto.MaalitFor);
            Assert.Equal(1, kausi.KotiYhteisTilasto.W);
            Assert.Equal(0, kausi.KotiYhteisTilasto.OTL);
            Assert.Equal(3, kausi.VierasYhteisTilasto.MaalitAg);

            // Removing a game does not change the sums by itself. TeeYhteisTilastot rebuilds them
            // from the remaining games, so GP drops to 1 and the home totals return to 0 rather
            // than keeping the removed game.
            kausi.Ottelutilastot.Remove(koti);
            kausi.TeeYhteisTilastot();
            Assert.Equal(1, kausi.YhteisTilasto.GP);
            Assert.Equal(0, kausi.KotiYhteisTilasto.GP);
        }

        [Fact]
        public void SijoitusvertailuTasapisteissaRatkaisevatVoitotJaMaaliero()
        {
            Joukkue j = J("AAA");
            // The ordering these asserts prove: the decimal first value dominates (61 beats 60
            // despite zeros elsewhere), then the first int (11 beats 10), then the second int,
            // where lower ranks lower even with a better goal count.
            Sijoitusvertailu perus = new Sijoitusvertailu(j, 60m, 10, 2, 50, 40);
            Assert.True(new Sijoitusvertailu(j, 61m, 0, 0, 0, 90).CompareTo(perus) > 0);
            Assert.True(new Sijoitusvertailu(j, 60m, 11, 0, 0, 90).CompareTo(perus) > 0);
            Assert.True(new Sijoitusvertailu(j, 60m, 10, 1, 90, 0).CompareTo(perus) < 0);
            // Goal difference 45 − 34 = 11 beats 50 − 40 = 10, even though 45 is below 50. With
            // equal difference 10, the 49 row compares lower than the 50 row.
            Assert.True(new Sijoitusvertailu(j, 60m, 10, 2, 45, 34).CompareTo(perus) > 0);
            Assert.True(new Sijoitusvertailu(j, 60m, 10, 2, 49, 39).CompareTo(perus) < 0);
            // Equal in everything compares 0, so tied teams count each other as ">=".
            Assert.Equal(0, new Sijoitusvertailu(J("BBB"), 60m, 10, 2, 50, 40).CompareTo(perus));
        }

        [Fact]
        public void SarjaohjelmaJaTulosOmalleKierrokselleen()
        {
            // With an odd team count, each round leaves one team out, so five teams give two games
            // per round.
            ArrayList joukkueet = new ArrayList { J("AAA"), J("BBB"), J("CCC"), J("DDD"), J("EEE") };
            Sarjis s = new Sarjis(joukkueet);

            // Five teams: 2 * 5 rounds of two games, one team resting each round.
            Assert.Equal(10, s.Kierroksia);
            Assert.Equal(2, s.PelejaKierroksella);
            // Hashtable.Add throws on a duplicate key, so every home-away pairing occurs once. A
            // total of 20 = 5 × 4 ordered pairs means each team hosts each other team once.
            Hashtable parit = new Hashtable();
            for (int k = 0; k < s.Kierroksia; k++)
            {
                foreach (SarjisOttelu o in (ArrayList)s.Kierrokset[k])
                {
                    Assert.False(o.Pelattu);
                    // Kierros is 1-based while the Kierrokset index is 0-based.
                    Assert.Equal(k + 1, o.Kierros);
                    parit.Add(o.Kotijoukkue.Lyhytnimi + "-" + o.Vierasjoukkue.Lyhytnimi, k);
                }
            }
            Assert.Equal(20, parit.Count);

            // Index 6 holds round 7, the round number given to the result below.
            ArrayList kierros = (ArrayList)s.Kierrokset[6];
            SarjisOttelu ohjelmassa = (SarjisOttelu)kierros[1];
            s.LisaaOttelu(new SarjisOttelu(ohjelmassa.Kotijoukkue, ohjelmassa.Vierasjoukkue, 7, 3, 2, true), 2);
            // The result takes the scheduled game's position 1 in that round, and the game at
            // position 0 stays unplayed.
            SarjisOttelu tulos = (SarjisOttelu)((ArrayList)s.Kierrokset[6])[1];
            Assert.True(tulos.Pelattu);
            Assert.True(tulos.OT);
            Assert.Equal(3, tulos.MaalitH);
            Assert.False(((SarjisOttelu)kierros[0]).Pelattu);
        }

        [Fact]
        public void VarauksetKierroksittainJarjestyksessa()
        {
            // Entries are added out of order. Sort relies on Varaus's own comparison.
            LiiganVaraukset varaukset = new LiiganVaraukset();
            varaukset.Varaukset.Add(new Varaus { Vuosi = 2028, Kierros = 1, Jarjestysluku = 2, Alkuperainen = J("BBB") });
            varaukset.Varaukset.Add(new Varaus { Vuosi = 2028, Kierros = 1, Jarjestysluku = 1, YlimaarainenLoppu = true, Alkuperainen = J("XXX") });
            varaukset.Varaukset.Add(new Varaus { Vuosi = 2028, Kierros = 2, Jarjestysluku = 1, Alkuperainen = J("AAA") });
            varaukset.Varaukset.Add(new Varaus { Vuosi = 2028, Kierros = 1, Jarjestysluku = 1, Alkuperainen = J("AAA") });
            varaukset.Varaukset.Add(new Varaus { Vuosi = 2029, Kierros = 1, Jarjestysluku = 1, Alkuperainen = J("AAA") });
            varaukset.Varaukset.Sort();

            // Expected order: AAA (number 1), BBB (number 2), then XXX. XXX has number 1 but is
            // marked YlimaarainenLoppu, so it goes after the regular picks.
            ArrayList eka = varaukset.KierroksenVaraukset(2028, 1);
            Assert.Equal(new[] { "AAA", "BBB", "XXX" }, new[] { ((Varaus)eka[0]).Alkuperainen.Lyhytnimi, ((Varaus)eka[1]).Alkuperainen.Lyhytnimi, ((Varaus)eka[2]).Alkuperainen.Lyhytnimi });
            // Four of the five picks are from 2028, and the 2029 pick is excluded.
            Assert.Equal(4, varaukset.VuodenVaraukset(2028).Count);
            // A round with no picks yields an empty list, not null.
            Assert.Empty(varaukset.KierroksenVaraukset(2028, 3));
        }

        [Fact]
        public void TilastoOlioJarjestaaArvollaJaTasatilanteessaRivinArvoilla()
        {
            // The column is typed TilastoOlio, so "P DESC" sorts using that type's comparison.
            // ToString returns the first constructor argument.
            System.Data.DataTable taulu = new System.Data.DataTable();
            taulu.Columns.Add("P", typeof(TilastoOlio));
            taulu.Rows.Add(new TilastoOlio("5", 5m, 1m, 0m));
            taulu.Rows.Add(new TilastoOlio("7", 7m, 0m, 0m));
            taulu.Rows.Add(new TilastoOlio("5b", 5m, 3m, 0m));
            taulu.DefaultView.Sort = "P DESC";
            System.Data.DataTable jarjestetty = taulu.DefaultView.ToTable();
            Assert.Equal("7", jarjestetty.Rows[0][0].ToString());
            // The two rows valued 5 tie. The one with 3 in the next value ranks above the one with
            // 1.
            Assert.Equal("5b", jarjestetty.Rows[1][0].ToString());
            Assert.Equal("5", jarjestetty.Rows[2][0].ToString());
        }
    }
}
