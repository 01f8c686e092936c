/*
 * Rebuilds the goalie statistics grid Ruutu from the current menu selections and the Kaikki
 * checkbox. The team menu must have a selection before anything is shown. Menu_Erikois chooses
 * between a full 22-column stat table and a short table of games allowed and remaining, and
 * Menu_PelinTyyppi chooses which season's goalie list is read. Each goalie gets one row whose
 * cells can span several lines. The last entry of the goalie's YhteisTilasto supplies the first
 * line, and the earlier entries follow in reverse list order. After filling, the grid is sorted,
 * every row and column is made visible, and row headers are numbered by sorted position.
 */
using System;
using System.Windows.Forms;
using Yleisfunktiot;
using System.ComponentModel;

namespace Peli
{
	public partial class Tilastoikkuna : Form
	{
		/// <summary>
		/// Takes no arguments and reads every input from the form's controls. Rows and columns are
		/// cleared first, so each call replaces the grid contents rather than adding to them.
		/// </summary>
		private void LyoMoket()
		{
			Ruutu.Rows.Clear();
			Ruutu.Columns.Clear();
			// With no team selected, the grid is left with zero columns, which also makes both
			// sort branches at the end skip.
			if (Menu_JoukkueenNimi.SelectedIndex != -1)
			{
				// Index 0 builds the full stat table; any other index builds the shorter allowance
				// table.
				if (Menu_Erikois.SelectedIndex == 0)
				{
					int column = 0;
					// The 22 columns must match the 22 names assigned below and the 22 cells added
					// per row. The final sort also relies on SV% staying at index 11.
					Ruutu.ColumnCount=22;
					// Under Fill mode, FillWeight is relative, so the name column is three times
					// as wide as a weight-100 column and TOI (index 15) is one and a half times as
					// wide.
					Ruutu.Columns[0].FillWeight=300;
					Ruutu.Columns[15].FillWeight=150;
					Ruutu.Columns[17].FillWeight=100;
                    Ruutu.Columns[column].Name = "Goalie name"; column++;
                    Ruutu.Columns[column].Name = "Tm"; column++;
                    Ruutu.Columns[column].Name = "GP"; column++;
                    Ruutu.Columns[column].Name = "W"; column++;
                    Ruutu.Columns[column].Name = "L"; column++;
                    Ruutu.Columns[column].Name = "T"; column++;
                    Ruutu.Columns[column].Name = "OTW"; column++;
                    Ruutu.Columns[column].Name = "OTL"; column++;
                    Ruutu.Columns[column].Name = "SA"; column++;
                    Ruutu.Columns[column].Name = "SV"; column++;
                    Ruutu.Columns[column].Name = "GA"; column++;
                    Ruutu.Columns[column].Name = "SV%"; column++;
                    Ruutu.Columns[column].Name = "IR-SA"; column++;
                    Ruutu.Columns[column].Name = "IRSV%"; column++;
                    Ruutu.Columns[column].Name = "GAA"; column++;
                    Ruutu.Columns[column].Name = "TOI"; column++;
                    Ruutu.Columns[column].Name = "PIM"; column++;
                    Ruutu.Columns[column].Name = "A"; column++;
                    Ruutu.Columns[column].Name = "SO"; column++;
                    Ruutu.Columns[column].Name = "EN"; column++;
                    Ruutu.Columns[column].Name = "PS"; column++;
                    Ruutu.Columns[column].Name = "PSG";
					Ruutu.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.Fill;
				}
				else
				{
					// The playoff view has 4 columns (name, team, NHLGP, system), and other game
					// types have 8. These counts must match the names set below and the cells
					// added in each row.
					if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.PLAYOFF)
					{
						Ruutu.ColumnCount=4;
					}
					else
					{
						Ruutu.ColumnCount=8;
					}
					Ruutu.Columns[0].FillWeight=300;
					int column = 0;
                    Ruutu.Columns[column].Name = "Goalie name"; column++;
                    Ruutu.Columns[column].Name = "Tm"; column++;
                    Ruutu.Columns[column].Name = "NHLGP"; column++;
					if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.PLAYOFF)
					{
                        Ruutu.Columns[column].Name = "Systeemi"; column++;
					}
					else
					{
                        Ruutu.Columns[column].Name = "Saa pelata"; column++;
                        Ruutu.Columns[column].Name = "Pelattu"; column++;
                        Ruutu.Columns[column].Name = "Joista varamokkena"; column++;
                        Ruutu.Columns[column].Name = "Jäljellä"; column++;
                        Ruutu.Columns[column].Name = "Playoffsysteemi"; column++;
					}
					// AllCells sizes each column to its content instead of sharing out the grid
					// width as Fill does.
					Ruutu.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.AllCells;
				}
				// Any game-type index that matches none of the five named Pelimuoto values falls
				// back to TilastoHarjoitus.
				int count;
				if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.RUNKOSARJA)
				{
					count = Tilasto.TilastoRunkosarja.MaalivahtienTilastot.Count;
				}
				else if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.PLAYOFF)
				{
					count = Tilasto.TilastoPlayOff.MaalivahtienTilastot.Count;
				}
				else if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.CUP)
				{
					count = Tilasto.TilastoCUP.MaalivahtienTilastot.Count;
				}
				else if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.SuperCUP)
				{
					count = Tilasto.TilastoSuperCUP.MaalivahtienTilastot.Count;
				}
				else if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.ALLSTAR)
				{
					count = Tilasto.TilastoAllStar.MaalivahtienTilastot.Count;
				}
				else
				{
					count = Tilasto.TilastoHarjoitus.MaalivahtienTilastot.Count;
				}
				for (int h = 0; h < count; h++)
				{
					// The same game-type choice is repeated for each index. Entries are cast to
					// MaalivahdinKausiTilasto, so any other object type in the list throws
					// InvalidCastException.
					MaalivahdinKausiTilasto maalivahtitilasto;
					if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.RUNKOSARJA)
					{
						maalivahtitilasto = (MaalivahdinKausiTilasto)Tilasto.TilastoRunkosarja.MaalivahtienTilastot[h];
					}
					else if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.PLAYOFF)
					{
						maalivahtitilasto = (MaalivahdinKausiTilasto)Tilasto.TilastoPlayOff.MaalivahtienTilastot[h];
					}
					else if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.CUP)
					{
						maalivahtitilasto = (MaalivahdinKausiTilasto)Tilasto.TilastoCUP.MaalivahtienTilastot[h];
					}
					else if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.SuperCUP)
					{
						maalivahtitilasto = (MaalivahdinKausiTilasto)Tilasto.TilastoSuperCUP.MaalivahtienTilastot[h];
					}
					else if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.ALLSTAR)
					{
						maalivahtitilasto = (MaalivahdinKausiTilasto)Tilasto.TilastoAllStar.MaalivahtienTilastot[h];
					}
					else
					{
						maalivahtitilasto = (MaalivahdinKausiTilasto)Tilasto.TilastoHarjoitus.MaalivahtienTilastot[h];
					}
					Joukkue apujouk;
					// Team index 0 means all teams. In that case the short-circuit || below never
					// reads apujouk, so the placeholder Joukkue is not used.
					if (Menu_JoukkueenNimi.SelectedIndex > 0)
					{
						apujouk=(Joukkue)Menu_JoukkueenNimi.SelectedItem;
					}
					else
					{
						apujouk = new Joukkue();
					}
					// The filter compares JoukkueenNimi() with the goalie's NykyinenJoukkue, not
					// with the team recorded in each stats entry.
					if ((Menu_JoukkueenNimi.SelectedIndex == 0) || (apujouk.JoukkueenNimi() == maalivahtitilasto.NykyinenJoukkue.JoukkueenNimi()))
					{
						// Goalies with an empty YhteisTilasto are listed only when Kaikki is
						// checked; they then show zeros and their current team.
						if ((maalivahtitilasto.YhteisTilasto.Count > 0) || Kaikki.Checked)
						{
							// l_Ottelija and k_Joukkue stay single-line and are passed as cell
							// values, while l_Nimi and j_Joukkue grow into the multi-line display
							// text.
							string l_Ottelija =  maalivahtitilasto.LastName + ", " + maalivahtitilasto.FirstName;
							string l_Nimi = maalivahtitilasto.LastName + ", " + maalivahtitilasto.FirstName;

							string k_Joukkue = maalivahtitilasto.NykyinenJoukkue.Lyhytnimi;
							string j_Joukkue = maalivahtitilasto.NykyinenJoukkue.Lyhytnimi;

							// Every stat starts at zero, both as a number and as text, so a goalie
							// whose total entry has no time played shows zeros on the first line.
							int i_GP = 0;
							string l_GP = i_GP.ToString();
							int i_W = 0;
							string l_W = i_W.ToString();
							int i_L = 0;
							string l_L = i_L.ToString();
							int i_T = 0;
							string l_T = i_T.ToString();
							int i_OTW = 0;
							string l_OTW = i_OTW.ToString();
							int i_OTL = 0;
							string l_OTL = i_OTL.ToString();
							int i_SA = 0;
							string l_SA = i_SA.ToString();
							int i_SV = 0;
							string l_SV = i_SV.ToString();
							int i_GA = 0;
							string l_GA = i_GA.ToString();
							decimal l_SVprosperim = 0;
							string l_SVprosentti = l_SVprosperim.ToString();
							int i_IRSA = 0;
							string l_SVprosentit = i_IRSA.ToString();
							decimal l_SVprosperit = 0;
							string l_SVprosenttist = l_SVprosperit.ToString();
							int i_PIM = 0;
							string l_PIM = i_PIM.ToString();
							int i_A = 0;
							string l_A = i_A.ToString();
							int i_SO = 0;
							string l_SO = i_SO.ToString();
							int i_EN = 0;
							string l_EN = i_EN.ToString();
							int i_PSA = 0;
							string l_PSA = i_PSA.ToString();
							int i_PSGA = 0;
							string l_PSGA = i_PSGA.ToString();
							decimal l_Ruudutsum = 0;
							string l_Ruudut = (new Aika(0, false)).Teksti();
							decimal l_GAAarvo = 0;
							string l_GAA = l_GAAarvo.ToString();
							int l_SaaPelata = maalivahtitilasto.SaaPelata;
							// The remaining count starts as the full allowance and changes only
							// when the total entry is used.
							int l_Jaljella = l_SaaPelata;
							int l_NHLGP = maalivahtitilasto.NHLGP;
							// The system cell displays playoffs.ToString(), built here from NHLGP
							// alone.
							PlayOffSysteemi playoffs = new PlayOffSysteemi();
							playoffs.GP=l_NHLGP;
							int PlayOffGP=0;
							if ((maalivahtitilasto.YhteisTilasto.Count > 0))
							{
								MaalivahdinPeliTilasto Yhteispisteet;
								// The last YhteisTilasto entry is treated as the total and fills
								// the first line of every cell.
								Yhteispisteet = (MaalivahdinPeliTilasto)maalivahtitilasto.YhteisTilasto[maalivahtitilasto.YhteisTilasto.Count - 1];
								// Totals are copied only when Ruudut is above zero. That check
								// also keeps the GAA division below from dividing by zero.
								if (Yhteispisteet.Ruudut > 0)
								{
									k_Joukkue = Yhteispisteet.Joukkueessa.Lyhytnimi;
									j_Joukkue = Yhteispisteet.Joukkueessa.Lyhytnimi;
									i_GP = Yhteispisteet.GP;
									l_GP = i_GP.ToString();
									PlayOffGP = Yhteispisteet.GPvara;
									i_W = Yhteispisteet.W;
									l_W = i_W.ToString();
									i_L = Yhteispisteet.L;
									l_L = i_L.ToString();
									i_T = Yhteispisteet.T;
									l_T = i_T.ToString();
									i_OTW = Yhteispisteet.OTW;
									l_OTW = i_OTW.ToString();
									i_OTL = Yhteispisteet.OTL;
									l_OTL = i_OTL.ToString();
									i_SA = Yhteispisteet.SA;
									l_SA = i_SA.ToString();
									// Saves are derived as SA minus GA rather than read from the
									// entry.
									i_SV = Yhteispisteet.SA-Yhteispisteet.GA;
									l_SV = i_SV.ToString();
									i_GA = Yhteispisteet.GA;
									l_GA = i_GA.ToString();
									if (i_SA > 0)
									{
										// Casting to decimal avoids integer division. For example,
										// SA 30 and GA 3 give SV 27, then 27/30 = 0.9, stored as
										// 90.0.
										l_SVprosperim = i_SV/(decimal)i_SA;
										l_SVprosperim = Math.Round(l_SVprosperim*100,1);
									}
									l_SVprosentti = l_SVprosperim.ToString();
									i_IRSA = Yhteispisteet.IRSA;
									l_SVprosentit = i_IRSA.ToString();
									if (i_IRSA > 0)
									{
										// IR save percentage subtracts all goals against from
										// IRSA. For example, IRSA 20 and GA 3 give 17/20, stored
										// as 85.0.
										l_SVprosperit = (i_IRSA-i_GA)/(decimal)i_IRSA;
										l_SVprosperit = Math.Round(l_SVprosperit*100,1);
									}
									l_SVprosenttist = l_SVprosperit.ToString();
									i_PIM = Yhteispisteet.PIM();
									l_PIM = i_PIM.ToString();
									i_A = Yhteispisteet.A;
									l_A = i_A.ToString();
									i_SO = Yhteispisteet.SO;
									l_SO = i_SO.ToString();
									i_EN = Yhteispisteet.EN;
									l_EN = i_EN.ToString();
									i_PSA = Yhteispisteet.PSA;
									l_PSA = i_PSA.ToString();
									i_PSGA = Yhteispisteet.PSGA;
									l_PSGA = i_PSGA.ToString();
									l_Ruudutsum = Yhteispisteet.Ruudut;
									l_Ruudut = (new Aika(l_Ruudutsum, false)).Teksti();
									// For example, GA 3 and Ruudut 300 give 3 × (150/300) = 1.5,
									// rounded to two decimals.
									l_GAAarvo = i_GA*(new decimal(150)/l_Ruudutsum);
									l_GAAarvo = Math.Round(l_GAAarvo,2);
									l_GAA = l_GAAarvo.ToString();
									// GPvara is added back after subtracting GP. For example,
									// SaaPelata 40, GP 25 and GPvara 3 leave 18.
									l_Jaljella = l_SaaPelata - i_GP + PlayOffGP;
								}
								// Walks from the second-last entry down to the first, appending
								// one line per entry to every column so the lines in all cells
								// stay aligned. The name column gets only a blank line, so the
								// name appears once, at the top.
								for (int j = maalivahtitilasto.YhteisTilasto.Count - 2; j >= 0; j--)
								{
									Yhteispisteet = (MaalivahdinPeliTilasto)maalivahtitilasto.YhteisTilasto[j];
									l_Nimi=l_Nimi+Environment.NewLine;
									j_Joukkue=j_Joukkue+Environment.NewLine+Yhteispisteet.Joukkueessa.Lyhytnimi;
									l_GP=l_GP+Environment.NewLine+Yhteispisteet.GP.ToString();
									l_W=l_W+Environment.NewLine+Yhteispisteet.W.ToString();
									l_L=l_L+Environment.NewLine+Yhteispisteet.L.ToString();
									l_T=l_T+Environment.NewLine+Yhteispisteet.T.ToString();
									l_OTW=l_OTW+Environment.NewLine+Yhteispisteet.OTW.ToString();
									l_OTL=l_OTL+Environment.NewLine+Yhteispisteet.OTL.ToString();
									l_SA=l_SA+Environment.NewLine+Yhteispisteet.SA.ToString();
									l_SV=l_SV+Environment.NewLine+(Yhteispisteet.SA-Yhteispisteet.GA).ToString();
									l_GA=l_GA+Environment.NewLine+Yhteispisteet.GA.ToString();
									// Per-entry percentages default to 0 when SA or IRSA is zero,
									// matching how the totals are handled.
									decimal vert = 0;
									if (Yhteispisteet.SA > 0)
									{
										vert = (Yhteispisteet.SA-Yhteispisteet.GA)/(decimal)Yhteispisteet.SA;
										vert = Math.Round(vert*100,1);
									}
									l_SVprosentti = l_SVprosentti+Environment.NewLine+vert;
									l_SVprosentit = l_SVprosentit+Environment.NewLine+Yhteispisteet.IRSA.ToString();
									decimal vert2 = 0;
									if (Yhteispisteet.IRSA > 0)
									{
										vert2 = (Yhteispisteet.IRSA-Yhteispisteet.GA)/(decimal)Yhteispisteet.IRSA;
										vert2 = Math.Round(vert2*100,1);
									}
									l_SVprosenttist = l_SVprosenttist+Environment.NewLine+vert2;
									l_PIM=l_PIM+Environment.NewLine+Yhteispisteet.PIM().ToString();
									l_A=l_A+Environment.NewLine+Yhteispisteet.A.ToString();
									l_SO=l_SO+Environment.NewLine+Yhteispisteet.SO.ToString();
									l_EN=l_EN+Environment.NewLine+Yhteispisteet.EN.ToString();
									l_PSA=l_PSA+Environment.NewLine+Yhteispisteet.PSA.ToString();
									l_PSGA=l_PSGA+Environment.NewLine+Yhteispisteet.PSGA.ToString();
									l_Ruudut=l_Ruudut+Environment.NewLine+(new Aika(Yhteispisteet.Ruudut, false)).Teksti();
									// GAA for an entry with no time played stays 0 instead of
									// dividing by zero.
									decimal vert3 = 0;
									if (Yhteispisteet.Ruudut > 0)
									{
										vert3 = Yhteispisteet.GA*(new decimal(150)/Yhteispisteet.Ruudut);
										vert3=Math.Round(vert3,2);
									}
									l_GAA=l_GAA+Environment.NewLine+vert3;
								}
							}

							// Cells are added in column order, one TilastoOlio per column. Each
							// gets the display text and that stat's raw value, plus two other
							// stats of the same goalie, mostly SV% and W.
							if (Menu_Erikois.SelectedIndex==0)
							{
								Ruutu.Rows.Add(new TilastoOlio(l_Nimi, l_Ottelija, l_SVprosperim, i_W),
									new TilastoOlio(j_Joukkue, k_Joukkue, l_SVprosperim, i_W),
									new TilastoOlio(l_GP, i_GP, l_SVprosperim, i_W),
									new TilastoOlio(l_W, i_W, l_SVprosperim, i_GP),
									new TilastoOlio(l_L, i_L, l_SVprosperim, i_W),
									new TilastoOlio(l_T, i_T, l_SVprosperim, i_W),
									new TilastoOlio(l_OTW, i_OTW, l_SVprosperim, i_W),
									new TilastoOlio(l_OTL, i_OTL, l_SVprosperim, i_W),
									new TilastoOlio(l_SA, i_SA, l_SVprosperim, i_W),
									new TilastoOlio(l_SV, i_SV, l_SVprosperim, i_W),
									new TilastoOlio(l_GA, i_GA, l_SVprosperim, i_W),
									new TilastoOlio(l_SVprosentti, l_SVprosperim, i_W, i_GP),
									new TilastoOlio(l_SVprosentit, i_IRSA, l_SVprosperim, i_W),
									new TilastoOlio(l_SVprosenttist, l_SVprosperit, l_SVprosperim, i_W),
									new TilastoOlio(l_GAA, l_GAAarvo, l_SVprosperim, i_W),
									new TilastoOlio(l_Ruudut, l_Ruudutsum, l_SVprosperim, i_W),
									new TilastoOlio(l_PIM, i_PIM, l_SVprosperim, i_W),
									new TilastoOlio(l_A, i_A, l_SVprosperim, i_W),
									new TilastoOlio(l_SO, i_SO, l_SVprosperim, i_W),
									new TilastoOlio(l_EN, i_EN, l_SVprosperim, i_W),
									new TilastoOlio(l_PSA, i_PSA, l_SVprosperim, i_W),
									new TilastoOlio(l_PSGA, i_PSGA, l_SVprosperim, i_W));
							}
							else
							{
								// The playoff row has 4 cells and the other row 8, matching the
								// column counts set above.
								if (Menu_PelinTyyppi.SelectedIndex == (int)Pelimuoto.PLAYOFF)
								{
									Ruutu.Rows.Add(new TilastoOlio(l_Nimi, l_Ottelija, i_GP, l_NHLGP),
										new TilastoOlio(j_Joukkue, k_Joukkue, i_GP, l_NHLGP),
										new TilastoOlio(l_NHLGP.ToString(), l_NHLGP, i_GP, l_SaaPelata),
										new TilastoOlio(playoffs.ToString(), l_NHLGP, i_GP, l_SaaPelata));
								}
								else
								{
									Ruutu.Rows.Add(new TilastoOlio(l_Nimi, l_Ottelija, i_GP, l_NHLGP),
										new TilastoOlio(j_Joukkue, k_Joukkue, i_GP, l_NHLGP),
										new TilastoOlio(l_NHLGP.ToString(), l_NHLGP, i_GP, l_SaaPelata),
										new TilastoOlio(l_SaaPelata.ToString(), l_SaaPelata, i_GP, l_NHLGP),
										new TilastoOlio(l_GP, i_GP, l_NHLGP, l_SaaPelata),
										new TilastoOlio(PlayOffGP.ToString(), PlayOffGP, i_GP, l_NHLGP),
										new TilastoOlio(l_Jaljella.ToString(), l_Jaljella, i_GP, l_NHLGP),
										new TilastoOlio(playoffs.ToString(), l_NHLGP, i_GP, l_SaaPelata));
								}
							}
						}
					}
				}
			}
			// The full table is ordered by column 11 (SV%) descending; the short table is ordered
			// by column 0 (name) ascending.
			if (Ruutu.ColumnCount > 0 && Menu_Erikois.SelectedIndex==0)
			{
                Ruutu.Sort(Ruutu.Columns[11],ListSortDirection.Descending);
            }
			else if (Ruutu.ColumnCount > 0)
			{
                Ruutu.Sort(Ruutu.Columns[0],ListSortDirection.Ascending);
			}
			// Every row and column is made visible again after the rebuild.
			for (int k=0; k < Ruutu.RowCount; k++)
			{
				Ruutu.Rows[k].Visible=true;
			}
			for (int x=0; x < Ruutu.ColumnCount; x++)
			{
				Ruutu.Columns[x].Visible=true;
			}
			// Row headers are numbered after sorting, so they show each goalie's rank in the
			// sorted order, starting at 1.
			for (int y=0; y < Ruutu.RowCount; y++)
			{
				Ruutu.Rows[y].HeaderCell.Value = (y+1).ToString();
			}
			Ruutu.RowHeadersWidth = 50;
		}
    }
}
