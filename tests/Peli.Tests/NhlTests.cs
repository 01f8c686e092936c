/*
 * Runs the NHL window's statistics update in a second application domain against a local HTTP
 * server, then checks the results by reading the saved XML files back in the test's own domain.
 * The test first snapshots the four data files, picks a free port, starts the server and writes a
 * temporary config whose league address points at it. It then runs Paivita in the new domain, and
 * in finally restores every file and folder as it was. Lue, Rivi and Nappi are small reflection
 * and lookup helpers.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;
using Yleisfunktiot;

namespace Peli.Tests
{
    public class NhlTests
    {
        /// <summary>
        /// The NHL window's update against the stand-in site (stubs/NhlStats), in an application
        /// domain whose config is Peli.exe.config pointed at the stand-in (and which, unlike xunit,
        /// doesn't shadow-copy, so the program reads and saves in the output folder). The matching
        /// dialog adds the unknown skater as new and leaves the unknown goalie for later; the rest
        /// match the roster by ID. The league's files are put back afterwards.
        /// </summary>
        [Fact]
        public void PaivitysLataaSivutTunnistaaPelaajatJaTallentaa()
        {
            // Also used below as the new domain's ApplicationBase, so both domains read and write
            // the same files.
            string kansio = AppDomain.CurrentDomain.BaseDirectory;
            string[] tiedostot = { "AHFPelaajat.xml", "NHLstats.xml", "AHFMoket.xml", "NHLstatsG.xml" };
            // Kept as raw bytes so that finally can write back the exact originals.
            byte[][] alkuperaiset = tiedostot.Select(t => File.ReadAllBytes(Path.Combine(kansio, t))).ToArray();
            string varmuus = Path.Combine(kansio, "NHLstats-varmuuskopiot");
            // The backup folder is deleted afterwards only if this run created it.
            bool varmuusOli = Directory.Exists(varmuus);
            // Port 0 lets the system choose a free port. The listener is stopped at once so the
            // server can bind to that port.
            TcpListener vapaa = new TcpListener(IPAddress.Loopback, 0);
            vapaa.Start();
            int portti = ((IPEndPoint)vapaa.LocalEndpoint).Port;
            vapaa.Stop();
            HttpListener palvelin = NhlStats.Palvelin.Kaynnista(portti);
            string asetukset = Path.GetTempFileName();
            // The copy keeps the program's config unchanged except for the league address, which
            // becomes loopback on the chosen port.
            File.WriteAllText(asetukset, File.ReadAllText(Path.Combine(kansio, "Peli.exe.config")).Replace("https://www.hockey-reference.com/leagues/", "http://127.0.0.1:" + portti + "/leagues/"));
            // ConfigurationFile makes the new domain read the rewritten settings instead of the
            // program's own.
            AppDomain alue = AppDomain.CreateDomain("NHL", null, new AppDomainSetup { ApplicationBase = kansio, ConfigurationFile = asetukset });
            try
            {
                // DoCallBack needs a static method, and Paivita's windows and file writes all
                // happen inside the other domain.
                alue.DoCallBack(Paivita);

                // Results cross back only through the files, which Lue reads from disk.
                ArrayList tilastot = Lue("NHLstats.xml", typeof(NHLTilasto));
                Assert.Equal(9, tilastot.Count);
                NHLTilasto vaihtanut = Rivi<NHLTilasto>(tilastot, "P035");
                // A player who changed teams carries "2TM", the combined games played of 70 and
                // the matched team KAR.
                Assert.Equal(new object[] { "2TM", 70, "KAR" }, new object[] { vaihtanut.NHLTeam, vaihtanut.GP, vaihtanut.AHFTeam });
                NHLTilasto johtaja = Rivi<NHLTilasto>(tilastot, "P005");
                Assert.Equal(new object[] { 41, 30, 71, 260, 22, 812, 640 }, new object[] { johtaja.G, johtaja.A, johtaja.P, johtaja.Shots, johtaja.PlusMinus, johtaja.FOW, johtaja.FOL });
                Assert.Equal("Kiekkomaki", Rivi<NHLTilasto>(tilastot, "P002").LastName);
                // X001 is the skater added as new in the dialog. It has no team yet, but it now
                // appears in the roster file.
                Assert.Equal("---", Rivi<NHLTilasto>(tilastot, "X001").AHFTeam);
                Assert.Contains(Lue("AHFPelaajat.xml", typeof(AHFpelaaja)).Cast<AHFpelaaja>(), p => p.ID == "X001");

                ArrayList moket = Lue("NHLstatsG.xml", typeof(NHLTilastoG));
                Assert.Equal(5, moket.Count);
                NHLTilastoG mokki = Rivi<NHLTilastoG>(moket, "G004");
                Assert.Equal(new object[] { "KAR", 48, 31, 12, 4, 110, 1320, 0.917m, 2830 }, new object[] { mokki.AHFTeam, mokki.GP, mokki.W, mokki.L, mokki.OTL, mokki.GA, mokki.SA, mokki.Pros, mokki.Minutes });
                Assert.True(mokki.IRSV > 0);
                // X101 is the goalie left for later, so it must not be in the goalie roster.
                Assert.DoesNotContain(Lue("AHFMoket.xml", typeof(AHFmokke)).Cast<AHFmokke>(), m => m.ID == "X101");
                // The page was deleted in Paivita before the update, so this proves the update
                // wrote it again.
                Assert.Contains("Kaukaloharju", File.ReadAllText("NHLstatistics.html"));
            }
            finally
            {
                // The domain is unloaded first, then the server and temporary config are removed,
                // and then the files are restored.
                AppDomain.Unload(alue);
                palvelin.Close();
                File.Delete(asetukset);
                for (int i = 0; i < tiedostot.Length; i++)
                {
                    File.WriteAllBytes(Path.Combine(kansio, tiedostot[i]), alkuperaiset[i]);
                }
                if (!varmuusOli && Directory.Exists(varmuus))
                {
                    Directory.Delete(varmuus, true);
                }
                File.Delete("NHLstatistics.html");
            }
        }

        /// <summary>
        /// Runs the update through the window; a timer answers the matching dialog.
        /// </summary>
        private static void Paivita()
        {
            // A Windows Forms timer ticks through the message loop, so it still fires while the
            // matching dialog's modal loop runs inside the update.
            using (Timer dialogi = new Timer { Interval = 200 })
            using (NHLstats ikkuna = new NHLstats())
            {
                dialogi.Tick += delegate
                {
                    // The dialog is found by its type name, since the test has no reference to
                    // that type.
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "MatchingDialog");
                    if (f != null)
                    {
                        // Stopped before the clicks so the dialog is answered only once.
                        dialogi.Stop();
                        Nappi(f, "Lisää uutena").PerformClick();
                        Nappi(f, "Jatka ja tallenna").PerformClick();
                    }
                };
                ikkuna.Show();
                // Exported once before the update, which writes the page again.
                Liiga.Kentta<Button>(ikkuna, "Nappi_HTML").PerformClick();
                File.Delete("NHLstatistics.html");
                dialogi.Start();
                // The update is private and is called through reflection. Invoke returns only when
                // the update and its dialog have finished.
                typeof(NHLstats).GetMethod("UpdateNhlStats", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ikkuna, null);
            }
        }

        private static ArrayList Lue(string nimi, Type alkio)
        {
            using (StreamReader sr = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, nimi)))
            {
                // Passing the element type lets the serializer read the ArrayList's items as that
                // type.
                return (ArrayList)new XmlSerializer(typeof(ArrayList), new[] { alkio }).Deserialize(sr);
            }
        }

        private static T Rivi<T>(ArrayList rivit, string id)
        {
            // Reads the public field ID by reflection. Single throws if no row or more than one
            // row matches.
            return rivit.Cast<T>().Single(r => (string)typeof(T).GetField("ID").GetValue(r) == id);
        }

        private static Button Nappi(Control ylempi, string teksti)
        {
            foreach (Control c in ylempi.Controls)
            {
                // Depth-first search through nested controls. It returns the first button whose
                // text matches exactly, or null.
                Button b = c is Button && c.Text == teksti ? (Button)c : Nappi(c, teksti);
                if (b != null)
                {
                    return b;
                }
            }
            return null;
        }
    }
}
