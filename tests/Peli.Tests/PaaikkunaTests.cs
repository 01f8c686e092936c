/*
 * Tests three windows: the main menu, a match's clock and playing time, and the monthly trade
 * list. Each window is built directly. Its private fields and one private method are reached by
 * reflection through Kentta. Kokoonpano builds both match lineups from the shipped player and
 * goalie files.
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
    public class PaaikkunaTests
    {
        /// <summary>
        /// xUnit creates a new class instance for every fact, so the league is restored before each
        /// test rather than once for the class.
        /// </summary>
        public PaaikkunaTests()
        {
            Liiga.Palauta();
        }

        [Fact]
        public void PaavalikkoRakentuuIkoneineenJaNappeineen()
        {
            using (Alkuvalikko Valikko = new Alkuvalikko())
            {
                Assert.NotNull(Valikko.Icon);
                string[] Napit = Valikko.Controls.OfType<Button>().Select(b => b.Text).ToArray();
                Assert.Contains("Peli", Napit);
                Assert.Contains("Lopeta", Napit);
                Assert.NotNull(Valikko.Controls.OfType<PictureBox>().Single().Image);
            }
        }

        [Fact]
        public void AikaAskeleetKuluttavatKelloaJaKentallaOlevanPeliaikaa()
        {
            List<Joukkue> Joukkueet = Tiedostofunktiot.Joukkueet().Cast<Joukkue>().Take(2).ToList();
            // Every modal line-change dialog the match opens is accepted with its OK button.
            EventHandler Hyvaksy = (s, e) =>
            {
                foreach (Kentalliset k in Application.OpenForms.OfType<Kentalliset>().Where(f => f.Visible).ToList())
                {
                    k.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }
            };
            // ShowDialog runs its own message loop, which raises Application.Idle, so this handler
            // can press OK while the match waits inside a modal dialog.
            Application.Idle += Hyvaksy;
            try
            {
                using (Peli Ottelu = new Peli(2026, Joukkueet[0], Joukkueet[1], Kokoonpano(Joukkueet[0]), Kokoonpano(Joukkueet[1]), 1, 0, new[] { 3, 6, 0 }, new[] { 3, 6, 0 }, Pelityyppi.Runkosarja))
                {
                    // The start's too-many-men roll is random: none falls in these ticks, so no penalty dialog opens.
                    TallennusTiedosto T = Kentta<TallennusTiedosto>(Ottelu, "T");
                    T.BenchOnTulossaH = T.BenchOnTulossaV = false;
                    TextBox AikaBox = Kentta<TextBox>(Ottelu, "AikaBox");
                    Assert.Equal("20:00", AikaBox.Text);
                    // Ruutuvahennys is private, so reflection calls it; each call is one time step
                    // of the match.
                    MethodInfo Askel = typeof(Peli).GetMethod("Ruutuvahennys", BindingFlags.NonPublic | BindingFlags.Instance);
                    for (int i = 0; i < 3; i++)
                    {
                        Askel.Invoke(Ottelu, null);
                    }
                    // Three steps take 72 seconds off the 20:00 clock, 24 seconds each. The
                    // LWHlisa and RDVlisa boxes each show the same 1:12, so a player on the ice
                    // gains exactly the elapsed time.
                    Assert.Equal("18:48", AikaBox.Text);
                    Assert.Equal("1:12", Kentta<TextBox>(Ottelu, "LWHlisa").Text);
                    Assert.Equal("1:12", Kentta<TextBox>(Ottelu, "RDVlisa").Text);
                }
            }
            finally
            {
                // The handler is removed even when an assertion fails, so it cannot press buttons
                // during later tests on the same thread.
                Application.Idle -= Hyvaksy;
            }
        }

        [Fact]
        public void KaupatListaaValitunKuukaudenKaupat()
        {
            using (Kaupat Ikkuna = new Kaupat())
            {
                // Trades are added to the window's own list after construction, so the listing
                // reflects whatever the list holds when the combo boxes change.
                LiiganKaupat LiKa = Kentta<LiiganKaupat>(Ikkuna, "LiKa");
                LiKa.Kaupat.Add(new Kauppa { Pvm = new DateTime(2020, 3, 5), Teksti = "Maaliskuun kauppa" });
                LiKa.Kaupat.Add(new Kauppa { Pvm = new DateTime(2020, 4, 1), Teksti = "Huhtikuun kauppa" });
                Kentta<ComboBox>(Ikkuna, "Vuodet").SelectedItem = "2020";
                // Index 2 selects March, the third month, so of the two 2020 trades only the March
                // one is listed, with its date written as 5.3.2020.
                Kentta<ComboBox>(Ikkuna, "Kuukaudet").SelectedIndex = 2;
                Assert.Equal("5.3.2020 Maaliskuun kauppa" + Environment.NewLine, Kentta<TextBox>(Ikkuna, "TekstiLaatikko").Text);
            }
        }

        private static T Kentta<T>(object Olio, string Nimi)
        {
            // GetField with these flags finds only fields declared on the object's runtime type. A
            // wrong name returns null, and GetValue on that null throws a NullReferenceException.
            return (T)Olio.GetType().GetField(Nimi, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Olio);
        }

        /// <summary>
        /// The team's skaters and goalies from the shipped files, with the first three players of each
        /// position as lines 1-3 of every situation.
        /// </summary>
        private static Kokoonpanot Kokoonpano(Joukkue J)
        {
            Kokoonpanot K = new Kokoonpanot();
            // Players and goalies are matched to the team by short name, not by reference, because
            // they come from separate file reads.
            List<Player> Pelaajat = Tiedostofunktiot.Pelaajat().Cast<Player>().Where(p => p.NykyinenJoukkue.Lyhytnimi == J.Lyhytnimi).ToList();
            List<Goalie> Moket = Tiedostofunktiot.Maalivahdit().Cast<Goalie>().Where(g => g.NykyinenJoukkue.Lyhytnimi == J.Lyhytnimi).ToList();
            K.Pelaajat.AddRange(Pelaajat);
            // The team must have at least three goalies, or this indexing throws
            // ArgumentOutOfRangeException.
            K.AloittavaMaalivahti = Moket[0];
            K.VaraMaalivahti = Moket[1];
            K.KolmasMaalivahti = Moket[2];
            // The forward groups are kept disjoint, so no player fills two slots of one line. For
            // example, a "C/LW" player lands only in LW, and C takes only players who cannot play
            // LW.
            List<Player> LW = Pelaajat.Where(p => p.LW()).ToList(), C = Pelaajat.Where(p => p.C() && !p.LW()).ToList();
            List<Player> RW = Pelaajat.Where(p => p.RW() && !p.LW() && !p.C()).ToList(), D = Pelaajat.Where(p => p.LD() || p.RD()).ToList();
            // All three sixth-attacker slots name the first center.
            K.KuudesPelaaja1 = K.KuudesPelaaja2 = K.KuudesPelaaja3 = C[0];
            foreach (Ketjut Tilanne in new[] { K.Tasa5, K.Tasa4, K.Tasa3, K.Ylivoima5, K.Ylivoima4, K.Alivoima4, K.Alivoima3 })
            {
                Kentallinen[] Kentat = { Tilanne.Kentta1, Tilanne.Kentta2, Tilanne.Kentta3 };
                for (int i = 0; i < Kentat.Length; i++)
                {
                    Kentat[i].LW = LW[i];
                    Kentat[i].C = C[i];
                    Kentat[i].RW = RW[i];
                    Kentat[i].LD = D[2 * i % D.Count];
                    Kentat[i].RD = D[(2 * i + 1) % D.Count];
                }
            }
            return K;
        }
    }
}
