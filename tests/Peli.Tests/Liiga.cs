using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Linq;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli.Tests
{
    /// <summary>
    /// Puts the shipped league (data/) back into the program's folder and makes that the working
    /// folder, as when the program starts from its output folder, and hides the windows earlier
    /// tests left open: each test starts from it.
    /// </summary>
    internal static class Liiga
    {
        internal static readonly string Kansio = Path.GetDirectoryName(typeof(Tiedostofunktiot).Assembly.Location);

        internal static void Palauta()
        {
            DirectoryInfo d = new DirectoryInfo(Kansio);
            while (!Directory.Exists(Path.Combine(d.FullName, "data")))
            {
                d = d.Parent;
            }
            string data = Path.Combine(d.FullName, "data");
            // Season files a window wrote go, so that only the shipped ones stand.
            foreach (string f in Directory.GetFiles(Kansio, "*.KausiTilasto").Concat(Directory.GetFiles(Kansio, "*.SarjaOhjelma")))
            {
                File.Delete(f);
            }
            foreach (string f in Directory.GetFiles(data, "*", SearchOption.AllDirectories))
            {
                string k = Path.Combine(Kansio, f.Substring(data.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(k));
                File.Copy(f, k, true);
            }
            Directory.SetCurrentDirectory(Kansio);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Hide();
            }
        }

        internal static void Kirjoita(string Nimi, object Olio)
        {
            using (Stream s = File.Create(Path.Combine(Kansio, Nimi)))
            {
                new BinaryFormatter().Serialize(s, Olio);
            }
        }

        internal static T Kentta<T>(object Olio, string Nimi)
        {
            return (T)Olio.GetType().GetField(Nimi, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Olio);
        }
    }
}
