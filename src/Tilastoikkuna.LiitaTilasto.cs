/*
 * Imports one or more saved game statistic files into the season statistics held in Tilasto, then
 * writes the updated season back to disk. For each chosen file the handler deserializes a
 * TallennusTiedosto through TilastoBinder, which limits the types the stream may name. It then
 * checks that the game belongs to the loaded season and picks the stat lists of the matching
 * competition. It can let the user renumber the round and subgame, normalises win, loss and
 * games-played counters, and asks before replacing a game already stored under the same round,
 * subgame and teams. Accepted games are merged into the game, player, team and goalie lists,
 * league games are also entered into the schedule S, and the season file is rewritten after each
 * accepted import.
 */
using System;
using System.Collections;
using System.Windows.Forms; 
using System.IO; // Tiedostojen ja kansioiden luku onnistuu biblioteekin avulla
using System.Xml; // XML-tiedostojen tallennus
using System.Runtime.Serialization; // Binary Serialization-luokat
using System.Runtime.Serialization.Formatters.Binary;

using Yleisfunktiot;

namespace Peli
{
	public partial class Tilastoikkuna : System.Windows.Forms.Form
	{
		/// <summary>
		/// Handles the import button and does nothing unless a season is selected in Menu_Kausi.
		/// Every file picked in the dialog is processed in order, and each accepted file is saved
		/// to the season file before the next one is read.
		/// </summary>
		private void Nappi_LiitaTilasto_Click(object sender, System.EventArgs e)
		{
			// Both flags are reset per click, so a replace-all or skip-all answer from an earlier
			// import does not carry over; within this click they persist across all selected
			// files.
			KaikkiKorvataan = false;
			MitaanEiKorvata = false;

			// SelectedIndex is -1 when no season is chosen, in which case the handler goes
			// straight to the list refresh at the end.
			if (Menu_Kausi.SelectedIndex != -1)
			{
				OpenFileDialog Avaa = new OpenFileDialog();
				Avaa.Title = "Etsi tilasto";
				Avaa.Filter = "Tilastotiedostot|*.Tilasto";
				Avaa.FilterIndex = 2;
				Avaa.InitialDirectory = path + "\\Tilastot";
				// Multiselect lets several files be imported in one pass, and FileNames then holds
				// all of them in the order the loop uses.
				Avaa.Multiselect = true;
				if (Avaa.ShowDialog() == DialogResult.OK)
				{
					for (int j = 0; j < Avaa.FileNames.Length; j++) // j käy läpi valitun tiedostot yken kerrallaan
					{
						string Tiedostonsijainti = Avaa.FileNames[j];
						IFormatter Muotoilija = new BinaryFormatter();
						// The binder is set before Deserialize, so every type named in the stream
						// passes TilastoBinder.BindToType. A rejected type raises
						// SerializationException, which nothing in this method catches, so it ends
						// the whole loop and leaves later files unread.
						Muotoilija.Binder = new TilastoBinder();
						TallennusTiedosto Lisattava = new TallennusTiedosto(); // Täytetään tiedoston tiedoilla
						Stream Tiedosto = new FileStream(Tiedostonsijainti, FileMode.Open, FileAccess.Read, FileShare.Read);
						// Tiedoston Avaaminen
						Lisattava = (TallennusTiedosto) Muotoilija.Deserialize(Tiedosto);
						// Pelinumero is the object that later steps edit and finally append to the
						// season's game list, so every normalisation below ends up in the stored
						// season.
						PelinTilasto Pelinumero = Lisattava.Tilasto;
						Tiedosto.Close(); // Suljetaan tiedosto

						// Games from another season are refused with a message, and nothing is
						// changed or saved for that file.
						if (Pelinumero.Kausi == Tilasto.Vuosi)
						{
							Joukkue Joukkue1 = Pelinumero.Kotijoukkue;
							Joukkue Joukkue2 = Pelinumero.Vierasjoukkue;
							// These empty lists are replaced below by references to the
							// competition's own ArrayLists, so adding and removing through the TMP
							// variables edits Tilasto directly. If the game type matches none of
							// the branches, the empty lists stay and the merge touches only them,
							// though the season file is still written.
							ArrayList PelaajienTilastotTMP = new ArrayList();
							ArrayList MaalivahtienTilastotTMP = new ArrayList();
							ArrayList OtteluTilastotTMP = new ArrayList();
							ArrayList JoukkueidenTilastotTMP = new ArrayList();
							// Tilastoon tallennettavien tilastojen määritys
							if (Pelinumero.Pelintyyppi == Pelityyppi.Sarja)
							{
								// Regular-season games (Sarja) use TilastoRunkosarja; Cup and
								// Cupcup share TilastoCUP below.
								OtteluTilastotTMP = Tilasto.TilastoRunkosarja.OtteluTilastot;
								PelaajienTilastotTMP = Tilasto.TilastoRunkosarja.PelaajienTilastot;
								MaalivahtienTilastotTMP = Tilasto.TilastoRunkosarja.MaalivahtienTilastot;
								JoukkueidenTilastotTMP = Tilasto.TilastoRunkosarja.JoukkueidenTilastot;
								}
							if (Pelinumero.Pelintyyppi == Pelityyppi.Cup || Pelinumero.Pelintyyppi == Pelityyppi.Cupcup)
							{
								OtteluTilastotTMP = Tilasto.TilastoCUP.OtteluTilastot;
								PelaajienTilastotTMP = Tilasto.TilastoCUP.PelaajienTilastot;
								MaalivahtienTilastotTMP = Tilasto.TilastoCUP.MaalivahtienTilastot;
								JoukkueidenTilastotTMP = Tilasto.TilastoCUP.JoukkueidenTilastot;
							}
							if (Pelinumero.Pelintyyppi == Pelityyppi.Playoffs)
							{
								OtteluTilastotTMP = Tilasto.TilastoPlayOff.OtteluTilastot;
								PelaajienTilastotTMP = Tilasto.TilastoPlayOff.PelaajienTilastot;
								MaalivahtienTilastotTMP = Tilasto.TilastoPlayOff.MaalivahtienTilastot;
								JoukkueidenTilastotTMP = Tilasto.TilastoPlayOff.JoukkueidenTilastot;
							}
							if (Pelinumero.Pelintyyppi == Pelityyppi.SupperCup)
							{
								OtteluTilastotTMP = Tilasto.TilastoSuperCUP.OtteluTilastot;
								PelaajienTilastotTMP = Tilasto.TilastoSuperCUP.PelaajienTilastot;
								MaalivahtienTilastotTMP = Tilasto.TilastoSuperCUP.MaalivahtienTilastot;
								JoukkueidenTilastotTMP = Tilasto.TilastoSuperCUP.JoukkueidenTilastot;
							}
							if (Pelinumero.Pelintyyppi == Pelityyppi.AllStars)
							{
								OtteluTilastotTMP = Tilasto.TilastoAllStar.OtteluTilastot;
								PelaajienTilastotTMP = Tilasto.TilastoAllStar.PelaajienTilastot;
								MaalivahtienTilastotTMP = Tilasto.TilastoAllStar.MaalivahtienTilastot;
								// For All-Star games the team list is rebuilt on every import with
								// new season records for the first two entries of
								// AllStarsJoukkueet. Earlier All-Star team totals are discarded,
								// and that list needs at least two teams. Player, goalie and game
								// lists are kept.
								ArrayList AllStarsJoukkueet = Tiedostofunktiot.AllStarsJoukkueet();
								Tilasto.TilastoAllStar.JoukkueidenTilastot = new ArrayList();
								JoukkueenKausiTilasto EkaJoukkue = new JoukkueenKausiTilasto(Tilasto.Vuosi);
								EkaJoukkue.TamaJoukkue = (Joukkue)AllStarsJoukkueet[0];
								Tilasto.TilastoAllStar.JoukkueidenTilastot.Add(EkaJoukkue);
								JoukkueenKausiTilasto TokaJoukkue = new JoukkueenKausiTilasto(Tilasto.Vuosi);
								TokaJoukkue.TamaJoukkue = (Joukkue)AllStarsJoukkueet[1];
								Tilasto.TilastoAllStar.JoukkueidenTilastot.Add(TokaJoukkue);
								JoukkueidenTilastotTMP = Tilasto.TilastoAllStar.JoukkueidenTilastot;
							}
							if ((Pelinumero.Pelintyyppi == Pelityyppi.Simuloidutoinomaa) || (Pelinumero.Pelintyyppi == Pelityyppi.Harjoitus)) // Jos peli on simuloitu
							{
								// Games of type Simuloidutoinomaa and practice games share the
								// TilastoHarjoitus lists.
								OtteluTilastotTMP = Tilasto.TilastoHarjoitus.OtteluTilastot;
								PelaajienTilastotTMP = Tilasto.TilastoHarjoitus.PelaajienTilastot;
								MaalivahtienTilastotTMP = Tilasto.TilastoHarjoitus.MaalivahtienTilastot;
								JoukkueidenTilastotTMP = Tilasto.TilastoHarjoitus.JoukkueidenTilastot;
							}
							KierrosVahvistus KV;
							// The confirmation dialog starts from the file's round and subgame.
							// When KierrosKysytaan is unchecked it is never shown and its result
							// is forced to OK, so whatever numbers the dialog holds are taken as
							// they are.
							KV = new KierrosVahvistus(Pelinumero.Kierros, Pelinumero.Osaottelu);
							if (KierrosKysytaan.Checked == true)
							{
								KV.ShowDialog();
							}
							else
							{
								// Setting DialogResult on a form that is not shown only records
								// the value, which the check below then reads.
								KV.DialogResult = DialogResult.OK;
							}
							if (KV.DialogResult == DialogResult.OK) // OK on painettu
							{
								// The nested statistics are rewritten only when a number changed.
								// Round and subgame are copied into the game, both team game
								// stats, the starting and backup goalie stats, the third goalies
								// for All-Star games, and every player's game stat, because the
								// later duplicate checks and removals match on these fields at
								// each level.
								if (KV.Ottelunumero != Pelinumero.Osaottelu || KV.Kierrosnumero != Pelinumero.Kierros) // Vaihdettiin kierros- ja ottelunumero
								{
									Pelinumero.Kierros = KV.Kierrosnumero;
									Pelinumero.Osaottelu = KV.Ottelunumero;
									// Muutokset joukkueen peli-tilastoihin
									Pelinumero.JoukkueenPeliTilastoH.Kierros = KV.Kierrosnumero;
									Pelinumero.JoukkueenPeliTilastoH.Osaottelu = KV.Ottelunumero;
									Pelinumero.JoukkueenPeliTilastoV.Kierros = KV.Kierrosnumero;
									Pelinumero.JoukkueenPeliTilastoV.Osaottelu = KV.Ottelunumero;
									// Muutokset jouman maalivahtitilastoihin
									Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.Kierros = KV.Kierrosnumero;
									Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.Osaottelu = KV.Ottelunumero;
									Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.Kierros = KV.Kierrosnumero;
									Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.Osaottelu = KV.Ottelunumero;
									Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.Kierros = KV.Kierrosnumero;
									Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.Osaottelu = KV.Ottelunumero;
									Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.Kierros = KV.Kierrosnumero;
									Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.Osaottelu = KV.Ottelunumero;
									if (Pelinumero.Pelintyyppi == Pelityyppi.AllStars)
									{
										Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.Kierros = KV.Kierrosnumero;
										Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.Osaottelu = KV.Ottelunumero;
										Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.Kierros = KV.Kierrosnumero;
										Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.Osaottelu = KV.Ottelunumero;
									}
									// Muutokset joukkueen pelaajatilastoihin									
									for (int Pelaaja = 0; Pelaaja < Pelinumero.JoukkueenPeliTilastoH.PelaajienTilastot.Count; Pelaaja++)
									{
										PelaajanPeliTilasto TarkasteltavaPelaaja = (PelaajanPeliTilasto)Pelinumero.JoukkueenPeliTilastoH.PelaajienTilastot[Pelaaja];
										TarkasteltavaPelaaja.Kierros = KV.Kierrosnumero;
										TarkasteltavaPelaaja.Osaottelu = KV.Ottelunumero;
									}
									for (int Pelaaja = 0; Pelaaja < Pelinumero.JoukkueenPeliTilastoV.PelaajienTilastot.Count; Pelaaja++)
									{
										PelaajanPeliTilasto TarkasteltavaPelaaja = (PelaajanPeliTilasto)Pelinumero.JoukkueenPeliTilastoV.PelaajienTilastot[Pelaaja];
										TarkasteltavaPelaaja.Kierros = KV.Kierrosnumero;
										TarkasteltavaPelaaja.Osaottelu = KV.Ottelunumero;
									}
									// The corrected game is written back over the source file with
									// FileMode.Create, which truncates it, so importing the same
									// file again yields the new numbers.
									Lisattava.Tilasto = Pelinumero; // Otteluid:n päivitys varsinaiseen tiedostoon
									// Tallennetaan tiedosto
									IFormatter Muotoilija2 = new BinaryFormatter();
									Stream Tiedosto2 = new FileStream(Tiedostonsijainti, FileMode.Create, FileAccess.Write, FileShare.None);
									Muotoilija2.Serialize(Tiedosto2, Lisattava); 
									Tiedosto2.Close();
								}
							}
							// korvataanko records whether a stored game has the same round,
							// subgame and team names; jokorvataan holds the user's answer for this
							// file.
							bool korvataanko = false;
							bool jokorvataan = false;

							// määritetään varamaalivahtien pelatut pelit
							if (Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.Ruudut == 0)
							{
								Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.GP = 0;
							}
							else
							{
								Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.GPvara = 1;
							}
							if (Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.Ruudut == 0)
							{
								Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.GP = 0;
							}
							else
							{
								Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.GPvara = 1;
							}

							if (Pelinumero.Pelintyyppi == Pelityyppi.AllStars)
							{
								if (Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.Ruudut == 0)
								{
									Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.GP = 0;
								}
								else
								{
									Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.GPvara = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.Ruudut == 0)
								{
									Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.GP = 0;
								}
								else
								{
									Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.GPvara = 1;
								}
							}
							// An overtime win clears the starting goalie's regular W, and
							// otherwise an overtime loss clears L, so one game is not counted as
							// both kinds of result. For example, OTW 1 and W 1 become OTW 1 and W
							// 0. The third-goalie check further down uses == 1 rather than >= 1.
							if (Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.OTW >= 1)
							{
								Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.W = 0;
							}
							else if (Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.OTL >= 1)
							{
								Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.L = 0;
							}
							if (Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.OTW >= 1)
							{
								Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.W = 0;
							}
							else if (Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.OTL >= 1)
							{
								Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.L = 0;
							}
							if (Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.OTW >= 1)
							{
								Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.W = 0;
							}
							else if (Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.OTL >= 1)
							{
								Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.L = 0;
							}
							if (Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.OTW >= 1)
							{
								Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.W = 0;
							}
							else if (Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.OTL >= 1)
							{
								Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.L = 0;
							}
							if (Pelinumero.Pelintyyppi == Pelityyppi.AllStars)
							{
								if (Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.OTW == 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.W = 0;
								}
								else if (Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.OTL == 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.L = 0;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.OTW == 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.W = 0;
								}
								else if (Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.OTL == 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.L = 0;
								}
							}

							// Tarkastetaan, että onko pelin tilasto jo olemassa ottelu-tilastoissa
							for (int InaPeli = 0; InaPeli < OtteluTilastotTMP.Count; InaPeli++)
							{
								PelinTilasto TarkasteltavaOttelu = (PelinTilasto)OtteluTilastotTMP[InaPeli];
								if (TarkasteltavaOttelu.Kierros == Pelinumero.Kierros && TarkasteltavaOttelu.Osaottelu == Pelinumero.Osaottelu && TarkasteltavaOttelu.Kotijoukkue.JoukkueenNimi() == Pelinumero.Kotijoukkue.JoukkueenNimi() && TarkasteltavaOttelu.Vierasjoukkue.JoukkueenNimi() == Pelinumero.Vierasjoukkue.JoukkueenNimi())
								{
									korvataanko = true;
								}
							}
							// The question is asked only for a duplicate while neither blanket
							// choice is active. Once MitaanEiKorvata is set, later duplicates are
							// skipped silently because jokorvataan stays false; once
							// KaikkiKorvataan is set, they are replaced without asking.
							if (korvataanko == true && KaikkiKorvataan == false && MitaanEiKorvata == false)
							{
								// Korvataanko
								ValitusOKCancelKaikki KorvataanKO = new ValitusOKCancelKaikki("Tilasto on jo olemassa!", "Tämä tilasto on jo siellä, korvataanko olemassa oleva?" + Environment.NewLine + "OK = Korvataan" + Environment.NewLine + "Cancel = Ei korvata");
								KorvataanKO.ShowDialog();
								// OK replaces this game, Cancel skips it, Yes replaces this one
								// and all later duplicates, and any other result skips this one
								// and all later duplicates.
								if (KorvataanKO.DialogResult == DialogResult.OK)
								{
									jokorvataan = true;
								}
								else if (KorvataanKO.DialogResult == DialogResult.Cancel)
								{
									jokorvataan = false;
								}
								else if (KorvataanKO.DialogResult == DialogResult.Yes)
								{
									jokorvataan = true;
									KaikkiKorvataan = true;
								}
								else
								{
									jokorvataan = false;
									MitaanEiKorvata = true;
								}
							}
							// A game is merged when it is new, when the user accepted replacing
							// it, or when replace-all is active.
							if (korvataanko == false || jokorvataan == true || KaikkiKorvataan == true)
							{
								// Rajataan tulokset korkeintaan yhteen
								bool Lisätään = true;
								// Result counters for one game are capped at 1. A file holding
								// larger counts therefore adds at most one win, loss, tie,
								// overtime win or overtime loss per team and per starting or
								// backup goalie; for example, W 2 becomes 1 and W 0 stays 0. The
								// third goalies are not capped here.
								if (Pelinumero.JoukkueenPeliTilastoH.W > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.W = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.W > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.W = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.L > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.L = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.L > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.L = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.T > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.T = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.T > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.T = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.OTW > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.OTW = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.OTW > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.OTW = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.OTL > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.OTL = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.OTL > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.OTL = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.W > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.W = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.W > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.W = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.T > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.T = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.T > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.T = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.L > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.L = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.L > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.L = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.OTW > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.OTW = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.OTW > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.OTW = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.OTL > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.OTL = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.OTL > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.OTL = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.W > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.W = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.W > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.W = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.OTW > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.OTW = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.OTW > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.OTW = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.L > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.L = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.L > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.L = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.OTL > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.OTL = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.OTL > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.OTL = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.T > 1)
								{
									Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.T = 1;
								}
								if (Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.T > 1)
								{
									Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.T = 1;
								}
								// League games are also entered into the schedule S.
								if (Pelinumero.Pelintyyppi == Pelityyppi.Sarja)
								{
									// Pikatuntieih is true when the home team's capped counters
									// show an overtime loss or overtime win. It is passed to the
									// schedule entry together with both goal counts.
									bool Pikatuntieih = false;
									if (Pelinumero.JoukkueenPeliTilastoH.OTL == 1)
									{
										Pikatuntieih = true;
									}
									else if (Pelinumero.JoukkueenPeliTilastoH.OTW == 1)
									{
										Pikatuntieih = true;
									}
									SarjisOttelu TarkasteltavaSarjisOttelu = new SarjisOttelu(Pelinumero.Kotijoukkue, Pelinumero.Vierasjoukkue, Pelinumero.Kierros, Pelinumero.MaalitH, Pelinumero.MaalitV, Pikatuntieih);
									// Haetaan oikea ottelu sarjiksesta ja laitetaan pelituloksen tilalle.
									int OikeaKierros = Pelinumero.Kierros;
									bool EiSarjiksessa = true;
									// The round must exist in S. Kierrokset is indexed from 0
									// while Kierros is taken as starting from 1, so round 3 reads
									// Kierrokset[2].
									if (S.Kierroksia >= Pelinumero.Kierros)
									{
										ArrayList OikeaSarjisKierros = (ArrayList)S.Kierrokset[OikeaKierros - 1];
										for (int Sarjisottelu = 0; Sarjisottelu < OikeaSarjisKierros.Count; Sarjisottelu++)
										{
											SarjisOttelu TarkasteltavaSarjisSarjisottelu = (SarjisOttelu)OikeaSarjisKierros[Sarjisottelu];
											// Schedule games are matched by home and away
											// Lyhytnimi, and the result is stored at a 1-based
											// position, so the first game of the round is position
											// 1. Every matching entry is updated.
											if (TarkasteltavaSarjisSarjisottelu.Kotijoukkue.Lyhytnimi == Pelinumero.Kotijoukkue.Lyhytnimi && TarkasteltavaSarjisSarjisottelu.Vierasjoukkue.Lyhytnimi == Pelinumero.Vierasjoukkue.Lyhytnimi)
											{
												S.LisaaOttelu(TarkasteltavaSarjisOttelu, (Sarjisottelu + 1));
												EiSarjiksessa = false;
											}
										}
									}
									// If the round is beyond S.Kierroksia or holds no such
									// pairing, the user decides whether the statistics are still
									// merged; the schedule itself stays unchanged.
									if (EiSarjiksessa)
									{
										// Ei laiteta, jos se ei ole sarjiksessa
										Form EiLaitetaKO = new ValitusOKCancel("Ei ole sarjiksessa!", "Kyseistä peliä ei ole sarjiksessa. Laitetaanko silti?" + Environment.NewLine + "OK = Laitetaan" + Environment.NewLine + "Cancel = Ei laiteta");
										EiLaitetaKO.ShowDialog();
										if (EiLaitetaKO.DialogResult == DialogResult.OK)
										{
											Lisätään = true;
										}
										else
										{
											Lisätään = false;
										}
									}
								}
								if (Lisätään == true)
								{
									// Tallennetaan tilasto
									Joukkue Koti = Pelinumero.Kotijoukkue;
									Joukkue Vieras = Pelinumero.Vierasjoukkue;
									int Kierroksennro = Pelinumero.Kierros;
									int Otteluennro = Pelinumero.Osaottelu;
									// On replace, every stored game with the same round, subgame
									// and team names is removed before the new one is appended.
									// The loop runs backwards so RemoveAt does not shift entries
									// still to be checked.
									if (korvataanko == true)
									{
										// Korvataan paikalleen
										for (int Korvattava = OtteluTilastotTMP.Count - 1; Korvattava >= 0; Korvattava--)
										{
											PelinTilasto TarkasteltavaOttelutilasto = (PelinTilasto)OtteluTilastotTMP[Korvattava];
											if (Kierroksennro == TarkasteltavaOttelutilasto.Kierros && Otteluennro == TarkasteltavaOttelutilasto.Osaottelu && Koti.JoukkueenNimi() == TarkasteltavaOttelutilasto.Kotijoukkue.JoukkueenNimi() && Vieras.JoukkueenNimi() == TarkasteltavaOttelutilasto.Vierasjoukkue.JoukkueenNimi())
											{
												OtteluTilastotTMP.RemoveAt(Korvattava);
											}
										}
									}
									// Lisätään pelin tilasto ottelutilastoihin
									OtteluTilastotTMP.Add(Pelinumero);
									// Poistetaan pelaajien vanhat tilastot tästä pelistä
									if (korvataanko == true)
									{
										// Old game stats for this game are removed from every
										// season player. A stat matches on round and subgame plus
										// team and opponent names read according to its Koti flag:
										// a home entry needs Joukkueessa to be the home team and
										// Vastustaja the away team, and an away entry the reverse.
										for (int Korvattava = PelaajienTilastotTMP.Count - 1; Korvattava >= 0; Korvattava--)
										{
											PelaajanKausiTilasto TarkasteltavaPelaajankausi = (PelaajanKausiTilasto)PelaajienTilastotTMP[Korvattava];
											for (int Pelikierros = TarkasteltavaPelaajankausi.Ottelutilastot.Count - 1; Pelikierros >= 0; Pelikierros--)
											{
												PelaajanPeliTilasto TarkasteltavaPelaajankausistaOtteluTilasto = (PelaajanPeliTilasto)TarkasteltavaPelaajankausi.Ottelutilastot[Pelikierros];
												if (Kierroksennro == TarkasteltavaPelaajankausistaOtteluTilasto.Kierros && Otteluennro == TarkasteltavaPelaajankausistaOtteluTilasto.Osaottelu)
												{
													if ((TarkasteltavaPelaajankausistaOtteluTilasto.Koti == true && TarkasteltavaPelaajankausistaOtteluTilasto.Joukkueessa.JoukkueenNimi() == Koti.JoukkueenNimi() && TarkasteltavaPelaajankausistaOtteluTilasto.Vastustaja.JoukkueenNimi() == Vieras.JoukkueenNimi()) || (TarkasteltavaPelaajankausistaOtteluTilasto.Koti == false && TarkasteltavaPelaajankausistaOtteluTilasto.Joukkueessa.JoukkueenNimi() == Vieras.JoukkueenNimi() && TarkasteltavaPelaajankausistaOtteluTilasto.Vastustaja.JoukkueenNimi() == Koti.JoukkueenNimi()))
													{
														TarkasteltavaPelaajankausi.Ottelutilastot.RemoveAt(Pelikierros);
													}
												}
											}
										}
									}
									// Lisätään pelaajan tilasto sinne keskus pelaajatilastoon ja luodaan keskitilasto siitä
									for (int Pelaaja = 0; Pelaaja < Pelinumero.JoukkueenPeliTilastoH.PelaajienTilastot.Count; Pelaaja++)
									{
										// Each home player's game stat is added to every season
										// entry with the same first and last name. A player
										// without such an entry gets nothing, since no new season
										// entry is created here.
										PelaajanPeliTilasto TarkasteltavaPelaaja = (PelaajanPeliTilasto)Pelinumero.JoukkueenPeliTilastoH.PelaajienTilastot[Pelaaja];
										string EttiNimi = TarkasteltavaPelaaja.FirstName;
										string SukuNimi = TarkasteltavaPelaaja.LastName;
										for (int KauHTilasto = 0; KauHTilasto < PelaajienTilastotTMP.Count; KauHTilasto++)
										{
											PelaajanKausiTilasto TarkasteltavaKausiPelaaja = (PelaajanKausiTilasto)PelaajienTilastotTMP[KauHTilasto];
											if (TarkasteltavaKausiPelaaja.FirstName == EttiNimi && TarkasteltavaKausiPelaaja.LastName == SukuNimi)
											{
												TarkasteltavaKausiPelaaja = Tiedostofunktiot.LisaaPelaajanPeliTilastoKausiTilastoon(TarkasteltavaPelaaja, TarkasteltavaKausiPelaaja);
												// Insert followed by RemoveAt(k + 1) puts the
												// returned object at index k and drops the old one
												// that was pushed to k + 1, leaving the list length
												// and order unchanged.
												PelaajienTilastotTMP.Insert(KauHTilasto, TarkasteltavaKausiPelaaja);
												PelaajienTilastotTMP.RemoveAt(KauHTilasto + 1);
											}
										}
									}
									for (int Pelaaja = 0; Pelaaja < Pelinumero.JoukkueenPeliTilastoV.PelaajienTilastot.Count; Pelaaja++)
									{
										// Away players go through the same name lookup and
										// in-place replacement.
										PelaajanPeliTilasto TarkasteltavaPelaaja = (PelaajanPeliTilasto)Pelinumero.JoukkueenPeliTilastoV.PelaajienTilastot[Pelaaja];
										string EttiNimi = TarkasteltavaPelaaja.FirstName;
										string SukuNimi = TarkasteltavaPelaaja.LastName;
										for (int KauVTilasto = 0; KauVTilasto < PelaajienTilastotTMP.Count; KauVTilasto++)
										{
											PelaajanKausiTilasto TarkasteltavaKausiPelaaja = (PelaajanKausiTilasto)PelaajienTilastotTMP[KauVTilasto];
											if (TarkasteltavaKausiPelaaja.FirstName == EttiNimi && TarkasteltavaKausiPelaaja.LastName == SukuNimi)
											{
												TarkasteltavaKausiPelaaja = Tiedostofunktiot.LisaaPelaajanPeliTilastoKausiTilastoon(TarkasteltavaPelaaja, TarkasteltavaKausiPelaaja);
												PelaajienTilastotTMP.Insert(KauVTilasto, TarkasteltavaKausiPelaaja);
												PelaajienTilastotTMP.RemoveAt(KauVTilasto + 1);
											}
										}
									}
									if (korvataanko == true)
									{
										// Poistetaan, jos se on jo olemassa jouk:n otteluttastoista
										for (int Pois = JoukkueidenTilastotTMP.Count - 1; Pois >= 0; Pois--)
										{
											// Team game stats are removed from every season team
											// when the stat's own TamaJoukkue name is either side
											// of the game and its round and subgame match. The
											// season team's name is not part of the check.
											JoukkueenKausiTilasto TarkasteltavaKausiJoukkue = (JoukkueenKausiTilasto)JoukkueidenTilastotTMP[Pois];
											for (int OikeaOttelu = TarkasteltavaKausiJoukkue.Ottelutilastot.Count - 1; OikeaOttelu >= 0; OikeaOttelu--)
											{
												JoukkueenPeliTilasto TarkasteltavaOttelu2 = (JoukkueenPeliTilasto)TarkasteltavaKausiJoukkue.Ottelutilastot[OikeaOttelu];
												if (Koti.JoukkueenNimi() == TarkasteltavaOttelu2.TamaJoukkue.JoukkueenNimi() || Vieras.JoukkueenNimi() == TarkasteltavaOttelu2.TamaJoukkue.JoukkueenNimi())
												{
													if (Kierroksennro == TarkasteltavaOttelu2.Kierros && Otteluennro == TarkasteltavaOttelu2.Osaottelu)
													{
														TarkasteltavaKausiJoukkue.Ottelutilastot.RemoveAt(OikeaOttelu);
													}
												}
											}
										}
									}
									// Lisätään joukkueen pelitilastot ottelutilastoon
									for (int Jouk = JoukkueidenTilastotTMP.Count - 1; Jouk >= 0; Jouk--)
									{
										JoukkueenKausiTilasto TarkasteltavaJoukkue = (JoukkueenKausiTilasto)JoukkueidenTilastotTMP[Jouk];
										// Home and away stats are merged into the season entry
										// whose name and Kaupunki both match. Because of the
										// else-if, an entry matching the home team is not also
										// given the away stats.
										if (TarkasteltavaJoukkue.TamaJoukkue.JoukkueenNimi() == Pelinumero.JoukkueenPeliTilastoH.TamaJoukkue.JoukkueenNimi() && TarkasteltavaJoukkue.TamaJoukkue.Kaupunki() == Pelinumero.JoukkueenPeliTilastoH.TamaJoukkue.Kaupunki())
										{
											TarkasteltavaJoukkue = Tiedostofunktiot.LisaaJoukkueenPeliTilastoKausiTilastoon(Pelinumero.JoukkueenPeliTilastoH, TarkasteltavaJoukkue);
											JoukkueidenTilastotTMP.Insert(Jouk, TarkasteltavaJoukkue);
											JoukkueidenTilastotTMP.RemoveAt(Jouk + 1);
										}
										else if (TarkasteltavaJoukkue.TamaJoukkue.JoukkueenNimi() == Pelinumero.JoukkueenPeliTilastoV.TamaJoukkue.JoukkueenNimi() && TarkasteltavaJoukkue.TamaJoukkue.Kaupunki() == Pelinumero.JoukkueenPeliTilastoV.TamaJoukkue.Kaupunki())
										{
											TarkasteltavaJoukkue = Tiedostofunktiot.LisaaJoukkueenPeliTilastoKausiTilastoon(Pelinumero.JoukkueenPeliTilastoV, TarkasteltavaJoukkue);
											JoukkueidenTilastotTMP.Insert(Jouk, TarkasteltavaJoukkue);
											JoukkueidenTilastotTMP.RemoveAt(Jouk + 1);
										}
									}

									// Poistetaan maalivahdin pelitilastot
									if (korvataanko == true)
									{
										for (int Poisto = MaalivahtienTilastotTMP.Count - 1; Poisto >= 0; Poisto--)
										{
											// Goalie removal uses the same Koti-dependent team and
											// opponent match as the player removal above.
											MaalivahdinKausiTilasto TaraktasteltavaKausiMaalivahti = (MaalivahdinKausiTilasto)MaalivahtienTilastotTMP[Poisto];
											for (int OikPoisto = TaraktasteltavaKausiMaalivahti.Ottelutilastot.Count - 1; OikPoisto >= 0; OikPoisto--)
											{
												MaalivahdinPeliTilasto TarkasteltavaMaalivahtiPeliTilasto = (MaalivahdinPeliTilasto)TaraktasteltavaKausiMaalivahti.Ottelutilastot[OikPoisto];
												if (Kierroksennro == TarkasteltavaMaalivahtiPeliTilasto.Kierros && Otteluennro == TarkasteltavaMaalivahtiPeliTilasto.Osaottelu)
												{
													if ((TarkasteltavaMaalivahtiPeliTilasto.Koti == true && TarkasteltavaMaalivahtiPeliTilasto.Joukkueessa.JoukkueenNimi() == Koti.JoukkueenNimi() && TarkasteltavaMaalivahtiPeliTilasto.Vastustaja.JoukkueenNimi() == Vieras.JoukkueenNimi()) || (TarkasteltavaMaalivahtiPeliTilasto.Koti == false && TarkasteltavaMaalivahtiPeliTilasto.Joukkueessa.JoukkueenNimi() == Vieras.JoukkueenNimi() && TarkasteltavaMaalivahtiPeliTilasto.Vastustaja.JoukkueenNimi() == Koti.JoukkueenNimi()))
													{
														TaraktasteltavaKausiMaalivahti.Ottelutilastot.RemoveAt(OikPoisto);
													}
												}
											}
										}
									}
									// Lisätään maalivahtien pelitilastot ottelutilastoon
									for (int Maalivahtilisays = 0; Maalivahtilisays < MaalivahtienTilastotTMP.Count; Maalivahtilisays++)
									{
										// Each season goalie receives at most one game stat, tried
										// in this order: home starter, away starter, away backup,
										// home backup, then the home and away third goalie for
										// All-Star games. Backups and third goalies count only
										// when their Ruudut is above zero, while starters are
										// matched by name alone.
										MaalivahdinKausiTilasto MaalivahtiTMP = (MaalivahdinKausiTilasto)MaalivahtienTilastotTMP[Maalivahtilisays];
										if (MaalivahtiTMP.FirstName == Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.FirstName && MaalivahtiTMP.LastName == Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto.LastName)
										{
											MaalivahtiTMP = Tiedostofunktiot.LisaaMaalivahdinPeliTilastoKausiTilastoon(Pelinumero.JoukkueenPeliTilastoH.AloittavanMokenTilasto, MaalivahtiTMP);
											MaalivahtienTilastotTMP.Insert(Maalivahtilisays, MaalivahtiTMP);
											MaalivahtienTilastotTMP.RemoveAt(Maalivahtilisays + 1);
										}
										else if (MaalivahtiTMP.FirstName == Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.FirstName && MaalivahtiTMP.LastName == Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto.LastName)
										{
											MaalivahtiTMP = Tiedostofunktiot.LisaaMaalivahdinPeliTilastoKausiTilastoon(Pelinumero.JoukkueenPeliTilastoV.AloittavanMokenTilasto, MaalivahtiTMP);
											MaalivahtienTilastotTMP.Insert(Maalivahtilisays, MaalivahtiTMP);
											MaalivahtienTilastotTMP.RemoveAt(Maalivahtilisays + 1);
										}
										else if (MaalivahtiTMP.FirstName == Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.FirstName && MaalivahtiTMP.LastName == Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.LastName && Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto.Ruudut > 0)
										{
											MaalivahtiTMP = Tiedostofunktiot.LisaaMaalivahdinPeliTilastoKausiTilastoon(Pelinumero.JoukkueenPeliTilastoV.VaraMokenTilasto, MaalivahtiTMP);
											MaalivahtienTilastotTMP.Insert(Maalivahtilisays, MaalivahtiTMP);
											MaalivahtienTilastotTMP.RemoveAt(Maalivahtilisays + 1);
										}
										else if (MaalivahtiTMP.FirstName == Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.FirstName && MaalivahtiTMP.LastName == Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.LastName && Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto.Ruudut > 0)
										{
											MaalivahtiTMP = Tiedostofunktiot.LisaaMaalivahdinPeliTilastoKausiTilastoon(Pelinumero.JoukkueenPeliTilastoH.VaraMokenTilasto, MaalivahtiTMP);
											MaalivahtienTilastotTMP.Insert(Maalivahtilisays, MaalivahtiTMP);
											MaalivahtienTilastotTMP.RemoveAt(Maalivahtilisays + 1);
										}
										else if (Pelinumero.Pelintyyppi == Pelityyppi.AllStars)
										{
											if (MaalivahtiTMP.FirstName == Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.FirstName && MaalivahtiTMP.LastName == Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.LastName && Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto.Ruudut > 0)
											{
												MaalivahtiTMP = Tiedostofunktiot.LisaaMaalivahdinPeliTilastoKausiTilastoon(Pelinumero.JoukkueenPeliTilastoH.KolmannenMokenTilasto, MaalivahtiTMP);
												MaalivahtienTilastotTMP.Insert(Maalivahtilisays, MaalivahtiTMP);
												MaalivahtienTilastotTMP.RemoveAt(Maalivahtilisays + 1);
											}
											else if (MaalivahtiTMP.FirstName == Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.FirstName && MaalivahtiTMP.LastName == Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.LastName && Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto.Ruudut > 0)
											{
												MaalivahtiTMP = Tiedostofunktiot.LisaaMaalivahdinPeliTilastoKausiTilastoon(Pelinumero.JoukkueenPeliTilastoV.KolmannenMokenTilasto, MaalivahtiTMP);
												MaalivahtienTilastotTMP.Insert(Maalivahtilisays, MaalivahtiTMP);
												MaalivahtienTilastotTMP.RemoveAt(Maalivahtilisays + 1);
											}
										}
									}
									// Tallennuksen toimitus
									IFormatter Muotoilija3 = new BinaryFormatter();
									// The season file name comes from the selected index. For
									// example, index 3 gives Vuosi 2009 and writes
									// path\2009-2010.KausiTilasto, overwriting that file with the
									// whole Tilasto.
									int Vuosi = Menu_Kausi.SelectedIndex + 2006;
									Stream Tiedosto3 = new FileStream(path + "\\" + Vuosi + "-" + (Vuosi + 1) + ".KausiTilasto", FileMode.Create, FileAccess.Write, FileShare.None);
									Muotoilija3.Serialize(Tiedosto3, Tilasto);
									Tiedosto3.Close(); 
								}
							}
						}
						else
						{
							// Shown when the file's Kausi differs from Tilasto.Vuosi; the loop
							// then continues with the next file.
							ValitusOK KesKausi = new ValitusOK("Hei mies!", "Kausi ei täsmää");
							KesKausi.ShowDialog();
						}
					}
				}
			}
			// Moving the selection to 2 and back to 0 makes the combo box raise its
			// selection-change event even when it already showed 0, so handlers tied to it run
			// again. This also happens when no season was selected or the file dialog was
			// cancelled.
			Menu_JoukkueetTaiPelaajat.SelectedIndex = 2;
			Menu_JoukkueetTaiPelaajat.SelectedIndex = 0;
		}

		// Sallii tilastotiedostossa vain pelin omat tyypit ja perustyypit
		private sealed class TilastoBinder : SerializationBinder
		{
			/// <summary>
			/// Resolves the assembly-qualified name with throwOnError false. An unknown type
			/// therefore yields null and is rejected with the same exception as a disallowed one.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type Tyyppi = Type.GetType(typeName + ", " + assemblyName, false);
				if (Tyyppi == null || !Sallittu(Tyyppi))
				{
					throw new SerializationException("Tuntematon tyyppi: " + typeName);
				}
				return Tyyppi;
			}

			/// <summary>
			/// Decides recursively. An array passes when its element type does, and a constructed
			/// generic passes when each type argument does and its open definition then passes too.
			/// Types from the assembly of TallennusTiedosto, of Tilastoikkuna or of
			/// System.Drawing.Color pass; any other assembly except the core library fails. For
			/// example, List&lt;string&gt; passes because string and List&lt;&gt; both pass, while
			/// Dictionary&lt;string, Type&gt; fails on Type.
			/// </summary>
			private static bool Sallittu(Type t)
			{
				if (t.IsArray)
				{
					return Sallittu(t.GetElementType());
				}
				if (t.IsGenericType)
				{
					foreach (Type Arg in t.GetGenericArguments())
					{
						if (!Sallittu(Arg))
						{
							return false;
						}
					}
					// The open definition replaces t, so the assembly check and the Nullable<>
					// comparison below look at List<> rather than List<string>.
					t = t.GetGenericTypeDefinition();
				}
				System.Reflection.Assembly A = t.Assembly;
				if (A == typeof(TallennusTiedosto).Assembly || A == typeof(Tilastoikkuna).Assembly || A == typeof(System.Drawing.Color).Assembly)
				{
					return true;
				}
				if (A != typeof(object).Assembly)
				{
					return false;
				}
				// Within the core library only these types pass: primitives, enums, string,
				// decimal, DateTime, TimeSpan, Guid, the open Nullable<> reached through the
				// reduction above, and anything in System.Collections or
				// System.Collections.Generic. Other System types such as Type or Exception fail.
				return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(Nullable<>) || t.Namespace == "System.Collections" || t.Namespace == "System.Collections.Generic";
			}
		}
	}
}
