using System;
using System.Collections;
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
    public class PeluutusTests
    {
        /// <summary>
        /// The shipped league beside the program with its season's schedule and empty statistics (no
        /// bracket), and the program's folder as the working folder, where
        /// the lineup tables write, without saved tables.
        /// </summary>
        internal static void UusiKausi()
        {
            Liiga.Palauta();
            foreach (string Alikansio in new[] { "Kokoonpanot", "Peluutustaulukot" })
            {
                Array.ForEach(Directory.CreateDirectory(Alikansio).GetFiles("*.bin"), f => f.Delete());
            }
            File.Delete(Path.Combine(Kansio, "Playoffs" + KausiVuosi.VuosiRange() + ".xml"));
        }

        /// <summary>
        /// Acts once on the first visible modal form of type T (dialogs opened with ShowDialog).
        /// </summary>
        private static void Vastaa<T>(Action<T> Toimi) where T : Form
        {
            Timer Ajastin = new Timer { Interval = 50 };
            Ajastin.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f != null)
                {
                    Ajastin.Dispose();
                    Toimi(f);
                }
            };
            Ajastin.Start();
        }

        /// <summary>
        /// Plans the first game of the team at Indeksi (the first one by default) as a user does: 19 skaters
        /// and the first goalie marked in the game's column, the lineup dialog opened from the
        /// column header with the sixth attackers and four lines of every situation chosen (each
        /// slot a player not yet in its line), then Tallenna. Returns the saved lineups.
        /// </summary>
        internal static ArrayList Suunnittele(Form T, string Tiedosto, int Indeksi = 0)
        {
            T.Show();
            ComboBox Joukkuelista = Kentta<ComboBox>(T, "Joukkuelista");
            Joukkuelista.SelectedIndex = Indeksi;
            DataGridView Ruutu = Kentta<DataGridView>(T, "Ruutu");
            int Sarake = Kentta<int>(T, "ValiSoluja");
            int RiviD = Kentta<int>(T, "RiviD"), RiviF = Kentta<int>(T, "RiviF");
            foreach (int r in Enumerable.Range(0, RiviF).Where(r => r < RiviD || r > RiviD + 1).Take(19).Concat(new[] { RiviF + 2 }))
            {
                Ruutu.Rows[r].Cells[Sarake].Value = "1";
            }
            Assert.Equal(19, (int)Ruutu.Rows[RiviD].Cells[Sarake].Value + (int)Ruutu.Rows[RiviF].Cells[Sarake].Value);
            Vastaa<KokoonpanojenAsetusPeluutusTaulukkoon>(K =>
            {
                for (int i = 1; i <= 3; i++)
                {
                    Kentta<ComboBox>(K, "KuudesPelaaja" + i).SelectedIndex = i - 1;
                }
                Kentta<TabControl>(K, "Valisivut").SelectedIndex = 1;
                foreach (string Tilanne in new[] { "Tasa5", "Ylivoima5", "Tasa4", "Ylivoima4", "Alivoima4", "Tasa3", "Alivoima3" })
                {
                    Kentta<RadioButton>(K, Tilanne).PerformClick();
                    for (int i = 1; i <= 4; i++)
                    {
                        ArrayList Ketjussa = new ArrayList();
                        foreach (ComboBox M in new[] { "LD", "RD", "C", "LW", "RW" }.Select(p => Kentta<ComboBox>(K, p + "menu" + i)).Where(m => m.Visible))
                        {
                            M.SelectedItem = M.Items.Cast<object>().Skip(M.Name.Contains("D") ? 2 * i - 2 : i - 1).Concat(M.Items.Cast<object>()).FirstOrDefault(p => !Ketjussa.Contains(p));
                            Ketjussa.Add(M.SelectedItem);
                        }
                    }
                }
                Kentta<Button>(K, "Lopeta").PerformClick();
            });
            // A click on the game's column header.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ruutu, new object[] { new DataGridViewCellMouseEventArgs(Sarake, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
            Assert.Equal(System.Drawing.Color.LightGreen, Ruutu.Columns[Sarake].HeaderCell.Style.BackColor);
            Kentta<Button>(T, "Nappi_Tallenna").PerformClick();
            ArrayList Koksut;
            using (Stream s = File.OpenRead(Path.Combine("Kokoonpanot", Tiedosto + ((Joukkue)Joukkuelista.SelectedItem).Lyhytnimi + ".bin")))
            {
                Koksut = (ArrayList)new BinaryFormatter().Deserialize(s);
            }
            Assert.Equal(Ruutu.ColumnCount - Sarake, Koksut.Count);
            Tallennuskokoonpanot Eka = (Tallennuskokoonpanot)Koksut[0];
            Assert.Equal(19, Eka.Pelaajat.Count);
            Assert.Equal(Ruutu.Rows[RiviF + 2].HeaderCell.Value, Eka.AloittavaMaalivahti);
            Assert.NotEqual("", Eka.VaraMaalivahti);
            Assert.NotEqual(Eka.AloittavaMaalivahti, Eka.VaraMaalivahti);
            Assert.All(new[] { Eka.KuudesPelaaja1, Eka.KuudesPelaaja2, Eka.KuudesPelaaja3, Eka.Tasa5.Kentta1.LW }, k => Assert.Contains(k, Eka.Pelaajat.Cast<string>()));
            // Closing asks whether to save: no. Opened again, the team's saved plan is loaded.
            Vastaa<ValitusOKCancel>(V => V.DialogResult = DialogResult.Cancel);
            T.Dispose();
            T = (Form)Activator.CreateInstance(T.GetType());
            T.Show();
            Kentta<ComboBox>(T, "Joukkuelista").SelectedIndex = Indeksi;
            Ruutu = Kentta<DataGridView>(T, "Ruutu");
            Assert.Equal(19, (int)Ruutu.Rows[RiviD].Cells[Sarake].Value + (int)Ruutu.Rows[RiviF].Cells[Sarake].Value);
            Assert.Equal(System.Drawing.Color.LightGreen, Ruutu.Columns[Sarake].HeaderCell.Style.BackColor);
            // Closed by the user: asked once whether to save.
            int Kysymyksia = 0;
            using (Timer Ajastin = new Timer { Interval = 50 })
            {
                Ajastin.Tick += (s, e) => Application.OpenForms.OfType<ValitusOKCancel>().Where(V => V.Visible).ToList().ForEach(V => { Kysymyksia++; V.DialogResult = DialogResult.Cancel; });
                Ajastin.Start();
                T.Close();
            }
            Assert.Equal(1, Kysymyksia);
            return Koksut;
        }

        [Fact]
        public void PeluutusTaulukkoKirjoittaaOttelunKokoonpanon()
        {
            UusiKausi();
            Tallennuskokoonpanot Eka = (Tallennuskokoonpanot)Suunnittele(new PeluutusTaulukko(), "")[0];
            Assert.Equal(1, Eka.Kierros);
            Assert.Equal(((SarjisOttelu)((ArrayList)new Sarjis().Kierrokset[0])[0]).Vierasjoukkue.Lyhytnimi, Eka.Vastustaja.Lyhytnimi);
        }

        [Fact]
        public void PlayoffTaulukkoKirjoittaaSarjanOttelunKokoonpanon()
        {
            UusiKausi();
            // The bracket: one series of the first two teams, made in the playoffs setup.
            PlayoffsSetup P = new PlayoffsSetup();
            P.Show();
            Kentta<ComboBox>(P, "Kotietu").SelectedIndex = 0;
            Kentta<ComboBox>(P, "Toinen").SelectedIndex = 1;
            Kentta<Button>(P, "Nappi_Lisaa").PerformClick();
            Kentta<Button>(P, "Nappi_Tallenna").PerformClick();
            P.Dispose();
            ArrayList Koksut = Suunnittele(new PlayoffTaulukko(), "Playoffs_");
            Tallennuskokoonpanot Eka = (Tallennuskokoonpanot)Koksut[0];
            Assert.Equal(new[] { 1, 1, 1 }, new[] { Eka.Kierros, Eka.OsaOttelu, ((Tallennuskokoonpanot)Koksut[6]).OsaOttelu - 6 });
            Assert.Equal(Pelityyppi.Playoff, Eka.Pelityyppi);
            Assert.Equal(((Joukkue)Tiedostofunktiot.Joukkueet()[1]).Lyhytnimi, Eka.Vastustaja.Lyhytnimi);
        }

        [Fact]
        public void DraftIkkunaNayttaaVaraukset()
        {
            UusiKausi();
            // Standings: the team at index i has i losses, so the last team is last and picks first.
            ArrayList Joukkueet = Tiedostofunktiot.Joukkueet();
            KausiTilasto Tilasto = new KausiTilasto();
            for (int i = 0; i < Joukkueet.Count; i++)
            {
                JoukkueenKausiTilasto J = new JoukkueenKausiTilasto(KausiVuosi.Vuosi1()) { TamaJoukkue = (Joukkue)Joukkueet[i] };
                J.YhteisTilasto.GP = 6;
                J.YhteisTilasto.W = Joukkueet.Count - i;
                Tilasto.TilastoRunkosarja.JoukkueidenTilastot.Add(J);
            }
            Kirjoita(KausiVuosi.VuosiRange() + ".KausiTilasto", Tilasto);
            DraftIkkuna D = new DraftIkkuna();
            D.Show();
            DataGridView Ruutu = Kentta<DataGridView>(D, "Ruutu");
            // The round columns stay readable after each switch, with no resize.
            Action Luettavat = () => Assert.All(Ruutu.Columns.Cast<DataGridViewColumn>(), c => Assert.True(c.Width > 40, c.Name + ": " + c.Width));
            string[] Lyhyet = Joukkueet.Cast<Joukkue>().Select(j => j.Lyhytnimi).ToArray();
            // By original team in alphabetical order: one row per team, each owning its own picks in rounds 1-3.
            Assert.Equal(new[] { "HIR", "KAR", "KOT", "SUD" }, Ruutu.Rows.Cast<DataGridViewRow>().Select(r => (string)r.HeaderCell.Value));
            Assert.Equal(3, Ruutu.ColumnCount);
            Assert.All(Ruutu.Rows.Cast<DataGridViewRow>(), r => Assert.Equal((string)r.HeaderCell.Value, (string)r.Cells[2].Value));
            Kentta<RadioButton>(D, "Nappi_Varaus").Checked = true;
            Assert.Equal(Enumerable.Reverse(Lyhyet).Select((l, i) => (i + 1) + ". " + l), Ruutu.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            Assert.Equal("5. " + Lyhyet.Last(), Ruutu.Rows[0].Cells[1].Value);
            Luettavat();
            Kentta<RadioButton>(D, "Nappi_Aakkos").Checked = true;
            Luettavat();
            Kentta<ComboBox>(D, "Vuosi").SelectedIndex = 1;
            Kentta<ComboBox>(D, "Vuosi").SelectedIndex = 0;
            Assert.Equal(3, Ruutu.ColumnCount);
            Luettavat();
            D.Dispose();
        }

        [Fact]
        public void KauppaValikostaKauppojenListaKuukausittain()
        {
            UusiKausi();
            DateTime Tama = DateTime.Today, Edellinen = DateTime.Today.AddMonths(-1);
            LiiganKaupat LiKa = new LiiganKaupat();
            LiKa.Kaupat.Add(new Kauppa { Pvm = Edellinen, Teksti = "Edellinen kauppa" });
            LiKa.Kaupat.Add(new Kauppa { Pvm = Tama, Teksti = "Tämän kuun kauppa" });
            using (StreamWriter w = new StreamWriter(Path.Combine(Kansio, "Kaupat.xml")))
            {
                new System.Xml.Serialization.XmlSerializer(typeof(LiiganKaupat)).Serialize(w, LiKa);
            }
            string[] Tekstit = new string[2];
            // Main menu Kauppa, then the list of trades: this month's, and Taakse for the month before.
            Vastaa<KauppaValikko>(K =>
            {
                Vastaa<Kaupat>(L =>
                {
                    Tekstit[0] = Kentta<TextBox>(L, "TekstiLaatikko").Text;
                    Kentta<Button>(L, "Nappi_Back").PerformClick();
                    Tekstit[1] = Kentta<TextBox>(L, "TekstiLaatikko").Text;
                    L.Close();
                });
                Kentta<Button>(K, "Nappi_Kaupat").PerformClick();
            });
            using (Alkuvalikko A = new Alkuvalikko())
            {
                A.Show();
                Kentta<Button>(A, "Nappi_Kauppa").PerformClick();
            }
            Assert.Equal(Tama.ToString("d.M.yyyy") + " Tämän kuun kauppa" + Environment.NewLine, Tekstit[0]);
            Assert.Equal(Edellinen.ToString("d.M.yyyy") + " Edellinen kauppa" + Environment.NewLine, Tekstit[1]);
        }
    }
}
