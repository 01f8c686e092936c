/*
 * Checks the league data as loaded by Tiedostofunktiot: team order and all-star teams, rosters,
 * card format, the AHF register and statistics rows, drafts, managers, and two text helpers.
 * Liiga.Palauta runs before every test, because xUnit builds a new instance of the class for each
 * one.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using Yleisfunktiot;

namespace Peli.Tests
{
    public class TiedostoTests
    {
        public TiedostoTests()
        {
            Liiga.Palauta();
        }

        [Fact]
        public void JoukkueetOvatJarjestyksessaIlmanTahdistoja()
        {
            ArrayList j = Tiedostofunktiot.Joukkueet();
            Assert.True(j.Count >= 4);
            for (int i = 0; i < j.Count; i++)
            {
                // Each team's Jarjestysluku must equal its index, so the list comes back in that
                // order.
                Assert.Equal(i, ((Joukkue)j[i]).Jarjestysluku());
            }
            ArrayList t = Tiedostofunktiot.AllStarsJoukkueet();
            Assert.Equal(2, t.Count);
            // The two all-star teams are numbered apart from the normal teams, above 90.
            Assert.All(t.Cast<Joukkue>(), x => Assert.True(x.Jarjestysluku() > 90));
        }

        [Fact]
        public void JoukkueetJaEIJLisaaViimeiseksiEiJoukkuetta()
        {
            ArrayList j = Tiedostofunktiot.JoukkueetJaEIJ();
            Assert.Equal(Tiedostofunktiot.Joukkueet().Count + 1, j.Count);
            // The extra entry with short name --- is appended after all real teams.
            Assert.Equal("---", ((Joukkue)j[j.Count - 1]).Lyhytnimi);
        }

        [Fact]
        public void AllStarJoukkueOnSamanKonferenssin()
        {
            ArrayList t = Tiedostofunktiot.AllStarsJoukkueet();
            foreach (Joukkue j in Tiedostofunktiot.Joukkueet())
            {
                Joukkue a = Tiedostofunktiot.JoukkuettaVastaavaAllStarJoukkue(j);
                Assert.Equal(j.Konferenssi, a.Konferenssi);
            }
            // Every team maps to an all-star team of its own conference, and the two all-star
            // teams differ in conference.
            Assert.NotEqual(((Joukkue)t[0]).Konferenssi, ((Joukkue)t[1]).Konferenssi);
        }

        [Fact]
        public void JokaJoukkueellaKokoonpanoJaKolmeMaalivahtia()
        {
            ArrayList p = Tiedostofunktiot.Pelaajat();
            ArrayList m = Tiedostofunktiot.Maalivahdit();
            foreach (Joukkue j in Tiedostofunktiot.Joukkueet())
            {
                Player[] omat = p.Cast<Player>().Where(x => x.NykyinenJoukkue.Lyhytnimi == j.Lyhytnimi).ToArray();
                // Each team needs at least 19 skaters, including six defencemen and four centres,
                // and exactly three goalies.
                Assert.True(omat.Length >= 19);
                Assert.True(omat.Count(x => x.LD() || x.RD()) >= 6);
                Assert.True(omat.Count(x => x.C()) >= 4);
                Assert.Equal(3, m.Cast<Goalie>().Count(x => x.NykyinenJoukkue.Lyhytnimi == j.Lyhytnimi));
            }
        }

        // Every cell "ETX " holds codes the rules read (Saannot.cs), and every code is used.
        private static void KortitKelpaavat(string[][] kortit, string tapahtumat)
        {
            // Gathers the first character of every cell so that the final check can require each
            // allowed event letter to appear somewhere.
            string solut = "";
            foreach (string[] k in kortit)
            {
                Assert.Equal(11, k.Length);
                foreach (string rivi in k)
                {
                    Assert.Equal(24, rivi.Length);
                    for (int b = 0; b < 6; b++)
                    {
                        // Cells are four characters wide; the fourth character is not checked.
                        string s = rivi.Substring(b * 4, 4);
                        Assert.Contains(s[0], tapahtumat);
                        Assert.Contains(s[1], "LCRVOM-");
                        Assert.Contains(s[2], "i-");
                        solut += s[0];
                    }
                }
            }
            Assert.All(tapahtumat, e => Assert.Contains(e, solut));
        }

        [Fact]
        public void KortitOvatTaydetJaSaantojenKoodeilla()
        {
            Player[] p = Tiedostofunktiot.Pelaajat().Cast<Player>().ToArray();
            Goalie[] m = Tiedostofunktiot.Maalivahdit().Cast<Goalie>().ToArray();
            // Skaters and goalies use separate event letters; the second and third characters
            // follow the same rules for both.
            KortitKelpaavat(p.Select(x => x.Kortti).ToArray(), "VNSMKACRL-");
            KortitKelpaavat(m.Select(x => x.Kortti).ToArray(), "GTRPSKO");
            Assert.All(p, x =>
            {
                Assert.Equal(11, x.OE.Length);
                Assert.Equal(8, x.PassMat.Length);
                Assert.All(x.PassMat, s => Assert.InRange(s, 1, 6));
                // MuutArvot must split into at least 14 space-separated fields; runs of spaces
                // count as one separator.
                Assert.True(x.MuutArvot.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length >= 14);
                Assert.NotEqual("", x.Nkoodi);
            });
            Assert.All(m, x =>
            {
                Assert.Equal(5, x.RBND.Length);
                Assert.Equal(6, x.ROLL.Length);
            });
        }

        [Fact]
        public void AHFRekisteriJaTilastotVastaavatPelaajia()
        {
            string[] idt = Tiedostofunktiot.Pelaajat().Cast<Player>().Select(x => x.ID).ToArray();
            string[] mIdt = Tiedostofunktiot.Maalivahdit().Cast<Goalie>().Select(x => x.ID).ToArray();
            // Assert.Equal on sequences compares in order, so each AHF register must list the same
            // IDs in the same order as the players or goalies.
            Assert.Equal(idt, Tiedostofunktiot.AHFPelaajat().Cast<AHFpelaaja>().Select(x => x.ID));
            Assert.Equal(mIdt, Tiedostofunktiot.AHFMoket().Cast<AHFmokke>().Select(x => x.ID));
            string[] lyhyet = Tiedostofunktiot.Joukkueet().Cast<Joukkue>().Select(x => x.Lyhytnimi).ToArray();
            Assert.All(Tiedostofunktiot.AHFPelaajat().Cast<AHFpelaaja>(), x => Assert.Contains(x.Omistaja.Lyhytnimi, lyhyet));
            Assert.All(Tiedostofunktiot.NHLstatistics().Cast<NHLTilasto>(), x => Assert.Contains(x.AHFTeam, lyhyet));
            Assert.Equal(mIdt, Tiedostofunktiot.NHLstatisticsG().Cast<NHLTilastoG>().Select(x => x.ID));
        }

        [Fact]
        public void VarauksetJaKaupatLuetaan()
        {
            Assert.Empty(Tiedostofunktiot.Kaupat().Kaupat);
            LiiganVaraukset v = Tiedostofunktiot.Varaukset();
            ArrayList eka = v.KierroksenVaraukset(KausiVuosi.Vuosi2(), 1);
            Assert.Equal(Tiedostofunktiot.Joukkueet().Count, eka.Count);
            // The first-round picks of the season's second year number one per team, and each is
            // still owned by its original team.
            Assert.All(eka.Cast<Varaus>(), x => Assert.Equal(x.Alkuperainen.Lyhytnimi, x.Omistaja.Lyhytnimi));
        }

        [Fact]
        public void ManageritOnJokaJoukkueelle()
        {
            string[] rivit = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(typeof(Tiedostofunktiot).Assembly.Location), "Managerit.txt"));
            foreach (Joukkue j in Tiedostofunktiot.Joukkueet())
            {
                // Each line is a three-character short name, one separator character, then the
                // owner text.
                Assert.Contains(rivit, r => r.Substring(0, 3) == j.Lyhytnimi && r.Substring(4) == j.Omistaja);
            }
        }

        [Fact]
        public void HexConverterAntaaHtmlVarin()
        {
            // Two uppercase hex digits per channel with alpha dropped: 1, 171 and 255 become 01,
            // AB and FF, and WhiteSmoke is 245 in each channel.
            Assert.Equal("#01ABFF", Tiedostofunktiot.HexConverter(Color.FromArgb(1, 171, 255)));
            Assert.Equal("#F5F5F5", Tiedostofunktiot.HexConverter(Color.WhiteSmoke));
        }

        [Fact]
        public void RemoveDiacriticsPoistaaVainTarkkeet()
        {
            // Only the accent marks go; letters, spaces and the hyphen stay.
            Assert.Equal("Paakkonen Simon-Ake", Tiedostofunktiot.RemoveDiacritics("Pääkkönen Šimon-Åke"));
        }
    }
}
