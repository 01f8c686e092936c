/*
 * Drives the statistics window and the start menu through WinForms. A saved match file is attached
 * through the window's dialogs, and the team, player, goalie and results views and the HTML export
 * are checked against its numbers. Other tests cover empty playoff and cup tables, creating a
 * season file, and closing the program from the menu. Season files live in Liiga.Kansio, each test
 * deletes the files it creates, and Liiga.Palauta runs before each test.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;
using Yleisfunktiot;
using static Peli.Tests.Liiga;

namespace Peli.Tests
{
    public class TilastoTests
    {
        public TilastoTests()
        {
            Liiga.Palauta();
        }

        private static T Ohjain<T>(Form ikkuna, string nimi) where T : Control
        {
            // Searches nested containers too, and Single fails unless exactly one control has the
            // name.
            return (T)ikkuna.Controls.Find(nimi, true).Single();
        }

        private static void PoistaKausi(string kausi)
        {
            // Removes the season's statistics and schedule files; File.Delete does not throw for a
            // missing file.
            File.Delete(Path.Combine(Kansio, kausi + ".KausiTilasto"));
            File.Delete(Path.Combine(Kansio, kausi + ".SarjaOhjelma"));
        }

        private static KausiTilasto LueKausi(string kausi)
        {
            using (Stream s = File.OpenRead(Path.Combine(Kansio, kausi + ".KausiTilasto")))
            {
                return (KausiTilasto)new BinaryFormatter().Deserialize(s);
            }
        }

        /// <summary>
        /// A finished regular-season match saved the way Peli saves it (a TallennusTiedosto in
        /// Tilastot/2627): team 0 beats team 3 3-2 in round 1, the first home skater scoring all three.
        /// </summary>
        private static string TeeOttelu()
        {
            ArrayList joukkueet = Tiedostofunktiot.Joukkueet();
            Joukkue koti = (Joukkue)joukkueet[0], vieras = (Joukkue)joukkueet[3];
            ArrayList h = new ArrayList(), v = new ArrayList();
            foreach (Player p in Tiedostofunktiot.Pelaajat())
            {
                bool onKoti = p.NykyinenJoukkue.Lyhytnimi == koti.Lyhytnimi;
                if (onKoti || p.NykyinenJoukkue.Lyhytnimi == vieras.Lyhytnimi)
                {
                    // Every skater of the two teams gets a fresh game record with 40 RuudutTasa,
                    // collected into the home or visitor list.
                    p.Tilasto = new PelaajanPeliTilasto(p, 2026, Pelityyppi.Runkosarja, 1, 0, onKoti ? koti : vieras, onKoti ? vieras : koti, onKoti);
                    p.Tilasto.RuudutTasa = 40;
                    (onKoti ? h : v).Add(p.Tilasto);
                }
            }
            ((PelaajanPeliTilasto)h[0]).G = 3;
            ((PelaajanPeliTilasto)h[0]).Shots = 5;
            ((PelaajanPeliTilasto)v[0]).G = 2;
            // Starting and backup goalie of each team: [0], [1] home, [2], [3] visitors.
            Goalie[] g = new Goalie[4];
            foreach (Goalie m in Tiedostofunktiot.Maalivahdit())
            {
                // i is 0 for home goalies, 2 for visitors and -1 otherwise. A team's first goalie
                // fills g[i] and its second g[i + 1]; any later ones are skipped once g[i + 1] is
                // set.
                int i = m.NykyinenJoukkue.Lyhytnimi == koti.Lyhytnimi ? 0 : m.NykyinenJoukkue.Lyhytnimi == vieras.Lyhytnimi ? 2 : -1;
                if (i >= 0 && g[i + 1] == null)
                {
                    g[g[i] == null ? i : i + 1] = m;
                    m.Tilasto = new MaalivahdinPeliTilasto(m, 2026, Pelityyppi.Runkosarja, 1, 0, i == 0 ? koti : vieras, i == 0 ? vieras : koti, i == 0);
                }
            }
            PelinTilasto t = new PelinTilasto(2026, Pelityyppi.Runkosarja, 1, 0, koti, vieras, h, v, g[0], g[2], g[1], g[3]);
            t.MaalitH = 3;
            t.MaalitV = 2;
            t.JoukkueenPeliTilastoH.W = 1;
            t.JoukkueenPeliTilastoH.MaalitFor = t.JoukkueenPeliTilastoV.MaalitAg = 3;
            t.JoukkueenPeliTilastoV.L = 1;
            t.JoukkueenPeliTilastoV.MaalitFor = t.JoukkueenPeliTilastoH.MaalitAg = 2;
            g[0].Tilasto.W = g[2].Tilasto.L = 1;
            // 150 steps at 24 seconds make 60:00. 30 shots with 2 goals against give (30 - 2) / 30
            // = 93.3 save percentage for the home starter.
            g[0].Tilasto.Ruudut = g[2].Tilasto.Ruudut = 150;
            g[0].Tilasto.SA = 30;
            g[0].Tilasto.GA = 2;
            g[2].Tilasto.SA = 20;
            g[2].Tilasto.GA = 3;
            TallennusTiedosto tt = new TallennusTiedosto { Tilasto = t, Kausi = 2026, Pelintyyppi = Pelityyppi.Runkosarja, Tila = Pelintila.Tilastonakyma };
            string nimi = Path.Combine(Kansio, "Tilastot", "2627", "Tilasto_2627_TilastoTests_3-2.Tilasto");
            Directory.CreateDirectory(Path.GetDirectoryName(nimi));
            using (Stream s = File.Create(nimi))
            {
                new BinaryFormatter().Serialize(s, tt);
            }
            return nimi;
        }

        /// <summary>
        /// Clicks the button while a timer answers the modal dialogs it opens: the file dialog
        /// gets the file name, and every dialog is accepted.
        /// </summary>
        private static void KlikkaaJaVastaa(Form ikkuna, string nappi, string tiedosto)
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing while PerformClick runs
            // a modal dialog's message loop. Disposing it after the click returns stops the
            // answers.
            using (Timer ajastin = new Timer { Interval = 300 })
            {
                ajastin.Tick += (s, e) =>
                {
                    // ToList copies the open forms first, because accepting a dialog closes it and
                    // would change Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != ikkuna && f.Visible && f.Modal).ToList())
                    {
                        if (f.Text == "Etsi tilasto")
                        {
                            // The file name goes into the search dialog's only editable combo box
                            // before that dialog is accepted.
                            f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = tiedosto;
                        }
                        f.AcceptButton?.PerformClick();
                    }
                };
                ajastin.Start();
                Ohjain<Button>(ikkuna, nappi).PerformClick();
            }
        }

        [Fact]
        public void TilastotRecordsAPlayedMatchShowsItAndExportsTheHtmlPage()
        {
            string ottelu = TeeOttelu();
            string tyokansio = Directory.GetCurrentDirectory();
            string html = Path.Combine(Path.GetTempPath(), "TilastoTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(html);
            try
            {
                using (Tilastoikkuna T = new Tilastoikkuna())
                {
                    T.Show();
                    // After Show, the running season is selected and its schedule file exists.
                    Assert.Equal("2026-2027", Ohjain<ComboBox>(T, "Menu_Kausi").Text);
                    Assert.True(File.Exists(Path.Combine(Kansio, "2026-2027.SarjaOhjelma")));
                    KlikkaaJaVastaa(T, "Nappi_LiitaTilasto", ottelu);

                    DataGridView ruutu = Ohjain<DataGridView>(T, "Ruutu");
                    ComboBox nakyma = Ohjain<ComboBox>(T, "Menu_JoukkueetTaiPelaajat");
                    // Two rows are expected, one per team of the match, with Kotkat first.
                    Assert.Equal(2, ruutu.RowCount);
                    Assert.Equal(new[] { "Kotkat", "1", "1", "0" }, Enumerable.Range(0, 4).Select(i => ruutu[i, 0].FormattedValue).ToArray());
                    Assert.Equal("3", ruutu["PTS", 0].FormattedValue);
                    nakyma.SelectedIndex = 1;
                    // View 1 lists players: 3 goals on 5 shots make G 3, P 3 and Sh% 60.0.
                    Assert.Equal(new[] { "3", "3", "60.0" }, new[] { "G", "P", "Sh%" }.Select(c => ruutu[c, 0].FormattedValue).ToArray());
                    nakyma.SelectedIndex = 2;
                    Assert.Equal(2, ruutu.RowCount);
                    // View 2 has two goalie rows. The first shows 2 goals against, 28 of 30 saved
                    // as 93.3, and 150 steps as 60:00.
                    Assert.Equal(new[] { "KOT", "2", "93.3", "60:00" }, new[] { "Tm", "GA", "SV%", "TOI" }.Select(c => ruutu[c, 0].FormattedValue).ToArray());
                    nakyma.SelectedIndex = 3;
                    // View 3 lists each result as home and visitor short names and the score.
                    Assert.Equal("KOT-SUD 3-2", ruutu[0, 0].FormattedValue);

                    // The HTML export writes into the current directory, so the test switches it
                    // to the temporary folder and restores it in finally.
                    Directory.SetCurrentDirectory(html);
                    nakyma.SelectedIndex = 0;
                    Ohjain<Button>(T, "NappiHTML").PerformClick();
                    string sivu = File.ReadAllText(Path.Combine(html, "Joukkueet.html"));
                    Assert.Contains("Sarjataulukko<table border=\"1\"><tr><th>Team</th>", sivu);
                    Assert.Contains("<tr><td>Kotkat</td><td>1</td><td>1</td>", sivu);
                    // The players view again, after the teams view.
                    nakyma.SelectedIndex = 1;
                    Assert.Equal("3", ruutu["G", 0].FormattedValue);
                }
                // The recorded match is saved in the season's statistics file.
                Assert.Single(LueKausi("2026-2027").TilastoRunkosarja.OtteluTilastot);
            }
            finally
            {
                // The working directory is restored before the temporary folder is deleted, since
                // it is that folder until now.
                Directory.SetCurrentDirectory(tyokansio);
                Directory.Delete(html, true);
                File.Delete(ottelu);
                PoistaKausi("2026-2027");
            }
        }

        [Fact]
        public void PlayoffsAndCupTablesAreEmptyBeforeAnySuchGame()
        {
            using (Tilastoikkuna T = new Tilastoikkuna())
            {
                T.Show();
                DataGridView ruutu = Ohjain<DataGridView>(T, "Ruutu");
                ComboBox tyyppi = Ohjain<ComboBox>(T, "Menu_PelinTyyppi");
                // Indices 1 and 2 of the game-type menu are checked in turn. Each must fall back
                // to the Taulukko view with no rows, and the window must stay open.
                foreach (int i in new[] { 1, 2 })
                {
                    tyyppi.SelectedIndex = i;
                    Assert.Equal("Taulukko", Ohjain<ComboBox>(T, "Menu_Erikois").Text);
                    Assert.Equal(0, ruutu.RowCount);
                }
                Assert.True(T.Visible);
            }
        }

        [Fact]
        public void ANewSeasonStartsFromEmptyStatisticsOfItsOwnYear()
        {
            // The files are removed first so that selecting the season has to build them anew.
            PoistaKausi("2025-2026");
            try
            {
                using (Tilastoikkuna T = new Tilastoikkuna())
                {
                    ComboBox kausi = Ohjain<ComboBox>(T, "Menu_Kausi");
                    // Selecting the earlier season is enough to create and save its statistics,
                    // even though the window is never shown.
                    kausi.SelectedIndex = kausi.Items.IndexOf("2025-2026");
                }
                KausiTilasto uusi = LueKausi("2025-2026");
                Assert.Equal(2025, uusi.Vuosi);
                // The new file holds one regular-season record for every player in the league
                // data.
                Assert.Equal(Tiedostofunktiot.Pelaajat().Count, uusi.TilastoRunkosarja.PelaajienTilastot.Count);
            }
            finally
            {
                PoistaKausi("2025-2026");
            }
        }

        [Fact]
        public void LopetaClosesTheProgram()
        {
            Alkuvalikko valikko = new Alkuvalikko();
            bool pakotettu = false;
            // If the click fails to end the program, this fallback exits the message loop after 10
            // seconds and records that it had to.
            using (Timer varalla = new Timer { Interval = 10000 })
            {
                varalla.Tick += (s, e) => { pakotettu = true; varalla.Stop(); Application.ExitThread(); };
                // The click happens only once the menu is shown, inside the message loop that
                // Application.Run starts.
                valikko.Shown += (s, e) => valikko.Controls.OfType<Button>().Single(b => b.Text == "Lopeta").PerformClick();
                varalla.Start();
                Application.Run(valikko);
            }
            Assert.False(pakotettu);
            // Application.Run returns when its main form closes, and closing a non-modal form
            // disposes it.
            Assert.True(valikko.IsDisposed);
        }
    }
}
