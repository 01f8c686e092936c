/*
 * Handles the statistics window's season selection: it loads or creates one season's schedule
 * (Sarjis, held in S) and statistics (KausiTilasto, held in Tilasto) as binary files under path,
 * then writes the played regular-season results back into the schedule. On a first visit to a
 * season, LuoTilastot builds the statistics. It gives every player and goalie one entry, in the
 * same list order, in each of the six series (regular season, PlayOff, CUP, SuperCUP, Harjoitus,
 * AllStar). PaivitaPelaajat and PaivitaMaalivahdit later depend on that order by index. LyoSarjis
 * draws S into the Ruutu grid, so it shows whatever the last season load produced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{
    /// <summary>
    /// Tilastoikkunassa näytetään yleistä tietoa liigasta, sekä eri pelien tilastoja
    /// </summary>
    public partial class Tilastoikkuna : Form
    {
        /// <summary>
        /// Lataa valitun kauden sarjaohjelman ja tilastot, ja luo ne jos niitä ei vielä ole
        /// </summary>
        private void Menu_Kausi_SelectedValueChanged(object sender, EventArgs e)
        {
            IFormatter formatter = new BinaryFormatter();
            ArrayList kaikkiPelaajat = Tiedostofunktiot.Pelaajat();
            ArrayList kaikkiMaalivahdit = Tiedostofunktiot.Maalivahdit();
            // The first menu entry is the 2006 season; index 0 gives vuosi 2006, season
            // "2006-2007", and the files "2006-2007.SarjaOhjelma" and "2006-2007.KausiTilasto".
            int vuosi = Menu_Kausi.SelectedIndex + 2006;
            string kausi = vuosi.ToString() + "-" + (vuosi + 1).ToString();
            string tilastoPolku = path + "\\" + kausi + ".KausiTilasto";
            string ohjelmaPolku = path + "\\" + kausi + ".SarjaOhjelma";

            // The schedule must be in S before the statistics are read, because the loop at the
            // end writes results into S. Only a missing file is caught here; any other read or
            // deserialization error leaves this handler.
            try
            {
                using (Stream luku = new FileStream(ohjelmaPolku, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    S = (Sarjis)formatter.Deserialize(luku);
                }
            }
            catch (FileNotFoundException)
            {
                // A missing schedule is replaced by a fresh Sarjis, which is saved at once so
                // later selections find the file.
                Sarjis uusi = new Sarjis();
                using (Stream kirjoitus = new FileStream(ohjelmaPolku, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    formatter.Serialize(kirjoitus, uusi);
                }
                S = uusi;
            }

            try
            {
                using (Stream luku = new FileStream(tilastoPolku, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    Tilasto = (KausiTilasto)formatter.Deserialize(luku);
                }
                // A loaded file gets the selected year set again, and its entries are refreshed
                // with the players' and goalies' current teams.
                Tilasto.Vuosi = vuosi;
                PaivitaPelaajat(kaikkiPelaajat, vuosi);
                PaivitaMaalivahdit(kaikkiMaalivahdit, vuosi);
            }
            catch (FileNotFoundException)
            {
                // A new season starts from empty statistics of its own year, then saved as this
                // season's file.
                Tilasto = new KausiTilasto { Vuosi = vuosi };
                LuoTilastot(kaikkiPelaajat, kaikkiMaalivahdit, vuosi);
                using (Stream kirjoitus = new FileStream(tilastoPolku, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    formatter.Serialize(kirjoitus, Tilasto);
                }
            }

            // Each stored regular-season match is numbered by its list position and copied into
            // the schedule as a played game. It counts as overtime when the home team's OTL or OTW
            // is 1.
            for (int i = 0; i < Tilasto.TilastoRunkosarja.OtteluTilastot.Count; i++)
            {
                PelinTilasto ottelu = (PelinTilasto)Tilasto.TilastoRunkosarja.OtteluTilastot[i];
                ottelu.Kausi = i;
                bool jatkoaika = ottelu.JoukkueenPeliTilastoH.OTL == 1 || ottelu.JoukkueenPeliTilastoH.OTW == 1;
                SarjisOttelu pelattu = new SarjisOttelu(ottelu.Kotijoukkue, ottelu.Vierasjoukkue, ottelu.Kierros, ottelu.MaalitH, ottelu.MaalitV, jatkoaika);
                // Kierros is 1-based, so round 1 is Kierrokset[0].
                ArrayList kierros = (ArrayList)S.Kierrokset[ottelu.Kierros - 1];
                for (int j = 0; j < kierros.Count; j++)
                {
                    SarjisOttelu ohjelmassa = (SarjisOttelu)kierros[j];
                    // Empty slots in a round are skipped. A slot matches when both the home and
                    // away short names agree, and LisaaOttelu is given its 1-based slot position
                    // (j + 1). Every matching slot in the round receives the result.
                    if (ohjelmassa != null
                        && ohjelmassa.Kotijoukkue.Lyhytnimi == ottelu.Kotijoukkue.Lyhytnimi
                        && ohjelmassa.Vierasjoukkue.Lyhytnimi == ottelu.Vierasjoukkue.Lyhytnimi)
                    {
                        S.LisaaOttelu(pelattu, j + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Pelaajien tilastot runkosarjaa lukuun ottamatta
        /// </summary>
        private IList[] PelaajienMuutSarjat()
        {
            // The five lists come in a fixed order, and each is indexed with the same i as the
            // regular-season list. This works because LuoTilastot adds each player to all six
            // lists together.
            return new IList[]
            {
                Tilasto.TilastoPlayOff.PelaajienTilastot,
                Tilasto.TilastoCUP.PelaajienTilastot,
                Tilasto.TilastoSuperCUP.PelaajienTilastot,
                Tilasto.TilastoHarjoitus.PelaajienTilastot,
                Tilasto.TilastoAllStar.PelaajienTilastot
            };
        }

        /// <summary>
        /// Maalivahtien tilastot runkosarjaa lukuun ottamatta
        /// </summary>
        private IList[] MaalivahtienMuutSarjat()
        {
            // Same fixed order and index pairing as PelaajienMuutSarjat, for the goalie lists.
            return new IList[]
            {
                Tilasto.TilastoPlayOff.MaalivahtienTilastot,
                Tilasto.TilastoCUP.MaalivahtienTilastot,
                Tilasto.TilastoSuperCUP.MaalivahtienTilastot,
                Tilasto.TilastoHarjoitus.MaalivahtienTilastot,
                Tilasto.TilastoAllStar.MaalivahtienTilastot
            };
        }

        /// <summary>
        /// Päivittää pelaajien nykyiset joukkueet ja kauden ladattuihin tilastoihin
        /// </summary>
        private void PaivitaPelaajat(ArrayList kaikkiPelaajat, int vuosi)
        {
            // Every player is compared against every regular-season entry, so the work grows with
            // players times entries. An entry whose name matches no current player keeps its old
            // team.
            foreach (Player pelaaja in kaikkiPelaajat)
            {
                for (int i = 0; i < Tilasto.TilastoRunkosarja.PelaajienTilastot.Count; i++)
                {
                    PelaajanKausiTilasto runko = (PelaajanKausiTilasto)Tilasto.TilastoRunkosarja.PelaajienTilastot[i];
                    // Vuosi is set on each regular-season entry on every pass, but the other
                    // series only get it on matching entries below.
                    runko.Vuosi = vuosi;
                    // Players are matched by first and last name only. If two entries share a
                    // name, both get that player's team.
                    if (pelaaja.FirstName == runko.FirstName && pelaaja.LastName == runko.LastName)
                    {
                        runko.NykyinenJoukkue = pelaaja.NykyinenJoukkue;
                        foreach (IList sarja in PelaajienMuutSarjat())
                        {
                            // The same index i in the other series is assumed to be the same
                            // player. Without that, the cast or index could hit another player's
                            // entry.
                            PelaajanKausiTilasto tilasto = (PelaajanKausiTilasto)sarja[i];
                            tilasto.NykyinenJoukkue = pelaaja.NykyinenJoukkue;
                            tilasto.Vuosi = vuosi;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Päivittää maalivahtien nykyiset joukkueet ja pelikelpoisuuden kauden ladattuihin tilastoihin
        /// </summary>
        private void PaivitaMaalivahdit(ArrayList kaikkiMaalivahdit, int vuosi)
        {
            // Works the same way as PaivitaPelaajat, with goalie entries matched by name.
            foreach (Goalie maalivahti in kaikkiMaalivahdit)
            {
                for (int i = 0; i < Tilasto.TilastoRunkosarja.MaalivahtienTilastot.Count; i++)
                {
                    MaalivahdinKausiTilasto runko = (MaalivahdinKausiTilasto)Tilasto.TilastoRunkosarja.MaalivahtienTilastot[i];
                    runko.Vuosi = vuosi;
                    if (maalivahti.FirstName == runko.FirstName && maalivahti.LastName == runko.LastName)
                    {
                        runko.NykyinenJoukkue = maalivahti.NykyinenJoukkue;
                        // SaaPelata is copied from the goalie's AHFGP() result into the regular
                        // season and all five other series.
                        runko.SaaPelata = maalivahti.AHFGP();
                        foreach (IList sarja in MaalivahtienMuutSarjat())
                        {
                            MaalivahdinKausiTilasto tilasto = (MaalivahdinKausiTilasto)sarja[i];
                            tilasto.NykyinenJoukkue = maalivahti.NykyinenJoukkue;
                            tilasto.Vuosi = vuosi;
                            tilasto.SaaPelata = maalivahti.AHFGP();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Luo kauden tilastot kaikille pelaajille, maalivahdeille ja joukkueille
        /// </summary>
        private void LuoTilastot(ArrayList kaikkiPelaajat, ArrayList kaikkiMaalivahdit, int vuosi)
        {
            // Each player gets six entries, one per series, added in the same order. That keeps
            // index i pointing to the same player in every player list.
            foreach (Player pelaaja in kaikkiPelaajat)
            {
                Tilasto.TilastoRunkosarja.PelaajienTilastot.Add(AlustaPelaajanTilasto(new PelaajanKausiTilasto(vuosi), pelaaja, vuosi));
                Tilasto.TilastoCUP.PelaajienTilastot.Add(AlustaPelaajanTilasto(new PelaajanKausiTilasto(vuosi), pelaaja, vuosi));
                Tilasto.TilastoPlayOff.PelaajienTilastot.Add(AlustaPelaajanTilasto(new PelaajanKausiTilasto(vuosi), pelaaja, vuosi));
                Tilasto.TilastoSuperCUP.PelaajienTilastot.Add(AlustaPelaajanTilasto(new PelaajanKausiTilasto(vuosi), pelaaja, vuosi));
                // Harjoitus and AllStar start from the parameterless constructor, but
                // AlustaPelaajanTilasto still sets Vuosi on them.
                Tilasto.TilastoHarjoitus.PelaajienTilastot.Add(AlustaPelaajanTilasto(new PelaajanKausiTilasto(), pelaaja, vuosi));
                Tilasto.TilastoAllStar.PelaajienTilastot.Add(AlustaPelaajanTilasto(new PelaajanKausiTilasto(), pelaaja, vuosi));
            }

            foreach (Goalie maalivahti in kaikkiMaalivahdit)
            {
                Tilasto.TilastoRunkosarja.MaalivahtienTilastot.Add(UusiMaalivahdinTilasto(maalivahti, vuosi));
                Tilasto.TilastoCUP.MaalivahtienTilastot.Add(UusiMaalivahdinTilasto(maalivahti, vuosi));
                Tilasto.TilastoPlayOff.MaalivahtienTilastot.Add(UusiMaalivahdinTilasto(maalivahti, vuosi));
                Tilasto.TilastoSuperCUP.MaalivahtienTilastot.Add(UusiMaalivahdinTilasto(maalivahti, vuosi));
                Tilasto.TilastoHarjoitus.MaalivahtienTilastot.Add(UusiMaalivahdinTilasto(maalivahti, vuosi));
                Tilasto.TilastoAllStar.MaalivahtienTilastot.Add(UusiMaalivahdinTilasto(maalivahti, vuosi));
            }

            // Teams get entries in five series only: regular season, CUP, PlayOff, SuperCUP and
            // Harjoitus. AllStar gets no team statistics.
            ArrayList joukkueet = Tiedostofunktiot.Joukkueet();
            foreach (Joukkue joukkue in joukkueet)
            {
                Tilasto.TilastoRunkosarja.JoukkueidenTilastot.Add(UusiJoukkueenTilasto(joukkue, vuosi));
                Tilasto.TilastoCUP.JoukkueidenTilastot.Add(UusiJoukkueenTilasto(joukkue, vuosi));
                Tilasto.TilastoPlayOff.JoukkueidenTilastot.Add(UusiJoukkueenTilasto(joukkue, vuosi));
                Tilasto.TilastoSuperCUP.JoukkueidenTilastot.Add(UusiJoukkueenTilasto(joukkue, vuosi));
                Tilasto.TilastoHarjoitus.JoukkueidenTilastot.Add(UusiJoukkueenTilasto(joukkue, vuosi));
            }
        }

        /// <summary>
        /// Täyttää pelaajan kausitilastoon pelaajan perustiedot
        /// </summary>
        private static PelaajanKausiTilasto AlustaPelaajanTilasto(PelaajanKausiTilasto tilasto, Player pelaaja, int vuosi)
        {
            // Fills the given object and returns that same object, so the calls in LuoTilastot can
            // create, fill and add it in one expression.
            tilasto.Vuosi = vuosi;
            tilasto.NykyinenJoukkue = pelaaja.NykyinenJoukkue;
            tilasto.FirstName = pelaaja.FirstName;
            tilasto.LastName = pelaaja.LastName;
            tilasto.ID = pelaaja.ID;
            tilasto.LW = pelaaja.LW();
            tilasto.C = pelaaja.C();
            tilasto.RW = pelaaja.RW();
            // A player who can play either LD or RD is stored as a defenceman.
            tilasto.D = pelaaja.LD() || pelaaja.RD();
            tilasto.SaaPelata = pelaaja.AHFGP();
            // NHLGP takes the player's GP value.
            tilasto.NHLGP = pelaaja.GP;
            return tilasto;
        }

        /// <summary>
        /// Luo maalivahdille uuden kausitilaston
        /// </summary>
        private static MaalivahdinKausiTilasto UusiMaalivahdinTilasto(Goalie maalivahti, int vuosi)
        {
            // Vuosi is given to the constructor and also set directly, the same as the other
            // entries built here.
            MaalivahdinKausiTilasto tilasto = new MaalivahdinKausiTilasto(vuosi);
            tilasto.Vuosi = vuosi;
            tilasto.NykyinenJoukkue = maalivahti.NykyinenJoukkue;
            tilasto.FirstName = maalivahti.FirstName;
            tilasto.LastName = maalivahti.LastName;
            tilasto.ID = maalivahti.ID;
            tilasto.SaaPelata = maalivahti.AHFGP();
            tilasto.NHLGP = maalivahti.GP;
            return tilasto;
        }

        /// <summary>
        /// Luo joukkueelle uuden kausitilaston
        /// </summary>
        private static JoukkueenKausiTilasto UusiJoukkueenTilasto(Joukkue joukkue, int vuosi)
        {
            // The team statistics keep the Joukkue object passed in as TamaJoukkue, together with
            // the year.
            JoukkueenKausiTilasto tilasto = new JoukkueenKausiTilasto(vuosi);
            tilasto.TamaJoukkue = joukkue;
            tilasto.Vuosi = vuosi;
            return tilasto;
        }

        /// <summary>
        /// Näyttää sarjaohjelman ruudukossa, kierrokset riveinä
        /// </summary>
        private void LyoSarjis()
        {
            // Rebuilds the grid from scratch with one row per round and one column per game slot.
            // It requires that S.Kierrokset has no more rounds than Kierroksia, and no round more
            // entries than PelejaKierroksella.
            Ruutu.Rows.Clear();
            Ruutu.Columns.Clear();
            Ruutu.RowCount = S.Kierroksia;
            for (int rivi = 0; rivi < Ruutu.RowCount; rivi++)
            {
                // Row headers show 1-based round numbers, so row 0 is labelled "1".
                Ruutu.Rows[rivi].HeaderCell.Value = (rivi + 1).ToString();
            }
            Ruutu.ColumnCount = S.PelejaKierroksella;
            for (int sarake = 0; sarake < Ruutu.ColumnCount; sarake++)
            {
                Ruutu.Columns[sarake].HeaderText = (sarake + 1).ToString();
            }

            for (int kierros = 0; kierros < S.Kierrokset.Count; kierros++)
            {
                ArrayList ottelut = (ArrayList)S.Kierrokset[kierros];
                DataGridViewCellCollection solut = Ruutu.Rows[kierros].Cells;
                for (int i = 0; i < ottelut.Count; i++)
                {
                    // An empty slot leaves its cell blank and uncoloured.
                    if (ottelut[i] == null)
                    {
                        continue;
                    }
                    SarjisOttelu ottelu = (SarjisOttelu)ottelut[i];
                    DataGridViewCell solu = solut[i];
                    string teksti = ottelu.Kotijoukkue.Lyhytnimi + "-" + ottelu.Vierasjoukkue.Lyhytnimi;
                    // Index 0 of the team menu selects no single team. Otherwise a game belongs to
                    // the selected team when that team plays at home or away.
                    bool valitunJoukkueen = Menu_JoukkueenNimi.SelectedIndex > 0
                        && (((Joukkue)Menu_JoukkueenNimi.SelectedItem).Lyhytnimi == ottelu.Kotijoukkue.Lyhytnimi
                            || ((Joukkue)Menu_JoukkueenNimi.SelectedItem).Lyhytnimi == ottelu.Vierasjoukkue.Lyhytnimi);
                    Color vari;
                    if (ottelu.Pelattu)
                    {
                        // A played game shows its score, for example "ABC-XYZ 3-2", or "ABC-XYZ
                        // 3-2 (OT)" after overtime.
                        teksti = teksti + " " + ottelu.MaalitH.ToString() + "-" + ottelu.MaalitV.ToString();
                        if (ottelu.OT)
                        {
                            teksti += " (OT)";
                        }
                        // Played games are blue when they belong to the selected team, and all
                        // played games are blue when index 0 is selected. Unplayed games of the
                        // selected team are salmon, and every other cell is Snow.
                        vari = valitunJoukkueen || Menu_JoukkueenNimi.SelectedIndex == 0 ? Color.LightSkyBlue : Color.Snow;
                    }
                    else
                    {
                        vari = valitunJoukkueen ? Color.LightSalmon : Color.Snow;
                    }
                    solu.Style.BackColor = vari;
                    // The selection colour is set to the same value, so selecting a cell does not
                    // hide its colour.
                    solu.Style.SelectionBackColor = vari;
                    solu.Value = teksti;
                }
            }
            // Columns are stretched to fill the grid only after all cells are filled.
            Ruutu.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Ruutu.RowHeadersWidth = 50;
        }
    }
}
