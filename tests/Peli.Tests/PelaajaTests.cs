/*
 * Unit tests for the player and goalie model. They cover positions parsed from Pelipaikka, card
 * values from Arvorivi, dice codes, scaled game counts, pass targets, frame counting and penalty
 * minutes. They also check how game statistics are assembled and that a player survives XML and
 * binary serialization. The Pelaaja helper builds a fresh player, and its named arguments override
 * the position or card line.
 */
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Xunit;
using Yleisfunktiot;

namespace Peli.Tests
{
    public class PelaajaTests
    {
        /// <summary>
        /// Each call returns a new player with its own team object, so no state is shared between
        /// facts.
        /// </summary>
        private static Player Pelaaja(string Pelipaikka = "C/LW", string Arvorivi = "2/1 FC II AA Sha Pass+2")
        {
            return new Player
            {
                FirstName = "Teemu",
                LastName = "Testi",
                Pelipaikka = Pelipaikka,
                Arvorivi = Arvorivi,
                PassMat = new[] { 1, 2, 3, 4, 5, 2, 4, 5 },
                NykyinenJoukkue = new Joukkue(1, "Turku", "Ilves", "TUR", "Turku", "Turku", "Eastern", "Maija")
            };
        }

        [Fact]
        public void PaikatTulevatPelipaikasta()
        {
            Player P = Pelaaja("C/LW/LD");
            Assert.True(P.C() && P.LW() && P.LD());
            Assert.False(P.RW() || P.RD());
            // "F" counts as all three forward positions and no defense position, and "D" counts as
            // both defense sides.
            Player F = Pelaaja("F");
            Assert.True(F.LW() && F.C() && F.RW() && !F.LD());
            Player D = Pelaaja("D");
            Assert.True(D.LD() && D.RD() && !D.C());
        }

        [Fact]
        public void KortinMerkitTulevatArvorivista()
        {
            Player P = Pelaaja();
            Assert.Equal(2, P.D());
            Assert.Equal(1, P.Cl());
            Assert.Equal(1, P.FC());
            Assert.Equal(2, P.I());
            Assert.Equal(1, P.AA());
            Assert.Equal(0, P.A());
            Assert.True(P.Sha());
            Assert.False(P.S());
            Assert.Equal(2, P.Pass());
            // A card line without a Pass token gives Pass 0.
            Assert.Equal(0, Pelaaja(Arvorivi: "0/0").Pass());
        }

        [Fact]
        public void NoppakoodiLuetaanTaulukoksi()
        {
            Goalie G = new Goalie { GMkoodi = "3-8(2)", MCkoodi = "2-5", ASkoodi = "" };
            // "3-8(2)" becomes {3, 8, 2}. Without a parenthesised part the third value is 0, and
            // an empty code gives all zeros.
            Assert.Equal(new[] { 3, 8, 2 }, G.GMkoodiNum());
            Assert.Equal(new[] { 2, 5, 0 }, G.MCkoodiNum());
            Assert.Equal(new[] { 0, 0, 0 }, G.ASkoodiNum());
        }

        [Fact]
        public void AHFpelitSkaalataanJaRajataan()
        {
            // Fixed points of the scaling: a skater with 41 games maps to 24 and one with 9 maps
            // to 0, while a goalie with only 5 still maps to 3.
            Assert.Equal(24, new Player { GP = 41 }.AHFGP());
            Assert.Equal(0, new Player { GP = 9 }.AHFGP());
            Assert.Equal(3, new Goalie { GP = 5 }.AHFGP());
        }

        [Fact]
        public void SyottoValitseePaikanPunaisellaNopalla()
        {
            Player P = Pelaaja();
            // A first die of 3 picks RW. With a 6, the other two dice choose among C (5, 5), LD
            // (5, 4) and RD (4, 5). The true flag turns the 5, 5 case into Sixth.
            Assert.Equal(Paikka.RW, P.Syotto(3, 5, 5, false));
            Assert.Equal(Paikka.C, P.Syotto(6, 5, 5, false));
            Assert.Equal(Paikka.LD, P.Syotto(6, 5, 4, false));
            Assert.Equal(Paikka.RD, P.Syotto(6, 4, 5, false));
            Assert.Equal(Paikka.Sixth, P.Syotto(6, 5, 5, true));
        }

        [Fact]
        public void PuolikasRuutuKuluuYhdenRuudunAjan()
        {
            Player P = Pelaaja();
            P.LisaaVaihtoRuutu();
            P.LisaaVaihtoRuutu();
            P.LisaaVaihtoRuutu();
            P.Tilasto.NytLahteeVainPuolikasRuutu = true;
            // With the half flag set, the first step removes 0.5, from 3 to 2.5, and keeps the
            // flag. The next step removes a full frame and clears it.
            P.VahennaRuutu();
            Assert.Equal(2.5M, P.Tilasto.VaihtoRuudut);
            Assert.True(P.Tilasto.NytLahteeVainPuolikasRuutu);
            P.VahennaRuutu();
            Assert.False(P.Tilasto.NytLahteeVainPuolikasRuutu);
            Assert.Equal(1.5M, P.Tilasto.VaihtoRuudut);
            P.VahennaRuutu();
            P.VahennaRuutu();
            // From 1.5 two steps end at 0, not -0.5.
            Assert.Equal(0M, P.Tilasto.VaihtoRuudut);
        }

        [Fact]
        public void EraTaukoLepuuttaaJaLaskeeLipun()
        {
            Player P = Pelaaja();
            P.Tilasto.NytLahteeVainPuolikasRuutu = true;
            // The intermission clears the half flag and refills the frames to a full period, and
            // AikaLisa adds one frame on top.
            P.EraTaukoMuutokset();
            Assert.False(P.Tilasto.NytLahteeVainPuolikasRuutu);
            Assert.Equal(Aika.RuutujaErassa, P.Tilasto.VaihtoRuudut);
            P.AikaLisa();
            Assert.Equal(Aika.RuutujaErassa + 1, P.Tilasto.VaihtoRuudut);
        }

        [Fact]
        public void PeliAikaOnTilanteidenSumma()
        {
            Player P = Pelaaja();
            P.Tilasto.RuudutTasa = 100;
            P.Tilasto.RuudutPP = 20;
            P.Tilasto.RuudutSH = 5;
            // 100 + 20 + 5 is 125 frames, and at 24 seconds a frame that is 3000 seconds, or
            // 50:00.
            Assert.Equal("50:00", P.Tilasto.PelaajanPeliAika().Teksti());
        }

        [Fact]
        public void MaalivahdinRuudutKertyvatVainKentalla()
        {
            Goalie G = new Goalie();
            // The first call adds 1. With the half flag it adds 0.5 and clears the flag. Off the
            // ice it adds nothing, for 1.5 in total.
            G.RuutuLisays();
            G.Tilasto.NytLahteeVainPuolikasRuutu = true;
            G.RuutuLisays();
            G.Tilasto.Kentalla = false;
            G.RuutuLisays();
            Assert.Equal(1.5M, G.Tilasto.Ruudut);
            Assert.False(G.Tilasto.NytLahteeVainPuolikasRuutu);
        }

        [Fact]
        public void RangaistusminuutitLasketaanLuokista()
        {
            PelaajanPeliTilasto T = new PelaajanPeliTilasto { PenaMinor = 2, PenaDoubleMinor = 1, PenaMajor = 1, PenaMisconduct = 1 };
            // 2 minors at 2, a double minor at 4, a major at 5 and a misconduct at 10 sum to 23.
            Assert.Equal(23, T.PIM());
        }

        [Fact]
        public void PelinTilastoKokoaaJoukkueetJaMaalit()
        {
            Player P = Pelaaja();
            Goalie GH = new Goalie { FirstName = "Kari", LastName = "Koti" };
            Goalie GV = new Goalie(), VH = new Goalie(), VV = new Goalie();
            Joukkue Koti = P.NykyinenJoukkue, Vieras = new Joukkue { Lyhytnimi = "HEL" };
            P.Tilasto = new PelaajanPeliTilasto(P, 2015, Pelityyppi.Runko, 3, 1, Koti, Vieras, true);
            GH.Tilasto = new MaalivahdinPeliTilasto(GH, 2015, Pelityyppi.Runko, 3, 1, Koti, Vieras, true);
            // The home side gets the one player's statistics and the away side an empty list. The
            // home starting goalie's statistics object is linked, not copied, which the
            // Assert.Same checks.
            PelinTilasto T = new PelinTilasto(2015, Pelityyppi.Runko, 3, 1, Koti, Vieras, new ArrayList { P.Tilasto }, new ArrayList(), GH, GV, VH, VV);
            Assert.Same(GH.Tilasto, T.JoukkueenPeliTilastoH.AloittavanMokenTilasto);
            Assert.Same(Vieras, T.JoukkueenPeliTilastoV.TamaJoukkue);
            Assert.Null(T.JoukkueenPeliTilastoV.KolmannenMokenTilasto);
            Assert.Equal("TUR", P.Tilasto.Joukkueessa.Lyhytnimi);

            MaaliTilasto M = new MaaliTilasto(1, 1, 0, P, GH, new Aika(10));
            Assert.Equal("Kari Koti", M.Syottaja1);
            Assert.Equal("", M.Syottaja2);
            // Syottaja1 shows the goalie passed as the second person, Syottaja2 stays empty, and
            // Aika(10), ten 24-second frames, reads as 4:00.
            Assert.Equal("4:00", M.Tekoaika);
        }

        [Fact]
        public void PelaajalistaKestaaXmlJaBinaaritallennuksen()
        {
            Player P = Pelaaja();
            P.Tilasto.G = 2;
            // The extra type list lets XmlSerializer write and read Player items held in an
            // untyped ArrayList.
            XmlSerializer X = new XmlSerializer(typeof(ArrayList), new[] { typeof(Player) });
            StringWriter W = new StringWriter();
            X.Serialize(W, new ArrayList { P });
            Player Luettu = (Player)((ArrayList)X.Deserialize(new StringReader(W.ToString())))[0];
            Assert.Equal(P.Name(), Luettu.Name());
            Assert.Equal(P.PassMat, Luettu.PassMat);
            Assert.Equal("TUR", Luettu.NykyinenJoukkue.Lyhytnimi);

            MemoryStream S = new MemoryStream();
            // Only the binary round trip checks that the nested statistics, here the goal count,
            // come back.
            new BinaryFormatter().Serialize(S, P);
            S.Position = 0;
            Assert.Equal(2, ((Player)new BinaryFormatter().Deserialize(S)).Tilasto.G);
        }
    }
}
