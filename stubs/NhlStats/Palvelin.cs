// Stand-in for the public statistics site (hockey-reference.com) whose season pages
// leagues/NHL_<year>_skaters.html and leagues/NHL_<year>_goalies.html the NHL window downloads and
// scrapes (UpdateNhlStats in src/NHLstats.cs). It serves both pages, for any year, on
// http://127.0.0.1:<port>/ in the markup that parser walks, built from Tilastorivit.txt (made-up
// rows). Usage: mono NhlStats.exe <port>, then set NHLTilastojenOsoite in Peli.exe.config to
// http://127.0.0.1:<port>/leagues/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace NhlStats
{
    public static class Palvelin
    {
        // The cells after the team cell in page order; UpdateNhlStats reads them by position.
        private static readonly string[] Kenttapelaajat = { "pos", "games", "goals", "assists", "points", "pen_min", "faceoff_wins", "points_per_game", "plus_minus", "goals_pp", "goals_gw", "assists_ev", "assists_pp", "assists_sh", "goals_sh", "blocks", "hits", "takeaways", "shots", "time_on_ice_avg", "faceoff_losses" };
        private static readonly string[] Maalivahdit = { "pos", "games", "starts", "wins", "losses", "ot_losses", "goals_against", "shots_against", "saves", "save_pct", "gaa", "shutouts", "min", "pen_min" };

        public static void Main(string[] args)
        {
            Kaynnista(int.Parse(args[0]));
            Console.WriteLine("NHL-tilastosivut: http://127.0.0.1:" + args[0] + "/leagues/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Kaynnista(int portti)
        {
            string[] rivit = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tilastorivit.txt"), Encoding.UTF8);
            Dictionary<string, byte[]> sivut = new Dictionary<string, byte[]>
            {
                { "_skaters.html", Sivu(rivit, "S", Kenttapelaajat) },
                { "_goalies.html", Sivu(rivit, "G", Maalivahdit) }
            };
            HttpListener kuuntelija = new HttpListener();
            kuuntelija.Prefixes.Add("http://127.0.0.1:" + portti + "/");
            kuuntelija.Start();
            new Thread(() => Palvele(kuuntelija, sivut)) { IsBackground = true }.Start();
            return kuuntelija;
        }

        private static void Palvele(HttpListener kuuntelija, Dictionary<string, byte[]> sivut)
        {
            while (kuuntelija.IsListening)
            {
                HttpListenerContext yhteys;
                try
                {
                    yhteys = kuuntelija.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                byte[] sivu = Encoding.UTF8.GetBytes("Ei sivua");
                yhteys.Response.StatusCode = 404;
                foreach (KeyValuePair<string, byte[]> s in sivut)
                {
                    if (yhteys.Request.Url.AbsolutePath.EndsWith(s.Key))
                    {
                        sivu = s.Value;
                        yhteys.Response.StatusCode = 200;
                    }
                }
                yhteys.Response.ContentType = "text/html; charset=utf-8";
                yhteys.Response.OutputStream.Write(sivu, 0, sivu.Length);
                yhteys.Response.Close();
            }
        }

        /// <summary>
        /// One table row per data row of this kind (S or G): kind;ID;first and last name;team;cells.
        /// A team with TM in it is a combined row and has no link; a value starting with * is bold.
        /// </summary>
        private static byte[] Sivu(string[] rivit, string laji, string[] sarakkeet)
        {
            StringBuilder html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"></head><body><table><tbody>\n");
            foreach (string rivi in rivit)
            {
                string[] k = rivi.Split(';');
                if (k[0] != laji)
                {
                    continue;
                }
                string[] nimi = k[2].Split(new[] { ' ' }, 2);
                string joukkue = k[3].Contains("TM") ? k[3] : "<a href=\"/teams/" + k[3] + "/index.html\">" + k[3] + "</a>";
                html.Append("<tr><td class=\"left\" data-append-csv=\"" + k[1] + "\" data-stat=\"player\" csk=\"" + WebUtility.HtmlEncode(nimi[1] + "," + nimi[0]) + "\">");
                html.Append("<a href=\"/players/" + k[1].Substring(0, 1).ToLower() + "/" + k[1] + ".html\">" + WebUtility.HtmlEncode(k[2]) + "</a></td>");
                html.Append("<td class=\"left\" data-stat=\"team_name\">" + joukkue + "</td>");
                for (int i = 0; i < sarakkeet.Length; i++)
                {
                    string arvo = k[4 + i].StartsWith("*") ? "<strong>" + k[4 + i].Substring(1) + "</strong>" : k[4 + i];
                    html.Append("<td class=\"right\" data-stat=\"" + sarakkeet[i] + "\">" + arvo + "</td>");
                }
                html.Append("</tr>\n");
            }
            return Encoding.UTF8.GetBytes(html.Append("</tbody></table></body></html>\n").ToString());
        }
    }
}
