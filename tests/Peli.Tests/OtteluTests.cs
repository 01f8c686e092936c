using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;
using Yleisfunktiot;
using static Peli.Tests.Liiga;

namespace Peli.Tests
{
    /// <summary>
    /// A regular-season match from the main menu to the end, and a saved one resumed.
    /// </summary>
    public class OtteluTests
    {
        private const string Koti = "KOT", Vieras = "SUD";

        /// <summary>
        /// A fresh season of the shipped league beside the program as its working folder, and the
        /// season's statistics folder where a match is recorded.
        /// </summary>
        static OtteluTests()
        {
            PeluutusTests.UusiKausi();
            Directory.CreateDirectory(Path.Combine("Tilastot", "2627"));
        }

        /// <summary>
        /// A round-1 lineup (in the playoffs for the series' first game): 19 skaters (12 forwards,
        /// 7 defenders), the first two goalies, four lines of every situation.
        /// </summary>
        private static Kokoonpanot Kokoonpano(string Oma, string Vastustaja, bool Playoff = false)
        {
            List<Player> P = Tiedostofunktiot.Pelaajat().Cast<Player>().Where(p => p.NykyinenJoukkue.Lyhytnimi == Oma).ToList();
            List<Goalie> G = Tiedostofunktiot.Maalivahdit().Cast<Goalie>().Where(g => g.NykyinenJoukkue.Lyhytnimi == Oma).ToList();
            List<Player> LW = P.Where(p => p.Pelipaikka == "LW").ToList(), C = P.Where(p => p.Pelipaikka == "C").ToList();
            List<Player> RW = P.Where(p => p.Pelipaikka == "RW").ToList(), D = P.Where(p => p.LD() || p.RD()).Take(7).ToList();
            Kokoonpanot K = new Kokoonpanot { AloittavaMaalivahti = G[0], VaraMaalivahti = G[1] };
            K.Pelaajat.AddRange(LW.Take(3).Concat(C.Take(3)).Concat(RW.Take(3)).Concat(P.Where(p => p.Pelipaikka.Contains("/") && !p.LD()).Take(3)).Concat(D).ToList());
            K.KuudesPelaaja1 = C[0]; K.KuudesPelaaja2 = C[1]; K.KuudesPelaaja3 = C[2];
            foreach (Ketjut Tilanne in new[] { K.Tasa5, K.Tasa4, K.Tasa3, K.Ylivoima5, K.Ylivoima4, K.Alivoima4, K.Alivoima3 })
            {
                Kentallinen[] Kentat = { Tilanne.Kentta1, Tilanne.Kentta2, Tilanne.Kentta3, Tilanne.Kentta4 };
                for (int i = 0; i < Kentat.Length; i++)
                {
                    Kentat[i].LW = LW[i % 3]; Kentat[i].C = C[i % 3]; Kentat[i].RW = RW[i % 3];
                    Kentat[i].LD = D[2 * i % 6]; Kentat[i].RD = D[(2 * i + 1) % 6];
                }
            }
            Tallennuskokoonpanot T = Tiedostofunktiot.KokoonpanotToTallennuskokoonpanot(K);
            T.Kierros = 1;
            T.Vastustaja = Tiedostofunktiot.Joukkueet().Cast<Joukkue>().First(j => j.Lyhytnimi == Vastustaja);
            T.Pelityyppi = Playoff ? Pelityyppi.Playoff : Pelityyppi.Jalkipeli;
            T.OsaOttelu = 1;
            Kirjoita(Path.Combine("Kokoonpanot", (Playoff ? "Playoffs_" : "") + Oma + ".bin"), new ArrayList { Tiedostofunktiot.TsekkaaKoksu(T) });
            return K;
        }

        private static void Kutsu(object Olio, string Nimi, params object[] Arvot)
        {
            Olio.GetType().GetMethod(Nimi, BindingFlags.NonPublic | BindingFlags.Instance, null, Arvot.Select(a => a.GetType()).ToArray(), null).Invoke(Olio, Arvot);
        }

        /// <summary>
        /// Answers whatever window is on top, as a user would: the match type, the first game of
        /// round 1 (KOT - SUD), line changes, the file to open, questions with OK, and the
        /// match itself one press of its button at a time until it has ended (then closed). Every
        /// question's title and text is kept in Viestit.
        /// </summary>
        private class Autopilotti : IDisposable
        {
            public readonly List<string> Viestit = new List<string>();
            public Peli Ottelu;
            private Kentalliset Vaihdot;
            public bool Playoff;
            public int Painalluksia, Suljetaan;
            public Func<TallennusTiedosto, bool> Tallennetaan = t => false;
            public string Alussa, Tallennettu, Avattava;
            private readonly Timer Ajastin = new Timer { Interval = 1 };
            private bool Painaa, Vaihtaa;
            private int Yritys;

            public Autopilotti()
            {
                // The timer only keeps messages coming, so Idle is raised also inside the modal
                // loops of windows opened while a button press is still running.
                Ajastin.Tick += (s, e) => { };
                Ajastin.Start();
                Application.Idle += Tick;
            }

            private void Tick(object sender, EventArgs e)
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !(x is Alkuvalikko));
                if (f is RunPla)
                {
                    Kentta<Button>(f, Playoff ? "Nappi_P" : "Nappi_R").PerformClick();
                }
                else if (f is UusiJoukkuevalinta)
                {
                    Kentta<ComboBox>(f, "KotiManagerit").SelectedItem = "Jussi";
                    Kentta<ComboBox>(f, "VierasManagerit").SelectedItem = "Kalle";
                    ListBox Pelit = Kentta<ListBox>(f, "Pelit");
                    Pelit.SelectedItem = Pelit.Items.Cast<OttelunPerusTiedot>().First(o => o.Kierros == 1);
                    Kentta<Button>(f, "Nappi").PerformClick();
                }
                else if (f is Kentalliset)
                {
                    // The situation the counts call for, then lines and pairs in turn until OK
                    // is accepted, for each side from the first; with none fitting, Cancel keeps
                    // the players on the ice. A refusal's message is answered before the next
                    // try.
                    if (Vaihtaa) return;
                    if (f != Vaihdot) { Vaihdot = (Kentalliset)f; Yritys = 0; }
                    string Tilanne = Kentta<TextBox>(f, "TilanneKentta").Text.Split(' ')[0].Replace("Tasakentät", "Tasa");
                    Kentta<RadioButton>(f, Tilanne + Kentta<int>(f, "PLKM")).Checked = true;
                    if (Yritys == 25) Kentta<Button>(f, "Cancel").PerformClick();
                    else
                    {
                        Kentta<RadioButton>(f, "Ketju" + (Yritys / 5 + 1)).Checked = true;
                        Kentta<RadioButton>(f, "PakkiPari" + (Yritys % 5 + 1)).Checked = true;
                        Yritys++;
                        Vaihtaa = true;
                        try { Kentta<Button>(f, "OKnappi").PerformClick(); }
                        finally { Vaihtaa = false; }
                    }
                }
                else if (f is Peli && !Painaa)
                {
                    Peli P = (Peli)f;
                    TallennusTiedosto T = Kentta<TallennusTiedosto>(P, "T");
                    if (Ottelu != P)
                    {
                        // The fastest game speed and no window delay, as a user sets them.
                        Ottelu = P;
                        Alussa = Tila(P);
                        Kentta<NumericUpDown>(P, "PelinNopeus").Value = 5;
                        Kentta<NumericUpDown>(P, "IkkunanViive").Value = 0;
                    }
                    Painaa = true;
                    Yritys = 0;
                    try
                    {
                        Button Tallenna = Kentta<Button>(P, "Nappi_Tallenna"), Nappi = Kentta<Button>(P, "Nappi");
                        if (T.Tila == Pelintila.Tilastonakyma || Painalluksia > 5000) P.Close();
                        else if (Tallennetaan(T) && Tallenna.Enabled) { Tallennettu = Tila(P); Tallenna.PerformClick(); }
                        // At the end of a period the game stops on its pause button.
                        else if (!Nappi.Enabled) Kentta<Button>(P, "Pause").PerformClick();
                        else { Painalluksia++; Nappi.PerformClick(); }
                    }
                    finally { Painaa = false; }
                }
                else if (f is TekstiIkkuna)
                {
                    f.Close();
                }
                else if (f != null && Avattava != null && f.GetType().Namespace == "System.Windows.Forms")
                {
                    // The file dialog: the file's name typed in, then Open.
                    Kaikki(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Avattava;
                    Avattava = null;
                    Kaikki(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                }
                else if (f != null && f.Modal && !(f is Peli))
                {
                    Viestit.Add(f.GetType().Name + ": " + f.Text + " " + string.Join(" ", Kaikki(f).OfType<Label>().Select(l => l.Text)));
                    if (Suljetaan-- > 0) f.Close();
                    else f.DialogResult = DialogResult.OK;
                }
            }

            private static IEnumerable<Control> Kaikki(Control c)
            {
                return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Kaikki(x)));
            }

            /// <summary>
            /// Clock and period as the match window shows them, the score and the ticks played.
            /// </summary>
            public static string Tila(Peli P)
            {
                TallennusTiedosto T = Kentta<TallennusTiedosto>(P, "T");
                return Kentta<TextBox>(P, "AikaBox").Text + " " + Kentta<TextBox>(P, "EraBox").Text + " " + T.MaalitH + "-" + T.MaalitV + " " + T.Kokonaisruudut;
            }

            public void Dispose()
            {
                Application.Idle -= Tick;
                Ajastin.Dispose();
            }
        }

        [Fact]
        public void RunkosarjaOtteluPelataanLoppuunJaMaalitTilastoidaan()
        {
            // The two teams' lineups made in Peluutus (KOT is the first team, SUD the fourth).
            PeluutusTests.UusiKausi();
            PeluutusTests.Suunnittele(new PeluutusTaulukko(), "", 0);
            PeluutusTests.Suunnittele(new PeluutusTaulukko(), "", 3);
            using (Autopilotti A = new Autopilotti())
            using (Alkuvalikko Valikko = new Alkuvalikko())
            {
                Valikko.Show();
                Kentta<Button>(Valikko, "Nappi_Peli").PerformClick();
                Assert.True(A.Ottelu != null, string.Join("; ", A.Viestit));
                TallennusTiedosto T = Kentta<TallennusTiedosto>(A.Ottelu, "T");
                Assert.True(T.Tila == Pelintila.Tilastonakyma, T.Tila + " " + T.Era + " " + T.Kellonaika.Teksti() + "; " + string.Join("; ", A.Viestit));
                Assert.True(T.Kokonaisruudut >= 3 * Aika.RuutujaErassa);
                Assert.Equal(T.MaalitH, T.Tilasto.MaalitH);
                Assert.Equal(T.MaalitV, T.Tilasto.MaalitV);
                Assert.Equal(T.MaalitH, T.PelaajatH.Cast<Player>().Sum(p => p.Tilasto.G));
                Assert.Equal(T.MaalitV, T.PelaajatV.Cast<Player>().Sum(p => p.Tilasto.G));
                Assert.Equal(T.VedotH, T.Tilasto.VedotH);
                // The match is recorded into the season's statistics folder under its final score.
                string Tiedosto = Path.Combine(Kansio, "Tilastot", "2627", "Tilasto_2627_Runkosarja_kierros_1_KOT-SUD_" + T.MaalitH + "-" + T.MaalitV + ".Tilasto");
                using (Stream s = File.OpenRead(Tiedosto))
                {
                    PelinTilasto Tallennettu = ((TallennusTiedosto)new BinaryFormatter().Deserialize(s)).Tilasto;
                    Assert.Equal(new[] { T.MaalitH, T.MaalitV, T.VedotH, T.VedotV }, new[] { Tallennettu.MaalitH, Tallennettu.MaalitV, Tallennettu.VedotH, Tallennettu.VedotV });
                }
                Assert.Contains("Peli päättyy lukemiin " + T.MaalitH + "-" + T.MaalitV, T.SelostusTeksti);
            }
        }

        [Fact]
        public void PlayoffOttelunTulosMerkitaanSarjaan()
        {
            // A KOT - SUD series made in the playoffs setup.
            File.Delete(Path.Combine(Kansio, "Playoffs" + KausiVuosi.VuosiRange() + ".xml"));
            using (PlayoffsSetup S = new PlayoffsSetup())
            {
                S.Show();
                Kentta<ComboBox>(S, "Toinen").SelectedIndex = 3;
                Kentta<Button>(S, "Nappi_Lisaa").PerformClick();
                Kentta<Button>(S, "Nappi_Tallenna").PerformClick();
            }
            Kokoonpano(Koti, Vieras, true);
            Kokoonpano(Vieras, Koti, true);
            using (Autopilotti A = new Autopilotti { Playoff = true })
            using (Alkuvalikko Valikko = new Alkuvalikko())
            {
                Valikko.Show();
                Kentta<Button>(Valikko, "Nappi_Peli").PerformClick();
                TallennusTiedosto T = Kentta<TallennusTiedosto>(A.Ottelu, "T");
                Assert.True(T.Tila == Pelintila.Tilastonakyma, T.Tila + " " + T.Era + " " + T.Kellonaika.Teksti() + "; " + string.Join("; ", A.Viestit));
                // The match's file recorded in Tilastot.
                A.Avattava = Path.Combine(Kansio, "Tilastot", "2627", "Tilasto_2627_Playoff_kierros_1_ottelu_1_KOT-SUD_" + T.MaalitH + "-" + T.MaalitV + ".Tilasto");
                using (Tilastoikkuna Tilastot = new Tilastoikkuna())
                {
                    Tilastot.Show();
                    Kentta<Button>(Tilastot, "Nappi_LiitaTilasto").PerformClick();
                }
            }
            // The series' first game is played: KOT's home games left are 2, 5 and 7.
            using (UusiJoukkuevalinta U = new UusiJoukkuevalinta(Pelityyppi.Playoff))
            {
                U.Show();
                Kentta<ComboBox>(U, "KotiManagerit").SelectedItem = "Jussi";
                Kentta<ComboBox>(U, "VierasManagerit").SelectedItem = "Kalle";
                ListBox Pelit = Kentta<ListBox>(U, "Pelit");
                Assert.Equal(new[] { "1/2: KOT - SUD", "1/5: KOT - SUD", "1/7: KOT - SUD" }, Pelit.Items.Cast<object>().Select(Pelit.GetItemText));
            }
        }

        [Fact]
        public void KeskenTallennettuOtteluJatkuuSamastaAjastaJaTilanteesta()
        {
            Kokoonpano(Koti, Vieras);
            Kokoonpano(Vieras, Koti);
            using (Autopilotti A = new Autopilotti { Tallennetaan = t => t.Era == 2 && !t.Odotus })
            using (Alkuvalikko Valikko = new Alkuvalikko())
            {
                Valikko.Show();
                // Saved at the first faceoff of the second period; the window closes.
                Kentta<Button>(Valikko, "Nappi_Peli").PerformClick();
                Assert.True(A.Tallennettu != null, string.Join("; ", A.Viestit));
                Assert.False(A.Ottelu.Visible);
                A.Tallennetaan = t => false;
                A.Avattava = Path.Combine(Kansio, "Tilastot", "2627", "Tilasto_2627_Runkosarja_kierros_1_KOT-SUD_Tallennustiedosto.bin");
                Kentta<Button>(Valikko, "Nappi_Tallennetut").PerformClick();
                Assert.True(A.Tallennettu == A.Alussa, A.Tallennettu + " / " + A.Alussa + "; " + string.Join("; ", A.Viestit));
                TallennusTiedosto T = Kentta<TallennusTiedosto>(A.Ottelu, "T");
                Assert.True(T.Tila == Pelintila.Tilastonakyma, T.Tila + " " + T.Era + " " + T.Kellonaika.Teksti() + "; " + string.Join("; ", A.Viestit));
                Assert.Equal(T.MaalitH, T.PelaajatH.Cast<Player>().Sum(p => p.Tilasto.G));
                Assert.Equal(T.MaalitV, T.PelaajatV.Cast<Player>().Sum(p => p.Tilasto.G));
            }
        }

        [Fact]
        public void OtteluEiAlaIlmanKierroksenKokoonpanoa()
        {
            // The home team's lineups hold only a round-2 game.
            Kokoonpano(Koti, Vieras);
            Kokoonpano(Vieras, Koti);
            string Polku = Path.Combine("Kokoonpanot", Koti + ".bin");
            ArrayList Koksut;
            using (Stream s = File.OpenRead(Polku))
            {
                Koksut = (ArrayList)new BinaryFormatter().Deserialize(s);
            }
            ((Tallennuskokoonpanot)Koksut[0]).Kierros = 2;
            Kirjoita(Polku, Koksut);
            // A match window that opens all the same is closed at once.
            using (Autopilotti A = new Autopilotti { Painalluksia = 5001 })
            using (Alkuvalikko Valikko = new Alkuvalikko())
            {
                Valikko.Show();
                Kentta<Button>(Valikko, "Nappi_Peli").PerformClick();
                Assert.Null(A.Ottelu);
            }
        }

        [Fact]
        public void VaihtoikkunaAvautuuTasaviisikollaJaHylkaaKetjunTyhjallaPaikalla()
        {
            Kokoonpanot K = Kokoonpano(Koti, Vieras);
            // The penalty-killing line of four has no centre; in the even-strength four the right
            // wing also plays left defence.
            K.Alivoima4.Kentta1.C = new Player();
            K.Tasa4.Kentta1.LD = K.Tasa4.Kentta1.RW;
            using (Kentalliset V = new Kentalliset(K))
            {
                V.Show();
                Assert.Equal(new object[] { K.Tasa5.Kentta1.LW, K.Tasa5.Kentta1.C, K.Tasa5.Kentta1.LD }, new[] { "LWmenu1", "Cmenu1", "LDmenu1" }.Select(m => Kentta<ComboBox>(V, m).SelectedItem));
                // Four skaters on the ice: the four with a player twice is refused. Three: the line
                // of four without a centre is refused, the line of three is accepted.
                List<string> Vastaukset = new List<string>();
                using (Timer Ajastin = new Timer { Interval = 50 })
                {
                    Ajastin.Tick += (s, e) => Application.OpenForms.OfType<ValitusOK>().Where(O => O.Visible).ToList().ForEach(O => { Vastaukset.Add(O.Text); O.DialogResult = DialogResult.OK; });
                    Ajastin.Start();
                    foreach ((int Lkm, string Tilanne) in new[] { (4, "Tasa4"), (3, "Alivoima4"), (3, "Alivoima3") })
                    {
                        Kutsu(V, "MuutaPelaajienLKM", Lkm);
                        foreach (string Nappi in new[] { Tilanne, "Ketju1", "PakkiPari1" })
                        {
                            Kentta<RadioButton>(V, Nappi).PerformClick();
                        }
                        Kentta<Button>(V, "OKnappi").PerformClick();
                        Assert.Equal(Tilanne == "Alivoima3" ? DialogResult.OK : DialogResult.None, V.DialogResult);
                    }
                    Assert.Equal(new[] { "Pelaajia muutettava", "Pelaajia muutettava" }, Vastaukset);
                }
            }
        }

        [Fact]
        public void NeljallaAloitusKeskelleMeneeOikeanLaidanPelaajalle()
        {
            // Blue 1, white sum 2: "KC-", the home side wins the draw to its centre, who is not on
            // the ice with four skaters.
            Aloitus A = new Aloitus(new[] { 1, 2, 1 }, false, false, false, false, 4, 5);
            Assert.True(A.Koti());
            Assert.Equal(Paikka.rh, A.Pelipaikka());
        }

        [Fact]
        public void SijaisenKakkonenEiPalautaJoukkuettaViiteenKantajanTuplanAikana()
        {
            List<Joukkue> J = Tiedostofunktiot.Joukkueet().Cast<Joukkue>().ToList();
            Kokoonpanot KH = Kokoonpano(Koti, Vieras), KV = Kokoonpano(Vieras, Koti);
            using (Autopilotti A = new Autopilotti())
            using (Peli P = new Peli(KausiVuosi.Vuosi1(), J.First(j => j.Lyhytnimi == Koti), J.First(j => j.Lyhytnimi == Vieras), KH, KV, 1, 0, new[] { 1, 5, 2 }, new[] { 1, 5, 3 }, Pelityyppi.Runko))
            {
                TallennusTiedosto T = Kentta<TallennusTiedosto>(P, "T");
                // As in a Double10: the carrier gets 2+2, a teammate sits a minor beside him.
                Kutsu(P, "Rangaistus", KH.Pelaajat[0], true, Penaluokka.DoubleMinor, PenanTila.Joutuu, Penaluokka.DoubleMinor);
                Kutsu(P, "Rangaistus", KH.Pelaajat[1], true, Penaluokka.Minor, PenanTila.Ei, Penaluokka.Minor);
                Assert.Equal(4, T.PlkmH);
                for (int i = 0; i < 8; i++) Kutsu(P, "Ruutuvahennys");
                Assert.Equal(4, T.PlkmH);
                for (int i = 0; i < 4; i++) Kutsu(P, "Ruutuvahennys");
                Assert.Equal(5, T.PlkmH);
            }
        }

        [Fact]
        public void SuljettuSijaisenValintaKysytaanUudelleen()
        {
            List<Joukkue> J = Tiedostofunktiot.Joukkueet().Cast<Joukkue>().ToList();
            Kokoonpanot KH = Kokoonpano(Koti, Vieras), KV = Kokoonpano(Vieras, Koti);
            // The goalie's minor and a bench minor: each substitute window is closed once, then
            // answered with OK.
            foreach (object[] Kutsut in new[] { new object[] { "RangaistusMokelle", true, Penaluokka.Minor, PenanTila.Joutuu, Penaluokka.Minor }, new object[] { "RangaistusSijainen", true, Penaluokka.Minor, PenanTila.Joutuu, 0.0 } })
            using (Autopilotti A = new Autopilotti { Suljetaan = 1 })
            using (Peli P = new Peli(KausiVuosi.Vuosi1(), J.First(j => j.Lyhytnimi == Koti), J.First(j => j.Lyhytnimi == Vieras), KH, KV, 1, 0, new[] { 1, 5, 2 }, new[] { 1, 5, 3 }, Pelityyppi.Runko))
            {
                Kutsu(P, (string)Kutsut[0], Kutsut.Skip(1).ToArray());
                Assert.Equal(2, A.Viestit.Count);
                Assert.NotEqual("", Kentta<ListBox>(P, "PenaBoxH").Items.Cast<Player>().Single().LastName);
            }
        }

        [Fact]
        public void KolmellaTallennettuOtteluJatkuuIlmanLaitureita()
        {
            List<Joukkue> J = Tiedostofunktiot.Joukkueet().Cast<Joukkue>().ToList();
            Kokoonpanot KH = Kokoonpano(Koti, Vieras), KV = Kokoonpano(Vieras, Koti);
            using (Autopilotti A = new Autopilotti())
            using (Peli P = new Peli(KausiVuosi.Vuosi1(), J.First(j => j.Lyhytnimi == Koti), J.First(j => j.Lyhytnimi == Vieras), KH, KV, 1, 0, new[] { 1, 5, 2 }, new[] { 1, 5, 3 }, Pelityyppi.Runko))
            {
                // Two home minors: three skaters, the centre and two defenders. Two time steps,
                // saved, then loaded as the Tallennetut button does.
                Kutsu(P, "Rangaistus", KH.Pelaajat[0], true, Penaluokka.Minor, PenanTila.Joutuu, Penaluokka.Minor);
                Kutsu(P, "Rangaistus", KH.Pelaajat[1], true, Penaluokka.Minor, PenanTila.Joutuu, Penaluokka.Minor);
                Kutsu(P, "Ruutuvahennys");
                Kutsu(P, "Ruutuvahennys");
                string[] Ajat = Kentta<ListBox>(P, "PenaAikaH").Items.Cast<string>().ToArray();
                Kutsu(P, "Tallenna");
                TallennusTiedosto t = Alkuvalikko.DeserializeObj(Path.Combine(Kansio, "Tilastot", "2627", "Tilasto_2627_Runkosarja_kierros_1_KOT-SUD_Tallennustiedosto.bin"));
                using (Peli Q = new Peli(t, Tiedostofunktiot.TallennuskokoonpanotToKokoonpanot(t.KokoonpanotH, t.PelaajatH, t.MaalivahditH), Tiedostofunktiot.TallennuskokoonpanotToKokoonpanot(t.KokoonpanotV, t.PelaajatV, t.MaalivahditV)))
                {
                    Q.Show();
                    Assert.Equal(new[] { false, true, false }, new[] { "LWHmenu", "CHmenu", "RWHmenu" }.Select(n => Kentta<ComboBox>(Q, n).Visible));
                    Assert.Equal(Ajat, Kentta<ListBox>(Q, "PenaAikaH").Items.Cast<string>());
                }
            }
        }
    }
}
