/*
 * Drives the Arvot window and the dialogs it opens through their real controls, found by name.
 * Modal dialogs are handled from Application.Idle, which keeps firing while a dialog's own message
 * loop waits, so Dialogilla can press their buttons or read their labels. Results are checked
 * against player data from Tiedostofunktiot.Pelaajat() and against a brute-force count of dice
 * rolls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Yleisfunktiot;

namespace Peli.Tests
{
    public class ArvotTests
    {
        public ArvotTests()
        {
            // xUnit builds a fresh instance for each test method, so this call runs before every
            // test.
            Liiga.Palauta();
        }

        private static T Ohjain<T>(Form ikkuna, string nimi) where T : Control
        {
            // Find with true also searches nested containers. Single throws if the name is missing
            // or duplicated, so a renamed control fails the test here.
            return (T)ikkuna.Controls.Find(nimi, true).Single();
        }

        // Runs Toimi while every modal dialog of type T that shows is handed to Kasittele.
        private static void Dialogilla<T>(Action<T> Kasittele, Action Toimi) where T : Form
        {
            // ToList copies the matching forms first, because Kasittele may close one and change
            // OpenForms during the loop.
            EventHandler h = (s, e) =>
            {
                foreach (T f in Application.OpenForms.OfType<T>().Where(f => f.Visible && f.Modal).ToList())
                {
                    Kasittele(f);
                }
            };
            Application.Idle += h;
            try
            {
                Toimi();
            }
            finally
            {
                // Removed in finally, so a failing Toimi does not leave the handler firing in
                // later tests.
                Application.Idle -= h;
            }
        }

        private static void Laske(Arvot A)
        {
            // Clicking Laskenta opens ArvojenLaskenta modally. PerformClick returns only after the
            // Idle handler presses that dialog's OK and the dialog closes.
            Dialogilla<ArvojenLaskenta>(f => Ohjain<Button>(f, "Nappi_OK").PerformClick(), () => Ohjain<Button>(A, "Laskenta").PerformClick());
        }

        private static Dictionary<string, string> Rivi(DataGridView Ruutu, DataGridViewRow R)
        {
            // Maps each column's Name to the cell's text. A null cell value throws here.
            return Ruutu.Columns.Cast<DataGridViewColumn>().ToDictionary(c => c.Name, c => R.Cells[c.Index].Value.ToString());
        }

        [Fact]
        public void ArvotRajaaJoukkueenJaLaskeeArvotJaAvaaKortin()
        {
            using (Arvot A = new Arvot())
            {
                A.Show();
                DataGridView Pelaajat = Ohjain<DataGridView>(A, "Ruutu_Pelaajat");
                DataGridView Moket = Ohjain<DataGridView>(A, "Ruutu_Moket");
                ComboBox Joukkueet = Ohjain<ComboBox>(A, "Menu_Joukkueet");
                // Picks the second team. Unchecking Ruksi_D leaves only LW, C and RW in the grid,
                // so its row count must equal the forwards counted from the data.
                Joukkueet.SelectedIndex = 1;
                Ohjain<CheckBox>(A, "Ruksi_D").Checked = false;
                string Lyhytnimi = ((Joukkue)Joukkueet.SelectedItem).Lyhytnimi;
                int Hyokkaajia = Tiedostofunktiot.Pelaajat().Cast<Player>().Count(p => p.NykyinenJoukkue.Lyhytnimi == Lyhytnimi && (p.LW() || p.C() || p.RW()));
                Assert.NotEqual(0, Hyokkaajia);
                Assert.Equal(Hyokkaajia, Pelaajat.Rows.Count);
                Assert.NotEqual(0, Moket.Rows.Count);
                // Column 1 holds the team's short name in both grids.
                Assert.All(Pelaajat.Rows.Cast<DataGridViewRow>().Concat(Moket.Rows.Cast<DataGridViewRow>()), r => Assert.Equal(Lyhytnimi, r.Cells[1].Value.ToString()));

                Laske(A);
                Assert.Contains(Pelaajat.Rows.Cast<DataGridViewRow>(), r => Rivi(Pelaajat, r)["IN"] != "0");

                // Clicking a skater's row opens his card with the values just computed.
                Pelaajat.CurrentCell = Pelaajat.Rows[0].Cells[3];
                string Kortti = null;
                Dialogilla<PelaajaNaytto>(f => { Kortti = Ohjain<Label>(f, "Kortti").Text; f.Close(); },
                    () => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Pelaajat, new object[] { new DataGridViewCellEventArgs(3, 0) }));
                Dictionary<string, string> Ensimmainen = Rivi(Pelaajat, Pelaajat.Rows[0]);
                Assert.StartsWith(Ensimmainen["Player"], Kortti);
                // The card must contain a line holding N, P, S, D, SH and PC in that order, each
                // padded to four characters. For example, values 12 and 7 give "12  7   ".
                Assert.Contains(Environment.NewLine + string.Concat(new[] { "N", "P", "S", "D", "SH", "PC" }.Select(k => Ensimmainen[k].PadRight(4))), Kortti);

                // A goalie's card names the six ROLL spots as the XML files do.
                Moket.CurrentCell = Moket.Rows[0].Cells[0];
                Dialogilla<MokkeNaytto>(f => { Kortti = Ohjain<Label>(f, "Kortti").Text; f.Close(); },
                    () => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Moket, new object[] { new DataGridViewCellEventArgs(0, 0) }));
                Assert.StartsWith(Moket.Rows[0].Cells[0].Value.ToString(), Kortti);
                // (?m) makes ^ and $ match at each line. \r? allows Windows line ends, because $
                // matches only before \n.
                Assert.Matches(@"(?m)^ROLL( [1-6]-(LW|C|RW|LD|RD|Sixth)){6}\r?$", Kortti);
            }
        }

        // The first four values are the share (of 50) of the 1296 rolls inside the shot code that
        // Veto reads: N at 5 on 5, P on the power play (a defenceman's Dkoodi), S short-handed, and D
        // a defenceman's power-play code for everyone.
        [Fact]
        public void VetoarvotOvatNoppienOsuusOikeastaKoodista()
        {
            // MCkoodiNum turns the code into its range array. All 6^4 = 1296 throws of four dice
            // are tried, with the middle value y+z ranging over 2..12.
            Func<string, int> Osuus = Koodi =>
            {
                int[] Raja = new Player { MCkoodi = Koodi }.MCkoodiNum();
                int n = 0;
                for (int x = 1; x < 7; x++)
                    for (int y = 1; y < 7; y++)
                        for (int z = 1; z < 7; z++)
                            for (int w = 1; w < 7; w++)
                                n += KoodiMuunnokset.Inrange(Raja, new[] { x, y + z, w }) ? 1 : 0;
                // Scales the hit count to a share of 50. For example, 648 hits give 648/1296*50 =
                // 25.
                return (int)Math.Round((double)n / 1296 * 50);
            };
            using (Arvot A = new Arvot())
            {
                A.Show();
                Laske(A);
                DataGridView Ruutu = Ohjain<DataGridView>(A, "Ruutu_Pelaajat");
                // ToDictionary throws on a repeated name, so player names must be unique for this
                // test.
                Dictionary<string, Player> Kortit = Tiedostofunktiot.Pelaajat().Cast<Player>().ToDictionary(p => p.Name());
                // Without such a defenceman, the P column check could not tell Dkoodi from Pkoodi.
                Assert.Contains(Kortit.Values, p => (p.LD() || p.RD()) && p.Dkoodi != p.Pkoodi);
                foreach (DataGridViewRow R in Ruutu.Rows)
                {
                    Dictionary<string, string> Arvo = Rivi(Ruutu, R);
                    Player P = Kortit[Arvo["Player"]];
                    // For P, defencemen are measured on Dkoodi and everyone else on Pkoodi. D
                    // always uses Dkoodi.
                    Assert.Equal(new[] { Osuus(P.Nkoodi), Osuus(P.LD() || P.RD() ? P.Dkoodi : P.Pkoodi), Osuus(P.Skoodi), Osuus(P.Dkoodi) },
                        new[] { "N", "P", "S", "D" }.Select(k => int.Parse(Arvo[k])));
                }
            }
        }

        [Fact]
        public void PaavalikonNapitAvaavatArvotPelaajalistatJaManagerit()
        {
            using (Alkuvalikko Valikko = new Alkuvalikko())
            {
                Valikko.Show();
                // Presses the main-menu button with the given text and returns the modal form it
                // opened, or null if none opened. Arvot is left through its own Nappi_Poistu, and
                // any other form is closed directly.
                Func<string, Form> Avaa = Nappi =>
                {
                    Form Auki = null;
                    Dialogilla<Form>(f =>
                    {
                        Auki = f;
                        if (f is Arvot)
                        {
                            Ohjain<Button>(f, "Nappi_Poistu").PerformClick();
                        }
                        else
                        {
                            f.Close();
                        }
                    }, () => Valikko.Controls.OfType<Button>().Single(b => b.Text == Nappi).PerformClick());
                    return Auki;
                };
                Assert.IsType<Arvot>(Avaa("Arvot"));
                Assert.NotEmpty(Ohjain<ListBox>(Assert.IsType<Pelaajalistat>(Avaa("Pelaajalistat")), "Pelaajat").Items);
                Assert.NotEqual("", Ohjain<TextBox>(Assert.IsType<AHFmanagerit>(Avaa("Managerit")), "Teksti").Text);
                // The main menu must still be shown after each opened window has closed.
                Assert.True(Valikko.Visible);
            }
        }
    }
}
