/*
 * Main menu form whose buttons each open another window: the menu hides itself, shows the chosen
 * window modally, and reappears when that window closes. The longest path starts a match. A type
 * dialog picks the kind of match and a second dialog picks the teams and round. Each team's saved
 * line-up list is then read from a binary file under Kokoonpanot, searched for the entry matching
 * the round (plus the sub-game for types other than Runko) and the opponent, and checked for
 * filled slots. Only when both teams pass is a Peli window built from the season, the teams and
 * the converted line-ups. Saved games reopen by deserializing a TallennusTiedosto and handing it
 * to Peli with line-ups rebuilt from the lists stored in that file.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using System.Web.UI;
using Yleisfunktiot;
using Peli.Properties;
using System.Drawing;

namespace Peli
{
	/// <summary>
	/// Summary description for Alkuvalikko.
	/// </summary>
	public class Alkuvalikko : Form
	{
		private Button Nappi_Peli;
		private Button Nappi_Kauppa;
		private Button Nappi_Lopeta;
		private Button Nappi_Tallennetut;
		private Button Nappi_Tilastot;
		private Button Nappi_Arvot;
		private PictureBox AHFlogo;
		private Button PelTaulukko;
		private Button Nappi_Varaukset;
		private Button Nappi_Pelaajalistat;
		private Button button1;
		private Button Nappi_NHL;
		/// <summary>
		/// The designer sets this button and KorttiAnalysaattori to Visible = false, so their click
		/// handlers cannot be reached by a click until the buttons are shown.
		/// </summary>
		private Button Nappi_KausienHallinta;
		private Button KorttiAnalysaattori;
        /// <summary>
        /// Directory of the executing assembly, used only as the starting folder of the saved-game
        /// file dialog; line-up files are opened by relative paths, so they resolve against the
        /// process's current directory instead.
        /// </summary>
        private string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public Alkuvalikko()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// These buttons get their Click handlers here, the rest in InitializeComponent;
			// attaching a handler in both places would run it twice per click.
			Nappi_Peli.Click += new EventHandler(Nappi_Peli_Click);
			Nappi_Tilastot.Click += new EventHandler(Nappi_Tilastot_Click);
			Nappi_Kauppa.Click += new EventHandler(Nappi_Kauppa_Click);
			Nappi_Lopeta.Click += new EventHandler(Nappi_Lopeta_Click);
			Nappi_Tallennetut.Click += new EventHandler(Nappi_Tallennetut_Click);
			Nappi_Arvot.Click += new EventHandler(Nappi_Arvot_Click);
			Nappi_Varaukset.Click += new EventHandler(Nappi_Varaukset_Click);
			Nappi_KausienHallinta.Click += new EventHandler(Nappi_KausienHallinta_Click);
		}

		/// <summary>
		/// Runs the whole match-start flow and ends by showing the menu again whether the user
		/// cancels, a check fails or the match window closes, unless an exception escapes first.
		/// </summary>
		private void Nappi_Peli_Click(object sender, EventArgs e)
		{
			Hide();	
			RunPla Pelaajat = new RunPla();					//Miesten runkosarja
			Pelaajat.Nappi_H.Enabled = false;
			Pelaajat.ShowDialog();
			
			// Starts at the enum's zero value; if the type dialog is not confirmed with OK, this
			// zero value is what UusiJoukkuevalinta receives below, because SuoraanKoksuihin stays
			// false.
			Pelityyppi Peluutus = 0;
			bool SuoraanKoksuihin  = false;


			if(Pelaajat.DialogResult == DialogResult.OK)
			{
				if(Pelaajat.Tyyppi == Pelityyppi.Runko)
				{
					Peluutus = Pelityyppi.Runko;
					Pelaajat.Dispose();
				}
				else if (Pelaajat.Tyyppi == Pelityyppi.Playoff)
				{
					Peluutus = Pelityyppi.Playoff;
					Pelaajat.Dispose();
				}
				else if (Pelaajat.Tyyppi == Pelityyppi.Kuuntelupyynto)
				{
					Peluutus = Pelityyppi.Kuuntelupyynto;
					Pelaajat.Dispose();
					// Kuuntelupyynto skips team selection, line-up checks and the match window
					// entirely, so the method falls straight through to Show().
					SuoraanKoksuihin = true;
				}
			}

			if(SuoraanKoksuihin == false)						//Tarkistatta kummasta valikosta hypätään suoraan koksuihin
			{
				UusiJoukkuevalinta ju = new UusiJoukkuevalinta(Peluutus);

				ju.ShowDialog();

				// Loaded once and shared by both teams' conversions below; they are loaded even
				// when the team selection is then cancelled.
				ArrayList fetslista = Tiedostofunktiot.Pelaajat();
				ArrayList maalishytkerit = Tiedostofunktiot.Maalivahdit();
				// Required number of non-empty names in a line-up's Pelaajat list; both teams are
				// held to the same count.
				int pelaajamaara = 19;

				if(ju.DialogResult == DialogResult.OK)
				{
					//
					//	Tarkistetaan että kokoonpanot on syötetty oikein
					//	ja että ne löytyy ajossa olevan kauden kansiosta
					//

					//
					//	Aloin tarkistaminen kotijoukkueen kokoonpanoista
					//
					string polkuKoko;
					// Any type other than Runko reads the Playoffs_ file, e.g. short name ABC
					// gives Kokoonpanot\Playoffs_ABC, with .bin appended when the file is opened.
					if(Peluutus == Pelityyppi.Runko)
					{
						polkuKoko = "Kokoonpanot\\" + ju.OttelunTiedot.KotiJoukkue.Lyhytnimi;
					}
					else
					{
						polkuKoko = "Kokoonpanot\\Playoffs_" + ju.OttelunTiedot.KotiJoukkue.Lyhytnimi;
					}

					Kokoonpanot kokoonpanot = new Kokoonpanot();
					Kokoonpanot kokoonpanotV = new Kokoonpanot();

					// Stays true only if the home file exists, a matching entry is found and every
					// check passes; a failure clears it but the visitor is still checked, so
					// problems of both teams can be reported in one attempt.
					bool joukkueLoytyi = true;
					// Index of the matching entry; the visitor search reuses this variable, so
					// afterwards it points into the visitor list.
					int indeksiKoko = -1;
					string polkuVieras;

					//
					//	Tsekataan että koksut on olemassa
					//
					if(System.IO.File.Exists(Path.GetFullPath(polkuKoko + ".bin")) == true)
					{
						BinaryFormatter bformatter = new BinaryFormatter();
						System.IO.Stream stream = new FileStream(polkuKoko + ".bin", System.IO.FileMode.Open, System.IO.FileAccess.Read, FileShare.Read);
						ArrayList lista = (ArrayList)bformatter.Deserialize(stream);
			
						stream.Close();
                        bool ottelu_loytyi = false;
                        // Every entry is scanned with no break: if several match, the last index
                        // wins, and each entry with the right round but another opponent shows its
                        // own dialog and clears the flag even when a correct entry also exists.
                        for (int i = 0; i < lista.Count; i++)
						{
							Tallennuskokoonpanot tk = (Tallennuskokoonpanot)lista[i];

							//
							//	Tsekataan että kierros ja joukkue täsmäävät
							//
							if(Peluutus == Pelityyppi.Runko)
							{
								if(tk.Kierros == ju.OttelunTiedot.Kierros)
								{
									//
									//	löydettiin kyseinen kierros
									//
									if(String.Compare(ju.OttelunTiedot.VierasJoukkue.Lyhytnimi, tk.Vastustaja.Lyhytnimi) == 0)
									{
                                        ottelu_loytyi = true;
                                        indeksiKoko = i;
                                    }
                                    else
									{
										ValitusOK val = new ValitusOK("Joukkue ei täsmää!", "Vierasjoukkue ja kierros eivät täsmää!");
										val.ShowDialog();
										joukkueLoytyi = false;
									}		
								}
							}
							else
							{
								if(tk.Kierros == ju.OttelunTiedot.Kierros && tk.OsaOttelu == ju.OttelunTiedot.OsaOttelu)
								{
									if(String.Compare(ju.OttelunTiedot.VierasJoukkue.Lyhytnimi, tk.Vastustaja.Lyhytnimi) == 0)
									{
                                        ottelu_loytyi = true;
                                        indeksiKoko = i;
                                    }
                                    else
									{
										ValitusOK val = new ValitusOK("Joukkue ei täsmää!", "Vierasjoukkue ja kierros eivät täsmää!");
										val.ShowDialog();
										joukkueLoytyi = false;
									}	
								}
							}
						}
                        // If no entry had the selected round at all, the flag is cleared with no
                        // message shown.
                        if (ottelu_loytyi)
						{
                            //
                            //	Tarkistetaan että koksu on oikein tehty
                            //	Tsekataan että tarvittavat pelaajat on merkitty koksuihin
                            //
                            Tallennuskokoonpanot tkP = Tiedostofunktiot.TsekkaaKoksu((Tallennuskokoonpanot)lista[indeksiKoko]);

							// Counts non-empty names; an empty name clears the flag but is not
							// counted, e.g. 19 slots with one empty gives pelaajia 18, which the
							// last branch reports.
							int pelaajia = 0;
							for(int i = 0; i < tkP.Pelaajat.Count; i++)
							{
								if(String.Compare((string)tkP.Pelaajat[i],"") == 0)
								{
									joukkueLoytyi = false;
								}
								else
								{
									pelaajia++;
								}
							}

							// Only the first failing condition in this else-if chain shows a
							// dialog, so the user sees one home-team problem per attempt.
							if(String.Compare(tkP.KuudesPelaaja1, "") == 0)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Kotijoukkueella ei ole 1. kuudetta pelaajaa merkittynä, tarkista kokoonpanot kiitos!");
								val.ShowDialog();
								joukkueLoytyi = false;
							}
							else if(String.Compare(tkP.KuudesPelaaja2, "") == 0)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Kotijoukkueella ei ole 2. kuudetta pelaajaa merkittynä, tarkista kokoonpanot kiitos!");
								val.ShowDialog();
								joukkueLoytyi = false;
							}
							else if(String.Compare(tkP.KuudesPelaaja3, "") == 0)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Kotijoukkueella ei ole 3. kuudetta pelaajaa merkittynä, tarkista kokoonpanot kiitos!");
								val.ShowDialog();
								joukkueLoytyi = false;
							}
							else if(String.Compare(tkP.AloittavaMaalivahti, "") == 0)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Kotijoukkueella ei ole aloittavaa maalivahtia, tarkista kokoonpanot kiitos!");
								val.ShowDialog();
								joukkueLoytyi = false;
							}
							else if(String.Compare(tkP.VaraMaalivahti, "") == 0)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Kotijoukkueella ei ole varamaalivahtia, tarkista kokoonpanot kiitos!");
								val.ShowDialog();
								joukkueLoytyi = false;
							}
							else if(joukkueLoytyi == false && pelaajia == pelaajamaara)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Joku kotijoukkueen pelaajista on 'tyhjä', tarkista koksut että pelaajat on oikein merkattu.");
								val.ShowDialog();
								joukkueLoytyi = false;
							}
							else if(pelaajia != pelaajamaara)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Kotijoukkue: Pelaajia pitää olla " + pelaajamaara);
								val.ShowDialog();
								joukkueLoytyi = false;
							}
							// Conversion runs even when a check failed; its result is used only if
							// both flags end true.
							kokoonpanot = Tiedostofunktiot.TallennuskokoonpanotToKokoonpanot(tkP, fetslista, maalishytkerit);
						}
						else
						{
							joukkueLoytyi = false;
						}
					}
					else
					{
						ValitusOK val = new ValitusOK("Ei ole kokoonpanoja", "Kotijoukkueella ei ole kokoonpanoja kansiossa");
						val.ShowDialog();
						joukkueLoytyi = false;
					}

					//
					//	Aloitetaan vierasjoukkueen  kokoonpanosta
					//
					polkuVieras  = "";
					if(Peluutus == Pelityyppi.Runko)
					{
						polkuVieras = "Kokoonpanot\\" + ju.OttelunTiedot.VierasJoukkue.Lyhytnimi;
					}
					else
					{
						polkuVieras = "Kokoonpanot\\Playoffs_" + ju.OttelunTiedot.VierasJoukkue.Lyhytnimi;
					}

					bool koksutLoytyVie = true;

					// The visitor goes through the same steps as the home team, except that the
					// entry's opponent must equal the home team's short name.
					if(System.IO.File.Exists(Path.GetFullPath(polkuVieras + ".bin")) == true)
					{
						BinaryFormatter bformatter = new BinaryFormatter();
						System.IO.Stream stream = new FileStream(polkuVieras + ".bin", System.IO.FileMode.Open, System.IO.FileAccess.Read, FileShare.Read);
						ArrayList lista = (ArrayList)bformatter.Deserialize(stream);
			
						stream.Close();
                        bool ottelu_löytyi = false;
						for(int i = 0; i < lista.Count; i++)
						{
                            Tallennuskokoonpanot tkV = (Tallennuskokoonpanot)lista[i];

							//
							//	Tsekataan että kierros ja joukkue täsmäävät
							//
							if(Peluutus == Pelityyppi.Runko)
							{
								if(tkV.Kierros == ju.OttelunTiedot.Kierros)
								{
									//
									//	löydettiin kyseinen kierros
									//
									if(String.Compare(ju.OttelunTiedot.KotiJoukkue.Lyhytnimi, tkV.Vastustaja.Lyhytnimi) == 0)
									{
                                        ottelu_löytyi = true;
										indeksiKoko = i;
									}
									else
									{
										ValitusOK val = new ValitusOK("Joukkue ei täsmää!", "Kotijoukkue ja kierros eivät täsmää!");
										val.ShowDialog();
										koksutLoytyVie = false;
									}		
								}
							}
							else
							{
								// One hard-coded pairing, home PIT against visitor TOR in round 1,
								// sub-game 1, accepts an entry with a different opponent without a
								// dialog and without selecting that entry.
								if(tkV.Kierros == ju.OttelunTiedot.Kierros && tkV.OsaOttelu == ju.OttelunTiedot.OsaOttelu)
								{
									if(String.Compare(ju.OttelunTiedot.KotiJoukkue.Lyhytnimi, tkV.Vastustaja.Lyhytnimi) == 0)
									{
                                        ottelu_löytyi = true;
										indeksiKoko = i;
									}
										//
										//	M50-peli fix, testaa/testaa ei. Ei OO-merkkiä QUANOZO-koksuun.
										//
									else  if(ju.OttelunTiedot.KotiJoukkue.Lyhytnimi == "PIT" && tkV.Kierros == 1 && tkV.OsaOttelu == 1 && ju.OttelunTiedot.VierasJoukkue.Lyhytnimi == "TOR")
									{
										//
										//	OK
										//
									}

									else
									{
										ValitusOK val = new ValitusOK("Joukkue ei täsmää!", "Kotijoukkue ja kierros eivät täsmää!");
										val.ShowDialog();
										koksutLoytyVie = false;
									}	
								}
							}
                        }
                        if (ottelu_löytyi)
						{
							//
							//	Tsekataan että tarvittavat pelaajat on merkitty koksuihin
							//
							Tallennuskokoonpanot tkP = Tiedostofunktiot.TsekkaaKoksu((Tallennuskokoonpanot)lista[indeksiKoko]);
							int pelaajia = 0;
							for(int i = 0; i < tkP.Pelaajat.Count; i++)
							{
								if(String.Compare((string)tkP.Pelaajat[i],"") == 0)
								{
									koksutLoytyVie = false;
								}
								else
								{
									pelaajia++;
								}
							}

							if(String.Compare(tkP.KuudesPelaaja1, "") == 0)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Vierasjoukkueella ei ole 1. kuudetta pelaajaa merkittynä, tarkista kokoonpanot kiitos!");
								val.ShowDialog();
								koksutLoytyVie = false;
							}
							else if(String.Compare(tkP.KuudesPelaaja2, "") == 0)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Vierasjoukkueella ei ole 2. kuudetta pelaajaa merkittynä, tarkista kokoonpanot kiitos!");
								val.ShowDialog();
								koksutLoytyVie = false;
							}
							else if(String.Compare(tkP.KuudesPelaaja3, "") == 0)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Vierasjoukkueella ei ole 3. kuudetta pelaajaa merkittynä, tarkista kokoonpanot kiitos!");
								val.ShowDialog();
								koksutLoytyVie = false;
							}
							else if(String.Compare(tkP.AloittavaMaalivahti, "") == 0)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Vierasjoukkueella ei ole aloittavaa maalivahtia, tarkista kokoonpanot kiitos!");
								val.ShowDialog();
								koksutLoytyVie = false;
							}
							else if(String.Compare(tkP.VaraMaalivahti, "") == 0)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Vierasjoukkueella ei ole varamaalivahtia, tarkista kokoonpanot kiitos!");
								val.ShowDialog();
								koksutLoytyVie = false;
							}
							else if(koksutLoytyVie == false && pelaajia == pelaajamaara)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Joku vierasjoukkueen pelaajista on 'tyhjä', tarkista koksut että pelaajat on oikein merkattu.");
								val.ShowDialog();
								koksutLoytyVie = false;
							}
							else if(pelaajia != pelaajamaara)
							{
								ValitusOK val = new ValitusOK("Jokin ei täsmää!", "Vierasjoukkue: Pelaajia pitää olla " + pelaajamaara);
								val.ShowDialog();
								koksutLoytyVie = false;
							}

							kokoonpanotV = Tiedostofunktiot.TallennuskokoonpanotToKokoonpanot(tkP, fetslista, maalishytkerit);
						}
						else
						{
							koksutLoytyVie = false;
						}
					}
					else
					{
						ValitusOK val = new ValitusOK("Ei ole kokoonpanoja", "Vierasjoukkueella ei ole kokoonpanoja kansiossa");
						val.ShowDialog();
						koksutLoytyVie = false;
					}

					// The match opens only if both teams passed every check; & on two bools gives
					// the same result as && here.
					if(joukkueLoytyi &  koksutLoytyVie)
					{
						//
						//	Setuppien alustaminen
						//
						int[] kotislustat = new int[3] {1,5,2};
						int[] vieraSlustat =  new int[3] {1,5,3};

						int kausi = KausiVuosi.Vuosi1();

						ArrayList opetus = Tiedostofunktiot.Joukkueet();
						Joukkue kotiJ = new Joukkue();
						Joukkue vieraJ = new Joukkue();

						// Looks up full team records by short name; a name missing from the list
						// leaves a blank new Joukkue, and because of else-if a record matching
						// both names fills only kotiJ.
						for(int i = 0; i < opetus.Count; i++)
						{
							Joukkue j = (Joukkue)opetus[i];
							if(j.Lyhytnimi == ju.OttelunTiedot.KotiJoukkue.Lyhytnimi)
							{
								kotiJ = j;
							}
							else if(j.Lyhytnimi == ju.OttelunTiedot.VierasJoukkue.Lyhytnimi)
							{
								vieraJ = j;
							}
						}

						int kierros = ju.OttelunTiedot.Kierros;
						// Sub-game is forced to 0 for Runko matches; other types pass the selected
						// sub-game on to Peli.
						int OsaOttelu = 0;
						if( Peluutus == Pelityyppi.Runko)
						{
							OsaOttelu = 0;
						}
						else
						{
							OsaOttelu = ju.OttelunTiedot.OsaOttelu;
						}

						//
						//	Pelinavaus
						//
						Peli P = new Peli(kausi, kotiJ, vieraJ, kokoonpanot, kokoonpanotV, kierros, OsaOttelu, kotislustat, vieraSlustat, Peluutus);

						// Modal, so the menu stays hidden until the match window closes.
						P.ShowDialog(); 
					}
				}
			}
			Show();
		}
	
		private void Nappi_Tilastot_Click(object sender, EventArgs e)
		{
			Hide();
			Tilastoikkuna T = new Tilastoikkuna();
			T.ShowDialog();
			Show();
		}

		private void Nappi_Arvot_Click(object sender, EventArgs e)
		{
			Hide();
			Arvot A = new Arvot();
			A.ShowDialog();
			Show();
		}

		/// <summary>
		/// Reopens a saved game chosen among .bin files, starting in the assembly directory;
		/// cancelling the dialog just restores the menu.
		/// </summary>
		private void Nappi_Tallennetut_Click(object sender, EventArgs e)
		{
			Hide();

			OpenFileDialog TallennettuPeli = new OpenFileDialog();
			TallennettuPeli.DefaultExt = ".bin";
			string suodin1 = "Tallennetut pelit (.bin) |*.bin";
			TallennettuPeli.Filter = suodin1;
			TallennettuPeli.InitialDirectory = path;
			
			if(TallennettuPeli.ShowDialog() == DialogResult.OK)
			{
				// fs stays open while DeserializeObj opens the same file again with read/write
				// access; that second open succeeds only because fs shares ReadWrite, so
				// FileShare.Read here would make it fail.
				FileStream fs = new FileStream(TallennettuPeli.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite);
				TallennusTiedosto t = DeserializeObj(TallennettuPeli.FileName);
				fs.Close();

				ArrayList joukkueet = Tiedostofunktiot.Joukkueet();
				ArrayList joukkueetV = new ArrayList();

				//
				//  Arraylist -> ArrayList
				//
				for (int i = 0; i < joukkueet.Count; i++)
				{
					joukkueetV.Add((Joukkue)joukkueet[i]);
				}

				
				// Line-ups are rebuilt from the player and goalie lists stored in the save, not
				// from the current files, so the game resumes with the rosters it was saved with.
				Kokoonpanot koksuH = Tiedostofunktiot.TallennuskokoonpanotToKokoonpanot(t.KokoonpanotH, t.PelaajatH, t.MaalivahditH);
				Kokoonpanot koksuV = Tiedostofunktiot.TallennuskokoonpanotToKokoonpanot(t.KokoonpanotV, t.PelaajatV, t.MaalivahditV);
				Peli peli = new Peli(t, koksuH, koksuV);
				peli.ShowDialog(); 


			}
			Show();
		}

		/// <summary>
		/// Opens the file with FileStream's default read/write access, deserializes one object and
		/// casts it; a file holding another type throws InvalidCastException, and the using block
		/// closes the stream on return and on exception.
		/// </summary>
		public static Yleisfunktiot.TallennusTiedosto DeserializeObj(string name)
		{
			using (System.IO.Stream strm = new System.IO.FileStream(name, System.IO.FileMode.Open))
			{   
				strm.Position = 0;
				BinaryFormatter formatter = new BinaryFormatter();
				return (Yleisfunktiot.TallennusTiedosto)formatter.Deserialize(strm);

			}
		}

		/// <summary>
		/// The choice dialog's result picks the next window: OK opens PelaajienSiirto, Yes opens
		/// Kaupat, anything else returns straight to the menu.
		/// </summary>
		private void Nappi_Kauppa_Click(object sender, EventArgs e)
		{
			Hide();
			KauppaValikko K = new KauppaValikko();
			K.ShowDialog();
			if(K.DialogResult == DialogResult.OK)
			{
				PelaajienSiirto.PelaajienSiirto P = new PelaajienSiirto.PelaajienSiirto();
				P.ShowDialog();
			}
			else if(K.DialogResult == System.Windows.Forms.DialogResult.Yes)
			{
				Kaupat k = new Kaupat();
				k.ShowDialog();
			}
			Show();
		}

		private void Nappi_Varaukset_Click(object sender, EventArgs e)
		{
			Hide();
			DraftIkkuna D = new DraftIkkuna();
			D.ShowDialog();
			Show();
		}

		/// <summary>
		/// Disposes the menu form itself instead of hiding it, so nothing here shows it again.
		/// </summary>
		private void Nappi_Lopeta_Click(object sender, EventArgs e)
		{
			Dispose();
		}

		/// <summary>
		/// Uses the same type dialog as a match start, but only Runko and Playoff open a table,
		/// other results open nothing; the type dialog is disposed before the table is shown.
		/// </summary>
		private void PelTaulukko_Click(object sender, EventArgs e)
		{
			Hide();
			RunPla Pelaajat = new RunPla();
			Pelaajat.Nappi_H.Enabled = false;
			Pelaajat.ShowDialog();
			if(Pelaajat.DialogResult == DialogResult.OK)
			{
				if(Pelaajat.Tyyppi == Pelityyppi.Runko)
				{
					PeluutusTaulukko Taulu = new PeluutusTaulukko();
					Pelaajat.Dispose();
					Taulu.ShowDialog();
				}
				else if(Pelaajat.Tyyppi == Pelityyppi.Playoff)
				{
					PlayoffTaulukko Taulu = new PlayoffTaulukko();
					Pelaajat.Dispose();
					Taulu.ShowDialog();
				}
			}
			Show();
		}

		private void Nappi_PlayoffsPeluutus_Click(object sender, EventArgs e)
		{
			Hide();
			PlayoffTaulukko Practice = new PlayoffTaulukko();
			Practice.ShowDialog();
			Show();
		}

		/// <summary>
		/// Clicking the logo picture opens PlayoffsSetup; this handler is attached in
		/// InitializeComponent.
		/// </summary>
		private void pictureBox1_Click(object sender, EventArgs e)
		{
			Hide();
			PlayoffsSetup Setup = new PlayoffsSetup();
			Setup.ShowDialog();
			Show();
		}

		/// <summary>
		/// Unlike the other buttons, this one leaves the menu visible behind the modal window.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			AHFmanagerit ah = new AHFmanagerit();
			ah.ShowDialog();
		}

		private void Nappi_NHL_Click(object sender, EventArgs e)
		{
			Hide();
			NHLstats NHL = new NHLstats();
			NHL.ShowDialog();
			Show();
		}

		private void Nappi_KausienHallinta_Click(object sender, EventArgs e)
		{
			Hide();
			KausienHallinta kh = new KausienHallinta();
			kh.ShowDialog();
			Show();
		}

		private void Nappi_Pelaajalistat_Click(object sender, EventArgs e)
		{
			Hide();
			Pelaajalistat p = new Pelaajalistat();
			p.ShowDialog();
			Show();
		}

		private void Alkuvalikko_Load(object sender, EventArgs e)
		{
		
		}

		private void KorttiAnalysaattori_Click(object sender, EventArgs e)
		{
			Hide();
			KortMatriisi km = new KortMatriisi();
			km.ShowDialog();
			Show();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not from a finalizer,
			// before the base Form cleanup runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alkuvalikko));
            this.Nappi_Peli = new System.Windows.Forms.Button();
            this.Nappi_Kauppa = new System.Windows.Forms.Button();
            this.Nappi_Lopeta = new System.Windows.Forms.Button();
            this.Nappi_Tallennetut = new System.Windows.Forms.Button();
            this.Nappi_Tilastot = new System.Windows.Forms.Button();
            this.Nappi_Arvot = new System.Windows.Forms.Button();
            this.PelTaulukko = new System.Windows.Forms.Button();
            this.Nappi_Varaukset = new System.Windows.Forms.Button();
            this.Nappi_Pelaajalistat = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.AHFlogo = new System.Windows.Forms.PictureBox();
            this.Nappi_NHL = new System.Windows.Forms.Button();
            this.Nappi_KausienHallinta = new System.Windows.Forms.Button();
            this.KorttiAnalysaattori = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.AHFlogo)).BeginInit();
            this.SuspendLayout();
            // 
            // Nappi_Peli
            // 
            this.Nappi_Peli.BackColor = System.Drawing.Color.FloralWhite;
            this.Nappi_Peli.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Peli.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nappi_Peli.Location = new System.Drawing.Point(8, 168);
            this.Nappi_Peli.Name = "Nappi_Peli";
            this.Nappi_Peli.Size = new System.Drawing.Size(236, 54);
            this.Nappi_Peli.TabIndex = 0;
            this.Nappi_Peli.Text = "Peli";
            this.Nappi_Peli.UseVisualStyleBackColor = false;
            // 
            // Nappi_Kauppa
            // 
            this.Nappi_Kauppa.BackColor = System.Drawing.Color.FloralWhite;
            this.Nappi_Kauppa.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Kauppa.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nappi_Kauppa.Location = new System.Drawing.Point(129, 228);
            this.Nappi_Kauppa.Name = "Nappi_Kauppa";
            this.Nappi_Kauppa.Size = new System.Drawing.Size(115, 43);
            this.Nappi_Kauppa.TabIndex = 2;
            this.Nappi_Kauppa.Text = "Kauppa";
            this.Nappi_Kauppa.UseVisualStyleBackColor = false;
            // 
            // Nappi_Lopeta
            // 
            this.Nappi_Lopeta.BackColor = System.Drawing.Color.FloralWhite;
            this.Nappi_Lopeta.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Lopeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nappi_Lopeta.Location = new System.Drawing.Point(129, 424);
            this.Nappi_Lopeta.Name = "Nappi_Lopeta";
            this.Nappi_Lopeta.Size = new System.Drawing.Size(115, 40);
            this.Nappi_Lopeta.TabIndex = 3;
            this.Nappi_Lopeta.Text = "Lopeta";
            this.Nappi_Lopeta.UseVisualStyleBackColor = false;
            // 
            // Nappi_Tallennetut
            // 
            this.Nappi_Tallennetut.BackColor = System.Drawing.Color.FloralWhite;
            this.Nappi_Tallennetut.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Tallennetut.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nappi_Tallennetut.Location = new System.Drawing.Point(8, 277);
            this.Nappi_Tallennetut.Name = "Nappi_Tallennetut";
            this.Nappi_Tallennetut.Size = new System.Drawing.Size(115, 43);
            this.Nappi_Tallennetut.TabIndex = 4;
            this.Nappi_Tallennetut.Text = "Tallennetut";
            this.Nappi_Tallennetut.UseVisualStyleBackColor = false;
            // 
            // Nappi_Tilastot
            // 
            this.Nappi_Tilastot.BackColor = System.Drawing.Color.FloralWhite;
            this.Nappi_Tilastot.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Tilastot.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nappi_Tilastot.Location = new System.Drawing.Point(129, 277);
            this.Nappi_Tilastot.Name = "Nappi_Tilastot";
            this.Nappi_Tilastot.Size = new System.Drawing.Size(115, 43);
            this.Nappi_Tilastot.TabIndex = 5;
            this.Nappi_Tilastot.Text = "Tilastot";
            this.Nappi_Tilastot.UseVisualStyleBackColor = false;
            // 
            // Nappi_Arvot
            // 
            this.Nappi_Arvot.BackColor = System.Drawing.Color.FloralWhite;
            this.Nappi_Arvot.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Arvot.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nappi_Arvot.Location = new System.Drawing.Point(8, 375);
            this.Nappi_Arvot.Name = "Nappi_Arvot";
            this.Nappi_Arvot.Size = new System.Drawing.Size(115, 43);
            this.Nappi_Arvot.TabIndex = 6;
            this.Nappi_Arvot.Text = "Arvot";
            this.Nappi_Arvot.UseVisualStyleBackColor = false;
            // 
            // PelTaulukko
            // 
            this.PelTaulukko.BackColor = System.Drawing.Color.FloralWhite;
            this.PelTaulukko.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.PelTaulukko.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PelTaulukko.Location = new System.Drawing.Point(8, 228);
            this.PelTaulukko.Name = "PelTaulukko";
            this.PelTaulukko.Size = new System.Drawing.Size(115, 43);
            this.PelTaulukko.TabIndex = 8;
            this.PelTaulukko.Text = "Peluutus";
            this.PelTaulukko.UseVisualStyleBackColor = false;
            this.PelTaulukko.Click += new System.EventHandler(this.PelTaulukko_Click);
            // 
            // Nappi_Varaukset
            // 
            this.Nappi_Varaukset.BackColor = System.Drawing.Color.FloralWhite;
            this.Nappi_Varaukset.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Varaukset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nappi_Varaukset.Location = new System.Drawing.Point(8, 326);
            this.Nappi_Varaukset.Name = "Nappi_Varaukset";
            this.Nappi_Varaukset.Size = new System.Drawing.Size(115, 43);
            this.Nappi_Varaukset.TabIndex = 10;
            this.Nappi_Varaukset.Text = "Varaukset";
            this.Nappi_Varaukset.UseVisualStyleBackColor = false;
            // 
            // Nappi_Pelaajalistat
            // 
            this.Nappi_Pelaajalistat.BackColor = System.Drawing.Color.FloralWhite;
            this.Nappi_Pelaajalistat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_Pelaajalistat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nappi_Pelaajalistat.Location = new System.Drawing.Point(129, 326);
            this.Nappi_Pelaajalistat.Name = "Nappi_Pelaajalistat";
            this.Nappi_Pelaajalistat.Size = new System.Drawing.Size(115, 43);
            this.Nappi_Pelaajalistat.TabIndex = 11;
            this.Nappi_Pelaajalistat.Text = "Pelaajalistat";
            this.Nappi_Pelaajalistat.UseVisualStyleBackColor = false;
            this.Nappi_Pelaajalistat.Click += new System.EventHandler(this.Nappi_Pelaajalistat_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FloralWhite;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(8, 424);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 40);
            this.button1.TabIndex = 12;
            this.button1.Text = "Managerit";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // AHFlogo
            // 
            this.AHFlogo.Image = global::Peli.Properties.Resources.alrodor_thumb;
            this.AHFlogo.InitialImage = global::Peli.Properties.Resources.alrodor_thumb;
            this.AHFlogo.Location = new System.Drawing.Point(63, 12);
            this.AHFlogo.Name = "AHFlogo";
            this.AHFlogo.Size = new System.Drawing.Size(127, 141);
            this.AHFlogo.TabIndex = 7;
            this.AHFlogo.TabStop = false;
            this.AHFlogo.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // Nappi_NHL
            // 
            this.Nappi_NHL.BackColor = System.Drawing.Color.FloralWhite;
            this.Nappi_NHL.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_NHL.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nappi_NHL.Location = new System.Drawing.Point(129, 375);
            this.Nappi_NHL.Name = "Nappi_NHL";
            this.Nappi_NHL.Size = new System.Drawing.Size(115, 43);
            this.Nappi_NHL.TabIndex = 13;
            this.Nappi_NHL.Text = "NHL";
            this.Nappi_NHL.UseVisualStyleBackColor = false;
            this.Nappi_NHL.Click += new System.EventHandler(this.Nappi_NHL_Click);
            // 
            // Nappi_KausienHallinta
            // 
            this.Nappi_KausienHallinta.BackColor = System.Drawing.Color.FloralWhite;
            this.Nappi_KausienHallinta.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nappi_KausienHallinta.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nappi_KausienHallinta.Location = new System.Drawing.Point(8, 470);
            this.Nappi_KausienHallinta.Name = "Nappi_KausienHallinta";
            this.Nappi_KausienHallinta.Size = new System.Drawing.Size(236, 40);
            this.Nappi_KausienHallinta.TabIndex = 14;
            this.Nappi_KausienHallinta.Text = "Kausien hallinta";
            this.Nappi_KausienHallinta.UseVisualStyleBackColor = false;
            this.Nappi_KausienHallinta.Visible = false;
            this.Nappi_KausienHallinta.Click += new System.EventHandler(this.Nappi_KausienHallinta_Click);
            // 
            // KorttiAnalysaattori
            // 
            this.KorttiAnalysaattori.Location = new System.Drawing.Point(8, 512);
            this.KorttiAnalysaattori.Name = "KorttiAnalysaattori";
            this.KorttiAnalysaattori.Size = new System.Drawing.Size(236, 22);
            this.KorttiAnalysaattori.TabIndex = 15;
            this.KorttiAnalysaattori.Text = "Korttianalysaattori";
            this.KorttiAnalysaattori.UseVisualStyleBackColor = true;
            this.KorttiAnalysaattori.Visible = false;
            this.KorttiAnalysaattori.Click += new System.EventHandler(this.KorttiAnalysaattori_Click);
            // 
            // Alkuvalikko
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Plum;
            this.ClientSize = new System.Drawing.Size(249, 537);
            this.ControlBox = false;
            this.Controls.Add(this.KorttiAnalysaattori);
            this.Controls.Add(this.Nappi_KausienHallinta);
            this.Controls.Add(this.Nappi_NHL);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Nappi_Pelaajalistat);
            this.Controls.Add(this.Nappi_Varaukset);
            this.Controls.Add(this.PelTaulukko);
            this.Controls.Add(this.AHFlogo);
            this.Controls.Add(this.Nappi_Arvot);
            this.Controls.Add(this.Nappi_Tilastot);
            this.Controls.Add(this.Nappi_Tallennetut);
            this.Controls.Add(this.Nappi_Lopeta);
            this.Controls.Add(this.Nappi_Kauppa);
            this.Controls.Add(this.Nappi_Peli);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(269, 580);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(269, 580);
            this.Name = "Alkuvalikko";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALRODOR 2026-2027";
            this.Load += new System.EventHandler(this.Alkuvalikko_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AHFlogo)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
