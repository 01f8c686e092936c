/*
 * Tests management windows that read and write files next to the test assembly: the trade menu,
 * the manager list, team player lists, player transfer and playoff setup. Each test starts after
 * Liiga.Palauta. Klikkaa shows a window modelessly and presses a button, then Lue deserializes the
 * saved file, so assertions check what was written rather than only the window's state.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;
using Yleisfunktiot;

namespace Peli.Tests
{
    public class IkkunaTests
    {
        public IkkunaTests()
        {
            Liiga.Palauta();
        }

        private static string Polku(string nimi)
        {
            // Files are resolved in the directory of the assembly that holds KauppaValikko.
            return Path.Combine(Path.GetDirectoryName(typeof(KauppaValikko).Assembly.Location), nimi);
        }

        private static object Lue(string nimi, XmlSerializer xs)
        {
            using (StreamReader sr = new StreamReader(Polku(nimi)))
            {
                // The using block closes the file before a window writes to it again.
                return xs.Deserialize(sr);
            }
        }

        private static T Ohjain<T>(Form ikkuna, string nimi) where T : Control
        {
            return (T)ikkuna.Controls.Find(nimi, true).Single();
        }

        private static void Klikkaa(Form ikkuna, string nappi)
        {
            // Button.PerformClick raises Click only when the button can be selected, which needs
            // the form to be shown.
            ikkuna.Show();
            Ohjain<Button>(ikkuna, nappi).PerformClick();
        }

        [Fact]
        public void KauppaValikkoClosesWithOkForMovesAndYesForTrades()
        {
            KauppaValikko K = new KauppaValikko();
            Klikkaa(K, "Nappi_Siirto");
            Assert.Equal(DialogResult.OK, K.DialogResult);
            K = new KauppaValikko();
            Klikkaa(K, "Nappi_Kaupat");
            // The two buttons are told apart by their result: OK for a move and Yes for trades.
            Assert.Equal(DialogResult.Yes, K.DialogResult);
        }

        [Fact]
        public void AHFmanageritSavesTheEditedLines()
        {
            // Seeded before the constructor, which is expected to load the file into Teksti.
            File.WriteAllText(Polku("Managerit.txt"), "ABC Maija");
            AHFmanagerit ah = new AHFmanagerit();
            TextBox teksti = Ohjain<TextBox>(ah, "Teksti");
            Assert.Equal("ABC Maija", teksti.Text);
            teksti.Text = "ABC Matti\r\nDEF Pekka";
            Klikkaa(ah, "Nappi_Tallenna");
            // The text must be saved exactly as typed, including its \r\n separator.
            Assert.Equal("ABC Matti\r\nDEF Pekka", File.ReadAllText(Polku("Managerit.txt")));
        }

        [Fact]
        public void PelaajalistatListsOnlyTheChosenTeamsPlayers()
        {
            Pelaajalistat p = new Pelaajalistat();
            ComboBox joukkueet = Ohjain<ComboBox>(p, "Joukkueet");
            joukkueet.SelectedIndex = 1;
            string lyhytnimi = ((Joukkue)joukkueet.SelectedItem).Lyhytnimi;
            // Every player whose current team matches is counted, so the Pelaajat list must show
            // exactly that many. Goalies are checked separately in Mokit.
            int pelaajia = Tiedostofunktiot.Pelaajat().Cast<Player>().Count(pe => pe.NykyinenJoukkue.Lyhytnimi == lyhytnimi);
            Assert.NotEqual(0, pelaajia);
            Assert.Equal(pelaajia, Ohjain<ListBox>(p, "Pelaajat").Items.Count);
            ListBox mokit = Ohjain<ListBox>(p, "Mokit");
            Assert.NotEmpty(mokit.Items);
            Assert.All(mokit.Items.Cast<Goalie>(), g => Assert.Equal(lyhytnimi, g.NykyinenJoukkue.Lyhytnimi));
        }

        [Fact]
        public void PelaajienSiirtoMovesThePlayerAndRecordsTheTrade()
        {
            // A snapshot of owners before any move, skaters first and then goalies, in the same
            // order that nyt is built below.
            ArrayList rekisteri = Tiedostofunktiot.AHFPelaajat();
            rekisteri.AddRange(Tiedostofunktiot.AHFMoket());
            PelaajienSiirto.PelaajienSiirto s = new PelaajienSiirto.PelaajienSiirto();
            Ohjain<ComboBox>(s, "Joukkueet").SelectedIndex = 0;
            ListBox pelaajat = Ohjain<ListBox>(s, "Pelaajat");
            pelaajat.SelectedIndex = 0;
            ComboBox kohde = Ohjain<ComboBox>(s, "Kohde");
            kohde.SelectedIndex = 1;
            string nimi = pelaajat.SelectedItem.ToString();
            // The ID is captured before the click, while the selection still refers to the player
            // being moved.
            string pelaaja = ((Player)pelaajat.SelectedItem).ID;
            string lyhytnimi = ((Joukkue)kohde.SelectedItem).Lyhytnimi;
            Klikkaa(s, "Nappi_Siirra");
            ArrayList tallennetut = (ArrayList)Lue("Pelaajat.xml", new XmlSerializer(typeof(ArrayList), new[] { typeof(Player) }));
            Assert.Equal(lyhytnimi, tallennetut.Cast<Player>().Single(p => p.Name() == nimi).NykyinenJoukkue.Lyhytnimi);
            LiiganKaupat kaupat = (LiiganKaupat)Lue("Kaupat.xml", new XmlSerializer(typeof(LiiganKaupat)));
            Kauppa viimeinen = kaupat.Kaupat.Last();
            Assert.Equal(DateTime.Today, viimeinen.Pvm);
            Assert.Contains(nimi, viimeinen.Teksti);
            Assert.Contains(lyhytnimi, viimeinen.Teksti);
            // Then the team's last goalie: the league's register gives the new owner for exactly the two moved.
            pelaajat.SelectedIndex = pelaajat.Items.Count - 1;
            string mokki = ((Goalie)pelaajat.SelectedItem).ID;
            Klikkaa(s, "Nappi_Siirra");
            ArrayList nyt = Tiedostofunktiot.AHFPelaajat();
            nyt.AddRange(Tiedostofunktiot.AHFMoket());
            // Compared element by element: each old owner is kept, except the two moved IDs, whose
            // owner must now be the target team. This relies on both lists being read in the same
            // order.
            Assert.Equal(rekisteri.Cast<AHFrekisteri>().Select(r => r.ID == pelaaja || r.ID == mokki ? lyhytnimi : r.Omistaja.Lyhytnimi), nyt.Cast<AHFrekisteri>().Select(r => r.Omistaja.Lyhytnimi));
        }

        [Fact]
        public void PlayoffsSetupWritesRoundsOfBestOfSevenSeries()
        {
            // The file name depends on the season. It is deleted first, so Lue reads only what
            // this run saves.
            string tiedosto = "Playoffs" + KausiVuosi.VuosiRange() + ".xml";
            File.Delete(Polku(tiedosto));
            PlayoffsSetup ps = new PlayoffsSetup();
            // Indexes 0 and 1 choose two different teams for the series.
            Ohjain<ComboBox>(ps, "Kotietu").SelectedIndex = 0;
            Ohjain<ComboBox>(ps, "Toinen").SelectedIndex = 1;
            // One series in round 1, then a new round, then one series in round 2, then save.
            Klikkaa(ps, "Nappi_Lisaa");
            Klikkaa(ps, "Nappi_UusiKierros");
            Klikkaa(ps, "Nappi_Lisaa");
            Klikkaa(ps, "Nappi_Tallenna");
            Playoffs P = (Playoffs)Lue(tiedosto, new XmlSerializer(typeof(Playoffs)));
            Assert.Equal(new[] { 1, 2 }, P.Kierrokset.Select(k => k.Kierros));
            PlayoffSarja S = Assert.Single(P.Kierrokset[1].Sarjat);
            Assert.Single(P.Kierrokset[0].Sarjat);
            Assert.Equal(2, S.Kierros);
            // Four wins to advance, out of at most seven games.
            Assert.Equal(4, S.VoittojaJatkoon);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, S.Ottelut.Select(o => o.OsaOttelu));
            string koti = S.KotietuJoukkue.Lyhytnimi;
            // The team with home advantage hosts games 1, 2, 5 and 7, the 2-2-1-1-1 pattern.
            Assert.Equal(new[] { true, true, false, false, true, false, true }, S.Ottelut.Select(o => o.Kotijoukkue.Lyhytnimi == koti));
            Assert.All(S.Ottelut, o => Assert.NotEqual(o.Kotijoukkue.Lyhytnimi, o.Vierasjoukkue.Lyhytnimi));
        }
    }
}
