using System;
using System.Collections;
using System.Windows.Forms;

namespace Peli
{    
    partial class Tilastoikkuna
    {
        private void LyoJoukkueet()
        {
           // Both rows and columns are cleared, because every view sets its own ColumnCount and
           // names columns from index 0.
           Ruutu.Rows.Clear();
            Ruutu.Columns.Clear();
            
            bool Tilastopelaajat = false;

            Yleisfunktiot.JoukkueenKausiTilasto jt ;  
            int joukkuemaara;
            ArrayList sijoitukset = new ArrayList();
            // The view is built only when a team or division is selected.
            if (Menu_JoukkueenNimi.SelectedIndex != -1)
            {
                //yleistiedot
                if (Menu_PelinTyyppi.SelectedIndex == 0)
                {
                    // Only the regular season gets places and colour bands.
                    Tilastopelaajat = true;
                }
                if (Menu_Erikois.SelectedIndex == 0){
                    int i2 = 0;
                      if (Menu_PelinTyyppi.SelectedIndex == 0){
                        // The column count must equal the row array length of the same layout. The
                        // 16-column regular-season layout adds PTS and PCT.
                        Ruutu.ColumnCount =  16;
                     }else{
                        Ruutu.ColumnCount = 14;
                     }
                    Ruutu.Columns[0].FillWeight = 200;
                    Ruutu.Columns[i2].Name = "Team";
                    i2++;
                    Ruutu.Columns[i2].Name = "GP";i2++;
                    Ruutu.Columns[i2].Name = "W";i2++;
                    Ruutu.Columns[i2].Name = "L";i2++;
                    Ruutu.Columns[i2].Name = "OTW";i2++;
                    Ruutu.Columns[i2].Name = "OTL";i2++;
                if (Menu_PelinTyyppi.SelectedIndex == 0){
                    Tilastopelaajat = true;
                        Ruutu.Columns[i2].Name = "PTS";i2++;
                        Ruutu.Columns[i2].Name = "PCT";i2++;
                        Ruutu.Columns[i2].Name = "GF";i2++;
                        Ruutu.Columns[i2].Name = "GA";i2++;
                        Ruutu.Columns[i2].Name = "G+/-";i2++;
                        Ruutu.Columns[i2].Name = "SO";i2++;
                        Ruutu.Columns[i2].Name = "BM";i2++;
                        Ruutu.Columns[i2].Name = "SF";i2++;
                        Ruutu.Columns[i2].Name = "SA";i2++;
                        Ruutu.Columns[i2].Name = "S+/-";i2++;
                        Ruutu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
                 } else
                 {
                        Ruutu.Columns[i2].Name = "GF";i2++;
                        Ruutu.Columns[i2].Name = "GA";i2++;
                        Ruutu.Columns[i2].Name = "G+/-";i2++;
                        Ruutu.Columns[i2].Name = "SO";i2++;
                        Ruutu.Columns[i2].Name = "BM";i2++;
                        Ruutu.Columns[i2].Name = "SF";i2++;
                        Ruutu.Columns[i2].Name = "SA";i2++;
                        Ruutu.Columns[i2].Name = "S+/-";i2++;
                        Ruutu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
                    }
             
                } else if (Menu_Erikois.SelectedIndex == 1)
                {
                    int i2 = 0;
                    Ruutu.ColumnCount = 15;
                    Ruutu.Columns[0].FillWeight = 200;
                    Ruutu.Columns[i2].Name = "Team";
                    i2++;
                    Ruutu.Columns[i2].Name = "GP";
                    i2++;
                    Ruutu.Columns[i2].Name = "PP";
                    i2++;
                    Ruutu.Columns[i2].Name = "PPTime";
                    i2++;
                    Ruutu.Columns[i2].Name = "PPGF";
                    i2++;
                    Ruutu.Columns[i2].Name = "SHGA";
                    i2++;
                    Ruutu.Columns[i2].Name = "PP%";
                    i2++;
                    Ruutu.Columns[i2].Name = "PPmin/PPGF";
                    i2++;
                    Ruutu.Columns[i2].Name = "SH";
                    i2++;
                    Ruutu.Columns[i2].Name = "SHTime";
                    i2++;
                    Ruutu.Columns[i2].Name = "PPGA";
                    i2++;
                    Ruutu.Columns[i2].Name = "SHGF";
                    i2++;
                    Ruutu.Columns[i2].Name = "SH%";
                    i2++;
                    Ruutu.Columns[i2].Name = "SHmin/PPGA";
                    i2++;
                    Ruutu.Columns[i2].Name = "DIF";
                    i2++;
                    Ruutu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
                } else if (Menu_Erikois.SelectedIndex == 2)
                {
                    int i2 = 0;
                    Ruutu.ColumnCount = 20;
                    Ruutu.Columns[0].FillWeight = 200;
                    Ruutu.Columns[i2].Name = "Team"; i2++;
                    Ruutu.Columns[i2].Name = "GP"; i2++;
                    //SFGA+-
                    Ruutu.Columns[i2].Name = "GF"; i2++;
                    Ruutu.Columns[i2].Name = "GA"; i2++;
                    Ruutu.Columns[i2].Name = "G+/-"; i2++;
                    Ruutu.Columns[i2].Name = "SF"; i2++;
                    Ruutu.Columns[i2].Name = "SA"; i2++;
                    Ruutu.Columns[i2].Name = "S+/-"; i2++;
                    Ruutu.Columns[i2].Name = "IRSF"; i2++;
                    Ruutu.Columns[i2].Name = "IRSA"; i2++;
                    Ruutu.Columns[i2].Name = "IR+/-"; i2++;
                    //perGP
                    Ruutu.Columns[i2].Name = "GF/GP"; i2++;
                    Ruutu.Columns[i2].Name = "GA/GP"; i2++;
                    Ruutu.Columns[i2].Name = "Gdif/GP"; i2++;
                    Ruutu.Columns[i2].Name = "SF/GP"; i2++;
                    Ruutu.Columns[i2].Name = "SA/GP"; i2++;
                    Ruutu.Columns[i2].Name = "IRSF/GP"; i2++;
                    Ruutu.Columns[i2].Name = "IRSA/GP"; i2++;
                    //Suhdeluvut
                    Ruutu.Columns[i2].Name = "SF/GF"; i2++;
                    Ruutu.Columns[i2].Name = "SA/GA"; i2++;
                    Ruutu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                }
                else if (Menu_Erikois.SelectedIndex == 3)
                {
                    int vr = 0;
                    int vs = 0;
                    ArrayList jontonen = Yleisfunktiot.Tiedostofunktiot.Joukkueet();
                    // The grid has N team columns and N team rows, plus four totals each. The
                    // totals are later addressed from the end as ColumnCount - 4 to - 1 and
                    // RowCount - 4 to - 1, so the +4 must match those offsets.
                    Ruutu.ColumnCount = jontonen.Count + 4;
                    Ruutu.RowCount = jontonen.Count + 4;
                    for (int i2=0;i2 < jontonen.Count;i2++)
                    {
                        Yleisfunktiot.Joukkue jo =(Yleisfunktiot.Joukkue)jontonen[i2];
                        // Column names and row headers follow the order of Joukkueet(). The fill
                        // below indexes both by Jarjestysluku(), so that value must be the team's
                        // 0-based position in this list.
                        Ruutu.Columns[vr].Name = jo.Lyhytnimi;
                        vr++;
                        Ruutu.Rows[vs].HeaderCell.Value = jo.Lyhytnimi;
                        vs++;
                    }
                    Ruutu.Columns[vr].Name = "HGP"; vr++;
                    Ruutu.Columns[vr].Name = "HGF"; vr++;
                    Ruutu.Columns[vr].Name = "HGA"; vr++;
                    Ruutu.Columns[vr].Name = "HDIF"; vr++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VGP"; vs++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VGF"; vs++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VGA"; vs++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VDIF"; vs++;
                    Ruutu.Columns[0].FillWeight = 100;
             
                    Ruutu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                    Ruutu.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                    Ruutu.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                }
                else if (Menu_Erikois.SelectedIndex == 4)
                {
                    int vr = 0;
                    int vs = 0;
                    ArrayList jontonen = Yleisfunktiot.Tiedostofunktiot.Joukkueet();
                    Ruutu.ColumnCount = jontonen.Count + 4;
                    Ruutu.RowCount = jontonen.Count + 4;
                    for (int i2 = 0; i2 < jontonen.Count; i2++)
                    {
                        Yleisfunktiot.Joukkue jo = (Yleisfunktiot.Joukkue)jontonen[i2];
                        Ruutu.Columns[vr].Name = jo.Lyhytnimi;
                        vr++;
                        Ruutu.Rows[vs].HeaderCell.Value = jo.Lyhytnimi;
                        vs++;
                    }
                    Ruutu.Columns[vr].Name = "HGP"; vr++;
                    Ruutu.Columns[vr].Name = "HSF"; vr++;
                    Ruutu.Columns[vr].Name = "HSA"; vr++;
                    Ruutu.Columns[vr].Name = "HDIF"; vr++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VGP"; vs++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VSF"; vs++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VSA"; vs++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VDIF"; vs++;
                    Ruutu.Columns[0].FillWeight = 100;
                    Ruutu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                    Ruutu.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                    Ruutu.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                }
                else if (Menu_Erikois.SelectedIndex == 5)
                {
                    int vr = 0;
                    int vs = 0;
                    ArrayList jontonen = Yleisfunktiot.Tiedostofunktiot.Joukkueet();
                    Ruutu.ColumnCount = jontonen.Count + 4;
                    Ruutu.RowCount = jontonen.Count + 4;
                    for (int i2 = 0; i2 < jontonen.Count; i2++)
                    {
                        Yleisfunktiot.Joukkue jo = (Yleisfunktiot.Joukkue)jontonen[i2];
                        Ruutu.Columns[vr].Name = jo.Lyhytnimi;
                        vr++;
                        Ruutu.Rows[vs].HeaderCell.Value = jo.Lyhytnimi;
                        vs++;
                    }
                    Ruutu.Columns[vr].Name = "HGP"; vr++;
                    Ruutu.Columns[vr].Name = "HIRSF"; vr++;
                    Ruutu.Columns[vr].Name = "HIRSA"; vr++;
                    Ruutu.Columns[vr].Name = "HDIF"; vr++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VGP"; vs++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VIRSF"; vs++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VIRSA"; vs++;
                    Ruutu.Rows[vs].HeaderCell.Value = "VDIF"; vs++;
                    Ruutu.Columns[0].FillWeight = 100;
                    Ruutu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                    Ruutu.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                    Ruutu.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                }
                else if (Menu_Erikois.SelectedIndex == 6)
                {

                  
                    int maksimikierroksenkoko = 0;
                    int minimikierros = 10;
                    int maksimikierros = 0;
                    if (Menu_PelinTyyppi.SelectedIndex == 2) {
                        // Cup round numbers index a 10-slot table, so rounds must lie in 0 to 9.
                        // minimikierros starts at 10 and maksimikierros at 0. With no games both
                        // keep those values and the Math.Max guards give zero rows.
                        int[] kierrosEri = new int[10];
                        for (int indeksi =0;indeksi<Tilasto.TilastoCUP.OtteluTilastot.Count;indeksi++)
                        {
                            Yleisfunktiot.PelinTilasto pt = (Yleisfunktiot.PelinTilasto)Tilasto.TilastoCUP.OtteluTilastot[indeksi];
                            if (pt.Kierros < minimikierros)
                            {
                                minimikierros = pt.Kierros;
                            }
                            if (pt.Kierros > maksimikierros)
                            {
                                maksimikierros = pt.Kierros;
                            }
                            kierrosEri[pt.Kierros]++;
                        }
                        // The column count is the largest number of games in any single round. A
                        // round with fewer games leaves its trailing cells empty.
                        for (int indeksi = 0; indeksi < 10; indeksi++)
                        {
                            if (kierrosEri[indeksi] > maksimikierroksenkoko)
                            {
                                maksimikierroksenkoko = kierrosEri[indeksi];
                            }
                        }
                        Ruutu.ColumnCount = maksimikierroksenkoko;
                        for (int indeksi2 = 0;indeksi2 < maksimikierroksenkoko;indeksi2++)
                        {
                            Ruutu.Columns[indeksi2].Name = "Ottelu " + (indeksi2+1);
                        }
                        // Each round takes three rows: results, the advance line and a spacer. The
                        // spacer after the last round is dropped. Example: rounds 1 to 3 give 3 *
                        // 3 - 1 = 8 rows.
                        Ruutu.RowCount = Math.Max(0, 3 * (maksimikierros -minimikierros+1) - 1);
                        for (int kierrosnro = minimikierros;kierrosnro <= maksimikierros; kierrosnro++)
                        {
                            Ruutu.Rows[3 * (kierrosnro - minimikierros)].HeaderCell.Value = "Kierros " + kierrosnro;
                        }
                        // This holds the next free column for each round. Games fill their round's
                        // row left to right in list order.
                        int[] seuraavaColumn = new int[Math.Max(0, maksimikierros - minimikierros+1)];

                        for (int indeksi = 0; indeksi < Tilasto.TilastoCUP.OtteluTilastot.Count; indeksi++)
                        {
                            Yleisfunktiot.PelinTilasto pt = (Yleisfunktiot.PelinTilasto)Tilasto.TilastoCUP.OtteluTilastot[indeksi];
                            int kierrosnro = pt.Kierros;
                            
                            Ruutu.Rows[3 * (kierrosnro - minimikierros)].Cells[seuraavaColumn[kierrosnro-minimikierros]].Value = pt.Kotijoukkue.LyhytNimi() + "-" + pt.Vierasjoukkue.LyhytNimi()+" "+pt.MaalitH+"-"+pt.MaalitV;
                            // A cup game is decided by goals alone. When the home side has not
                            // scored more, a draw included, the away team is named.
                            if (OnFinaali(kierrosnro,Tilasto.TilastoCUP.OtteluTilastot))
                            {
                                if (pt.MaalitH > pt.MaalitV)
                                {
                                    Ruutu.Rows[3 * (kierrosnro - minimikierros)+1].Cells[seuraavaColumn[kierrosnro - minimikierros]].Value = pt.Kotijoukkue.KutsumaNimi()+" on CUP-voittaja!";
                                }else
                                {
                                    Ruutu.Rows[3 * (kierrosnro - minimikierros)+1].Cells[seuraavaColumn[kierrosnro - minimikierros]].Value = pt.Vierasjoukkue.KutsumaNimi() + " on CUP-voittaja!";
                                }
                            }else if (pt.MaalitH > pt.MaalitV)
                            {
                                Ruutu.Rows[3 * (kierrosnro - minimikierros)+1].Cells[seuraavaColumn[kierrosnro - minimikierros]].Value = pt.Kotijoukkue.KutsumaNimi() + " jatkoon";
                            }
                            else
                            {
                                Ruutu.Rows[3 * (kierrosnro - minimikierros)+1].Cells[seuraavaColumn[kierrosnro - minimikierros]].Value = pt.Vierasjoukkue.KutsumaNimi() + " jatkoon";
                            }
                            seuraavaColumn[kierrosnro - minimikierros]++;
                        }
                    } else if (Menu_PelinTyyppi.SelectedIndex == 1){
                        int maksiosaottelu = 0;
                        int minimiosaottelu = 10;
                        for (int indeksi = 0; indeksi < Tilasto.TilastoPlayOff.OtteluTilastot.Count; indeksi++)
                        {
                            Yleisfunktiot.PelinTilasto pt = (Yleisfunktiot.PelinTilasto)Tilasto.TilastoPlayOff.OtteluTilastot[indeksi];
                            // For Menu_Kausi index 3, a game with TOR at home against NJD is moved
                            // into round 0, which the display treats as a one-win round. Insert
                            // followed by RemoveAt writes pt back at the same index. The change
                            // stays in TilastoPlayOff, so later redraws see round 0 as well.
                            if (Menu_Kausi.SelectedIndex == 3 && pt.Kotijoukkue.Lyhytnimi == "TOR" && pt.Vierasjoukkue.Lyhytnimi == "NJD")
                            {
                                pt.Kierros = 0;
                                Tilasto.TilastoPlayOff.OtteluTilastot.Insert(indeksi, pt);
                                Tilasto.TilastoPlayOff.OtteluTilastot.RemoveAt(indeksi + 1);
                            }
                            // The round range is taken after that change, so round 0 lowers
                            // minimikierros. The game range starts at 10 and 0, so with no games
                            // max - min + 1 is negative. The Math.Max guards then leave the grid
                            // empty.
                            if (pt.Kierros < minimikierros)
                            {
                                minimikierros = pt.Kierros;
                            }
                            if (pt.Kierros > maksimikierros)
                            {
                                maksimikierros = pt.Kierros;
                            }
                            if (pt.Osaottelu < minimiosaottelu)
                            {
                                minimiosaottelu = pt.Osaottelu;
                            }
                            if (pt.Osaottelu > maksiosaottelu)
                            {
                                maksiosaottelu = pt.Osaottelu;
                            }
                        }

                        ArrayList otteluparitLista = new ArrayList();
                        ArrayList tulokset = new ArrayList();
                        for (int kierros = minimikierros; kierros <= maksimikierros; kierros++)
                        {
                            otteluparitLista.Add(new ArrayList());
                            tulokset.Add(new ArrayList());
                        
                        //Muodosta ottelupaitLista,joka sisältää listan, jossa on kierrosten jokylllisille kierroksille
                        // ottelupintojen lista. Ottelupari taas on pari joukkueiden nimistä.
                        // Jokaisella ottelu kierroksella jokaisella joukkueella voi olla vain yksi ottelupari
                    }
                        // A match opens a new series only if neither of its teams already appears
                        // in a series of the same round. Each team is therefore in at most one
                        // series per round. The first game found for a pairing decides which team
                        // is stored first.
                        for (int indeksi = 0; indeksi < Tilasto.TilastoPlayOff.OtteluTilastot.Count; indeksi++)
                        {
                            Yleisfunktiot.PelinTilasto pt = (Yleisfunktiot.PelinTilasto)Tilasto.TilastoPlayOff.OtteluTilastot[indeksi];
                            int kierrosnro = pt.Kierros;
                            ArrayList parit = (ArrayList)otteluparitLista[kierrosnro - minimikierros];
                            ArrayList tulostentilanne = (ArrayList)tulokset[kierrosnro - minimikierros];
                            bool vaihtoehto2 = false;
                            for (int paritNro= 0;paritNro < parit.Count; paritNro++)
                            {
                                ArrayList otteluparinJoukkueet = (ArrayList)parit[paritNro];
                                ArrayList otteluparintulokset = (ArrayList)tulostentilanne[paritNro];
                                for (int joukkueNro=0;joukkueNro < 2;joukkueNro++)
                                {
                                    string joukkue = (string)otteluparinJoukkueet[joukkueNro];
                                    if (joukkue == pt.Kotijoukkue.LyhytNimi() || joukkue == pt.Vierasjoukkue.LyhytNimi())
                                    {
                                        vaihtoehto2 = true;
                                    }
                                }
                            }
                            if (vaihtoehto2 == false)
                            {
                                ArrayList ottelupari = new ArrayList();
                                ArrayList otteluparinTulokset = new ArrayList();
                                ottelupari.Add(pt.Kotijoukkue.LyhytNimi());
                                ottelupari.Add(pt.Vierasjoukkue.LyhytNimi());
                                parit.Add(ottelupari);
                                otteluparinTulokset.Add(0);
                                otteluparinTulokset.Add(0);
                                tulostentilanne.Add(otteluparinTulokset);
                            }
                        }
                        // All games are counted before anything is drawn. Every "Voitot" row
                        // therefore shows the final series score, not the score after that row's
                        // game.
                        for (int indeksi = 0; indeksi < Tilasto.TilastoPlayOff.OtteluTilastot.Count; indeksi++)
                        {
                            Yleisfunktiot.PelinTilasto pt = (Yleisfunktiot.PelinTilasto)Tilasto.TilastoPlayOff.OtteluTilastot[indeksi];
                            int kierrosnro = pt.Kierros;
                            ArrayList parit = (ArrayList)otteluparitLista[kierrosnro - minimikierros];
                            ArrayList tulostentilanne = (ArrayList)tulokset[kierrosnro - minimikierros];
                          
                            for (int paritNro = 0; paritNro < parit.Count; paritNro++)
                            {
                                ArrayList otteluparinJoukkueet = (ArrayList)parit[paritNro];
                                ArrayList otteluparintulokset = (ArrayList)tulostentilanne[paritNro];
                                string joukkue = (string)otteluparinJoukkueet[0];
                                // Wins are kept per stored team, whichever side is at home. Index
                                // 0 counts the series' first team and index 1 the second. Only
                                // strictly more goals counts for the first team. Any other result,
                                // a draw included, lands on index 1 in both branches.
                                if (joukkue == pt.Kotijoukkue.LyhytNimi()) {
                                    //KOtijoukkueen voitto
                                    if (pt.MaalitH > pt.MaalitV)
                                    {
                                        int voitot = 1 + (int)otteluparintulokset[0];
                                        // The ArrayList holds boxed ints, so a count is replaced
                                        // rather than changed in place. Example: [2,1] →
                                        // Insert(0,3) → [3,2,1] → RemoveAt(1) → [3,1].
                                        otteluparintulokset.Insert(0, voitot);
                                        otteluparintulokset.RemoveAt(1);
                                    }
                                    else
                                    {
                                        int voitot = 1 + (int)otteluparintulokset[1];
                                        otteluparintulokset.Insert(1, voitot);
                                        otteluparintulokset.RemoveAt(2);
                                    }
                                }
                                else if (joukkue == pt.Vierasjoukkue.LyhytNimi()) { 
                                //Vierasjoukkueen voitto
                                    if (pt.MaalitH < pt.MaalitV)
                                    {
                                        int voitot = 1 + (int)otteluparintulokset[0]; 
                                        otteluparintulokset.Insert(0, voitot);
                                        otteluparintulokset.RemoveAt(1);
                                    }
                                    else
                                    {
                                        int voitot = 1 + (int)otteluparintulokset[1];
                                        otteluparintulokset.Insert(1, voitot);
                                        otteluparintulokset.RemoveAt(2);
                                    }
                                }
                            }
                        }
                        Ruutu.ColumnCount = Math.Max(0, maksiosaottelu - minimiosaottelu + 1);
                        for (int indeksi2 = 0; indeksi2 < Ruutu.ColumnCount; indeksi2++)
                        {
                            Ruutu.Columns[indeksi2].Name = "Ottelu " + (indeksi2 + 1);
                        }
                        int[] seuraavaColumn = new int[Math.Max(0, maksimikierros - minimikierros + 1)];
                        // Row layout for the playoff view is two rows per series, with one spacer
                        // before every round except the first. Here seuraavaColumn holds each
                        // round's series count, not a next-free-column index as in the cup view.
                        // The row formula below reads it that way.
                        for (int indeksi = 0; indeksi < otteluparitLista.Count; indeksi++)
                        {
                            if (indeksi > 0)
                            {
                                Ruutu.RowCount++;
                            }
                            ArrayList apt = (ArrayList)otteluparitLista[indeksi];
                            // Each series takes two rows: the games, then the wins and advance
                            // line.
                            for (int indeksi2 = 0; indeksi2 < apt.Count; indeksi2++)
                            {
                                Ruutu.RowCount++;
                                Ruutu.RowCount++;
                            }
                            
                            seuraavaColumn[indeksi] = apt.Count;

                        }
                        for (int indeksi = 0; indeksi < Tilasto.TilastoPlayOff.OtteluTilastot.Count; indeksi++)
                        {
                            Yleisfunktiot.PelinTilasto pt = (Yleisfunktiot.PelinTilasto)Tilasto.TilastoPlayOff.OtteluTilastot[indeksi];
                            int kierrosnro = pt.Kierros;
                            int ottelunro = 0;
                            ArrayList parit = (ArrayList)otteluparitLista[kierrosnro - minimikierros];
                            ArrayList tulostentilanne = (ArrayList)tulokset[kierrosnro - minimikierros];
                            for (int paritNro = 0; paritNro < parit.Count; paritNro++)
                            {
                                ArrayList otteluparinJoukkueet = (ArrayList)parit[paritNro];
                                string joukkue = (string)otteluparinJoukkueet[0];
                                
                                    // The series is found by its first stored team only. Since a
                                    // team is in one series per round, at most one index matches.
                                    // If none matches, 0 is kept.
                                    if (joukkue == pt.Kotijoukkue.LyhytNimi() || joukkue == pt.Vierasjoukkue.LyhytNimi())
                                    {
                                    ottelunro = paritNro;
                                    }
                            }
                            int alustuskierros = 0;
                            for (int indeksi2 = minimikierros;indeksi2 < kierrosnro; indeksi2++)
                            {
                                // Each earlier round takes two rows per series plus one spacer
                                // row, so a round starts at the sum of 2 * series + 1 over the
                                // rounds before it. Example: a first round of 4 series fills rows
                                // 0 to 7 and spacer 8, so the second round starts at row 9. A
                                // second round of 2 series then puts the third round at 9 + 5 =
                                // 14.
                                alustuskierros += 2 * seuraavaColumn[indeksi2 - minimikierros]+1;
                            }
                            int rivi = alustuskierros + ottelunro*2;
                            // A game goes into column Osaottelu - 1. The columns set above number
                            // max - min + 1, so they cover every game only when game numbering
                            // starts at 1. Example: games 1 to 7 give 7 columns, indices 0 to 6.
                            Ruutu.Rows[rivi].Cells[pt.Osaottelu - 1].Value = pt.Kotijoukkue.LyhytNimi() + "-" + pt.Vierasjoukkue.LyhytNimi() + " " + pt.MaalitH + "-" + pt.MaalitV;
                            Ruutu.Rows[rivi ].HeaderCell.Value = "Kierros "+pt.Kierros;
                            ArrayList ottelupari = (ArrayList)parit[ottelunro];
                            ArrayList otteluparintulos = (ArrayList)tulostentilanne[ottelunro];
                            
                            // The row under the games holds the series score in column 0 and the
                            // advance line in column 1. This view therefore needs at least two
                            // columns.
                            Ruutu.Rows[rivi+1].Cells[0].Value = "Voitot " +otteluparintulos[0]+"-"+otteluparintulos[1];
                            // Round 0 is decided by a single win and every later round by four.
                            // Only rounds from 2 on consult OnFinaali to print the champion text
                            // instead of "jatkoon".
                            if (kierrosnro == 0)
                            {
                                if ((int)otteluparintulos[0] == 1)
                                {
                                    if ((string)ottelupari[0] == pt.Kotijoukkue.LyhytNimi())
                                    {
                                        Ruutu.Rows[rivi+1].Cells[1].Value = pt.Kotijoukkue.KutsumaNimi() + " jatkoon";
                                    }
                                    else if ((string)ottelupari[0] == pt.Vierasjoukkue.LyhytNimi())
                                    {
                                        Ruutu.Rows[rivi+1].Cells[1].Value = pt.Vierasjoukkue.KutsumaNimi() + " jatkoon";
                                    }
                                }
                                else if ((int)otteluparintulos[1] == 1)
                                {
                                    if ((string)ottelupari[1] == pt.Kotijoukkue.LyhytNimi())
                                    {
                                        Ruutu.Rows[rivi+1].Cells[1].Value = pt.Kotijoukkue.KutsumaNimi() + " jatkoon";
                                    }
                                    else if ((string)ottelupari[1] == pt.Vierasjoukkue.LyhytNimi())
                                    {
                                        Ruutu.Rows[rivi + 1].Cells[1].Value = pt.Vierasjoukkue.KutsumaNimi() + " jatkoon";
                                    }
                                }
                            }
                            else if (kierrosnro == 1)
                            {
                                if ((int)otteluparintulos[0] == 4)
                                {
                                    if ((string)ottelupari[0] == pt.Kotijoukkue.LyhytNimi())
                                    {
                                        Ruutu.Rows[rivi+1].Cells[1].Value = pt.Kotijoukkue.KutsumaNimi() + " jatkoon";
                                    }
                                    else if ((string)ottelupari[0] == pt.Vierasjoukkue.LyhytNimi() )
                                    {
                                        Ruutu.Rows[rivi + 1].Cells[1].Value = pt.Vierasjoukkue.KutsumaNimi() + " jatkoon";
                                    }
                                }
                                else if ((int)otteluparintulos[1] == 4)
                                {
                                    if ((string)ottelupari[1] == pt.Kotijoukkue.LyhytNimi())
                                    {
                                        Ruutu.Rows[rivi + 1].Cells[1].Value = pt.Kotijoukkue.KutsumaNimi() + " jatkoon";
                                    }
                                    else if ((string)ottelupari[1] == pt.Vierasjoukkue.LyhytNimi() )
                                    {
                                        Ruutu.Rows[rivi + 1].Cells[1].Value = pt.Vierasjoukkue.KutsumaNimi() + " jatkoon";
                                    }
                                }
                            }
                            else
                            {
                                string teksti = OnFinaali(kierrosnro, Tilasto.TilastoPlayOff.OtteluTilastot) ? " on mestari!" : " jatkoon";
                                if ((int)otteluparintulos[0] == 4)
                                {
                                    if ((string)ottelupari[0] == pt.Kotijoukkue.LyhytNimi())
                                    {
                                        Ruutu.Rows[rivi+1].Cells[1].Value = pt.Kotijoukkue.KutsumaNimi() + teksti;
                                    }
                                    else if ((string)ottelupari[0] == pt.Vierasjoukkue.LyhytNimi() )
                                    {
                                        Ruutu.Rows[rivi + 1].Cells[1].Value = pt.Vierasjoukkue.KutsumaNimi() + teksti;
                                    }
                                }
                                else if ((int)otteluparintulos[1] == 4)
                                {
                                    if ((string)ottelupari[1] == pt.Kotijoukkue.LyhytNimi())
                                    {
                                        Ruutu.Rows[rivi + 1].Cells[1].Value = pt.Kotijoukkue.KutsumaNimi() + teksti;
                                    }
                                    else if ((string)ottelupari[1] == pt.Vierasjoukkue.LyhytNimi() )
                                    {
                                        Ruutu.Rows[rivi + 1].Cells[1].Value = pt.Vierasjoukkue.KutsumaNimi() + teksti;
                                    }
                                }
                            }
                        }
                    }
                    // With no games the bracket has no columns and Columns[0] would not exist, so
                    // fill settings are applied only when a column is there.
                    if (Ruutu.ColumnCount > 0) { 
                    Ruutu.Columns[0].FillWeight = 100;
                        Ruutu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                        Ruutu.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                        Ruutu.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                    }
                }

               
                //tilastot
                if (Menu_PelinTyyppi.SelectedIndex == 0) { 

                    // The table follows the game type: 0 regular season, 1 playoff, 2 cup, 3 super
                    // cup, 4 all-star, anything else Harjoitus. The row loop below must read the
                    // same table, or its indices run past the count.
                    joukkuemaara = Tilasto.TilastoRunkosarja.JoukkueidenTilastot.Count;
                }
                else if (Menu_PelinTyyppi.SelectedIndex == 1)
                {

                    joukkuemaara = Tilasto.TilastoPlayOff.JoukkueidenTilastot.Count;
                }
                else if (Menu_PelinTyyppi.SelectedIndex == 2)
                {

                    joukkuemaara = Tilasto.TilastoCUP.JoukkueidenTilastot.Count;
                }
                else if (Menu_PelinTyyppi.SelectedIndex == 3)
                {

                    joukkuemaara = Tilasto.TilastoSuperCUP.JoukkueidenTilastot.Count;
                }
                else if (Menu_PelinTyyppi.SelectedIndex == 4)
                {

                    joukkuemaara = Tilasto.TilastoAllStar.JoukkueidenTilastot.Count;
                }
                else
                {
                    joukkuemaara = Tilasto.TilastoHarjoitus.JoukkueidenTilastot.Count;
                }

              
                sijoitukset = new ArrayList();
                if (Tilastopelaajat == true)
                {
                    // Places exist only for the regular season. They are ranked over every team,
                    // whatever the division filter, using the same Home or Away split as the rows.
                    for (int i2 = 0; i2 < joukkuemaara; i2++)
                    {
                        jt = (Yleisfunktiot.JoukkueenKausiTilasto)Tilasto.TilastoRunkosarja.JoukkueidenTilastot[i2];
                        Yleisfunktiot.JoukkueenPeliTilasto jpt = jt.YhteisTilasto;
                        // Home and Away pick the split totals. With neither checked, the combined
                        // totals are used.
                        if (Home.Checked == true)
                        {
                            jpt = jt.KotiYhteisTilasto;
                        }
                        else if (Away.Checked == true)
                        {
                            jpt = jt.VierasYhteisTilasto;
                        }
                        int MelkeinKaikki = jpt.GP;
                        int võit = jpt.W;
                        int häviö = jpt.L;
                        int OTvoitot = jpt.OTW;
                        int OThäviöt = jpt.OTL;
                        // Points are 3 per W, 2 per OTW and 1 per OTL. PCT is points divided by 3
                        // per game, as a percentage rounded to 2 places. Example: GP 10, W 5, OTW
                        // 1, OTL 2 gives 19 points, and 19 / 30 gives 63.33. With GP 0, PCT stays
                        // 0.
                        int SOlkl = jpt.W * 3 + jpt.OTW * 2 + jpt.OTL;
                        decimal SOLkl = 0;
                        if (MelkeinKaikki > 0)
                        {
                            SOLkl = (decimal)SOlkl / (decimal)(3 * MelkeinKaikki);
                            SOLkl = decimal.Round(SOLkl * 100, 2);
                        }
                        int Maalieroa = jpt.MaalitFor;
                        int pienin = jpt.MaalitAg;
                        Yleisfunktiot.Joukkue jouOH = jt.TamaJoukkue;
                        Yleisfunktiot.Sijoitusvertailu verrokki = new Yleisfunktiot.Sijoitusvertailu(jouOH,SOLkl, võit, OTvoitot, Maalieroa, pienin);
                        
                        int juoksevaSija = 0;

                        // Place = 1 + the number of other teams whose Sijoitusvertailu compares at
                        // zero or more against this team's. Two teams comparing equal both count
                        // each other, so both take the lower place. Example: two equal leaders
                        // both get 2.
                        for (int i3 = 0; i3 < joukkuemaara; i3++)
                        {
                            Yleisfunktiot.JoukkueenKausiTilasto jtU = (Yleisfunktiot.JoukkueenKausiTilasto)Tilasto.TilastoRunkosarja.JoukkueidenTilastot[i3];

                            Yleisfunktiot.JoukkueenPeliTilasto jptU = jtU.YhteisTilasto;
                            if (Home.Checked == true)
                            {
                                jptU = jtU.KotiYhteisTilasto;
                            }
                            else if (Away.Checked == true)
                            {
                                jptU = jtU.VierasYhteisTilasto;
                            }
                            int MelkeinKaiikU = jptU.GP;
                            int võitU = jptU.W;
                            int häviU = jptU.L;
                            int OTvoitU = jptU.OTW;
                            int OThäviU = jptU.OTL;
                            int SOlklU = jptU.W * 3 + jptU.OTW * 2 + jptU.OTL;
                            decimal SOLklU = 0;
                            if (MelkeinKaiikU > 0)
                            {
                                SOLklU = (decimal)SOlklU / (decimal)(3 * MelkeinKaiikU);
                                SOLklU = decimal.Round(SOLklU * 100, 2);
                            }
                            int MaalieroaU = jptU.MaalitFor;
                            int pieninU = jptU.MaalitAg;

                            Yleisfunktiot.Joukkue jouU = jtU.TamaJoukkue;
                            // The team itself is skipped by comparing short names, not by
                            // reference.
                            if (jouU.Lyhytnimi != jouOH.Lyhytnimi)
                            {
                                Yleisfunktiot.Sijoitusvertailu verrokki2 = new Yleisfunktiot.Sijoitusvertailu(jouU, SOLklU, võitU, OTvoitU, MaalieroaU, pieninU);
                                if (verrokki2.CompareTo(verrokki) >= 0)
                                {
                                    juoksevaSija++;
                                }
                            }
                        }
                        int sij = juoksevaSija + 1;
                        // sijoitukset[i2] lines up with JoukkueidenTilastot[i2]. The row loop
                        // below reads it with the same index from the same regular-season list.
                        sijoitukset.Add(sij);

                    }
                }
                    for (int i2 = 0; i2 < joukkuemaara; i2++)
                    {
                        if (Menu_PelinTyyppi.SelectedIndex == 0){
                            jt = (Yleisfunktiot.JoukkueenKausiTilasto)Tilasto.TilastoRunkosarja.JoukkueidenTilastot[i2];
                        }
                        else if (Menu_PelinTyyppi.SelectedIndex == 1)
                        {
                            jt = (Yleisfunktiot.JoukkueenKausiTilasto)Tilasto.TilastoPlayOff.JoukkueidenTilastot[i2];
                        }
                        else if (Menu_PelinTyyppi.SelectedIndex == 2)
                        {
                            jt = (Yleisfunktiot.JoukkueenKausiTilasto)Tilasto.TilastoCUP.JoukkueidenTilastot[i2];
                        }
                        else if (Menu_PelinTyyppi.SelectedIndex == 3)
                        {
                            jt = (Yleisfunktiot.JoukkueenKausiTilasto)Tilasto.TilastoSuperCUP.JoukkueidenTilastot[i2];
                        }
                        else if (Menu_PelinTyyppi.SelectedIndex == 4)
                        {
                            jt = (Yleisfunktiot.JoukkueenKausiTilasto)Tilasto.TilastoAllStar.JoukkueidenTilastot[i2];
                        }
                        else
                        {
                            jt = (Yleisfunktiot.JoukkueenKausiTilasto)Tilasto.TilastoHarjoitus.JoukkueidenTilastot[i2];
                        }
                        string nimet = jt.TamaJoukkue.LyhytNimi();

                        // Menu_JoukkueenNimi index 0 lists every team; other items are compared
                        // with Division(). Views above 3 skip this filter and list every team,
                        // while view 3 is still filtered.
                        if (Menu_Erikois.SelectedIndex > 3 || Menu_JoukkueenNimi.SelectedIndex == 0 || Menu_JoukkueenNimi.SelectedItem.ToString() == jt.TamaJoukkue.Division())
                        {
                            // Teams that have played no games are listed only when Kaikki is
                            // checked.
                            if (jt.Ottelutilastot.Count > 0 || Kaikki.Checked == true)
                            {
                                Yleisfunktiot.JoukkueenPeliTilasto jpt = jt.YhteisTilasto;
                                if (Home.Checked == true)
                                {
                                    jpt = jt.KotiYhteisTilasto;
                                }
                                else if (Away.Checked == true)
                                {
                                    jpt = jt.VierasYhteisTilasto;
                                }
                                int MelkeinKaikki = jpt.GP;
                                int võit = jpt.W;
                                int häviö = jpt.L;
                                int OTvoitot = jpt.OTW;
                                int OThäviöt = jpt.OTL;
                                // This uses the same formula as the ranking pass above. Both must
                                // change together, or the shown PCT and the place would disagree.
                                int SOlkl = jpt.W * 3 + jpt.OTW * 2 + jpt.OTL;
                                decimal SOLkl = 0;
                                if (MelkeinKaikki > 0)
                                {
                                    SOLkl = (decimal)SOlkl / (decimal)(3 * MelkeinKaikki);
                                    SOLkl = decimal.Round(SOLkl * 100, 2);
                                }
                                int Maalieroa = jpt.MaalitFor;
                                int pienin = jpt.MaalitAg;
                                int soolla = jpt.TeamShutOuts;
                                int koulussa = jpt.BenchMinors;
                                int vedoteroa = jpt.VedotFor;
                                int vedotvastaan = jpt.VedotAg;
                                int vaaraeroa = jpt.VaaratFor;
                                int vaaravastaan = jpt.VaaratAg;
                                decimal vedotteroa = 0;
                                decimal vedotvastaa = 0;
                                decimal vaaraterot = 0;
                                decimal vaaravasta = 0;
                                decimal vedotteroa2 = 0;
                                decimal vaaraservaa = 0;
                                // Per-game averages are rounded to 2 places and left at 0 when GP
                                // is 0. Example: 300 shots in 25 games gives 12.00.
                                if (MelkeinKaikki > 0)
                                {
                                    vedotteroa = (decimal)vedoteroa / (decimal)MelkeinKaikki;
                                    vedotteroa = decimal.Round(vedotteroa, 2);
                                    vedotvastaa = (decimal)vedotvastaan / (decimal)MelkeinKaikki;
                                    vedotvastaa = decimal.Round(vedotvastaa, 2);
                                    vaaraterot = (decimal)vaaraeroa / (decimal)MelkeinKaikki;
                                    vaaraterot = decimal.Round(vaaraterot, 2);
                                    vaaravasta = (decimal)vaaravastaan / (decimal)MelkeinKaikki;
                                    vaaravasta = decimal.Round(vaaravasta, 2);
                                    vedotteroa2 = (decimal)Maalieroa / (decimal)MelkeinKaikki;
                                    vedotteroa2 = decimal.Round(vedotteroa2, 2);
                                    vaaraservaa = (decimal)pienin / (decimal)MelkeinKaikki;
                                    vaaraservaa = decimal.Round(vaaraservaa, 2);
                                }
                                decimal vedotGFpros = 0;
                                if (Maalieroa > 0)
                                {
                                    // Shots per goal: 300 shots and 30 goals give 10.00. The
                                    // result is 0 when no goals were scored, and likewise for
                                    // goals against.
                                    vedotGFpros = (decimal)vedoteroa / (decimal)Maalieroa;
                                    vedotGFpros = decimal.Round(vedotGFpros, 2);
                                }
                                decimal vedotGApros = 0;
                                if (pienin > 0)
                                {
                                    vedotGApros = (decimal)vedotvastaan / (decimal)pienin;
                                    vedotGApros = decimal.Round(vedotGApros, 2);
                                }
                                int ylivoimat = jpt.YlivoimienMaara;
                                int ylivoimat2 = jpt.Ylivoimien2Maara;
                                int ylivoimaruudut = jpt.RuudutPP;
                                // Power-play time is scaled by 2/5: 150 gives 60. The shorthanded
                                // time below is scaled the same way.
                                decimal ylivoimaruudut2 = ((decimal)ylivoimaruudut / 5) * 2;
                                int ylivoimamaalit = jpt.YlivoimamaalitFor;
                                int alivoimamaalit = jpt.AlivoimamaalitAg;

                                decimal ylivoimaosuus = 0;
                                decimal ylivoimaosuus2 = 0;
                                if (ylivoimat > 0)
                                {
                                    // PP% = PPGF / YlivoimienMaara * 100, rounded to one place: 5
                                    // of 25 gives 20.0. The "2" variant divides by
                                    // Ylivoimien2Maara instead, and it is the one shown in the PP%
                                    // column.
                                    ylivoimaosuus = ((decimal)ylivoimamaalit / ylivoimat);
                                        ylivoimaosuus = decimal.Round(ylivoimaosuus * 100, 1);
                                }
                                if (ylivoimat2 > 0)
                                {
                                    ylivoimaosuus2 = ((decimal)ylivoimamaalit / ylivoimat2);
                                        ylivoimaosuus2 = decimal.Round(ylivoimaosuus2 * 100, 1);
                                }

                                int alivoimat = jpt.AlivoimienMaara;
                                int alivoimat2 = jpt.Alivoimien2Maara;
                                int alivoimaruudut = jpt.RuudutSH;
                                decimal alivoimaruudut2 = ((decimal)alivoimaruudut / 5) * 2;
                                int yvividat = jpt.YlivoimamaalitAg;
                                int avividat = jpt.AlivoimamaalitFor;
                                decimal alivoimaosuus = 0;
                                decimal alivoimaosuus2 = 0;
                                if (alivoimat > 0)
                                {
                                    // PK% = (1 - PPGA / times shorthanded) * 100: 3 goals in 20
                                    // gives 85.0. The "2" variant divides by Alivoimien2Maara and
                                    // is the one shown in SH%.
                                    alivoimaosuus = 1 - ((decimal)yvividat / alivoimat);
                                    alivoimaosuus = decimal.Round(alivoimaosuus*100, 1);
                                }
                                if (alivoimat2 > 0)
                                {
                                    alivoimaosuus2 = 1 - ((decimal)yvividat / alivoimat2);
                                    alivoimaosuus2 = decimal.Round(alivoimaosuus2 * 100,1);
                                }
                                decimal yvividaosuus = 0;
                                if (yvividat > 0)
                                {
                                    // Scaled shorthanded time per power-play goal against: 60 / 4
                                    // gives 15.0. The result is 0 when none were allowed.
                                    yvividaosuus = (alivoimaruudut2 / yvividat);
                                    yvividaosuus = decimal.Round(yvividaosuus, 1);
                                }
                                // This starts at 100, so a team with no power-play goals shows 100
                                // instead of dividing by zero.
                                decimal avividaosuus = 100;
                                if (ylivoimamaalit > 0)
                                {
                                    avividaosuus = (ylivoimaruudut2 / ylivoimamaalit);
                                    avividaosuus = decimal.Round(avividaosuus, 1);
                                }

                                // DIF = PPGF + SHGF - PPGA - SHGA. Example: 10 + 2 - 8 - 1 = 3.
                                // The special-teams view is sorted on it.
                                int avIndex = ylivoimamaalit + avividat - yvividat - alivoimamaalit;
                                decimal GplusMinus = 0;
                                if (MelkeinKaikki > 0)
                                {
                                    // Goal difference per game, rounded to 2 places: (40 - 32) /
                                    // 16 gives 0.50. It is 0 when GP is 0.
                                    GplusMinus = (decimal)(Maalieroa - pienin) / (decimal)MelkeinKaikki;
                                    GplusMinus = decimal.Round(GplusMinus, 2);
                                }
                                if (Menu_Erikois.SelectedIndex == 0)
                                {
                                    if (Tilastopelaajat)
                                    {
                                        // The regular-season row must hold 16 cells and the other
                                        // layout 14, matching the header counts set above.
                                        Yleisfunktiot.TilastoOlio[] rivi = new Yleisfunktiot.TilastoOlio[] {
                                            new Yleisfunktiot.TilastoOlio(jt.TamaJoukkue.KutsumaNimi(), jt.TamaJoukkue.Kaupunki(), (decimal)jt.TamaJoukkue.Jarjestysluku(), decimal.Zero),
                                            new Yleisfunktiot.TilastoOlio(MelkeinKaikki.ToString(), (decimal)MelkeinKaikki, (decimal)võit, (decimal)võit),
                                            new Yleisfunktiot.TilastoOlio(võit.ToString(), (decimal)võit, (decimal)OTvoitot, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(häviö.ToString(), (decimal)häviö, (decimal)OThäviöt, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(OTvoitot.ToString(), (decimal)OTvoitot, (decimal)OTvoitot, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(OThäviöt.ToString(), (decimal)OThäviöt, (decimal)OThäviöt, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(SOlkl.ToString(), (decimal)SOlkl, SOLkl, (decimal)võit),
                                            new Yleisfunktiot.TilastoOlio(SOLkl.ToString(), (decimal)(-(int)sijoitukset[i2]), (decimal)SOlkl, (decimal)võit),
                                            new Yleisfunktiot.TilastoOlio(Maalieroa.ToString(), (decimal)Maalieroa, SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(pienin.ToString(), (decimal)pienin, 100 - SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio((Maalieroa - pienin).ToString(), (decimal)(Maalieroa - pienin), (decimal)Maalieroa, (decimal)SOlkl),
                                            new Yleisfunktiot.TilastoOlio(soolla.ToString(), (decimal)soolla, SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(koulussa.ToString(), (decimal)koulussa, SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(vedoteroa.ToString(), (decimal)vedoteroa, SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(vedotvastaan.ToString(), (decimal)vedotvastaan, SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio((vedoteroa - vedotvastaan).ToString(), (decimal)(vedoteroa - vedotvastaan), (decimal)vedoteroa, SOLkl) };
                                        Ruutu.Rows.Add(rivi);
                                        DataGridViewCellCollection ruudut = Ruutu.Rows[Ruutu.RowCount - 1].Cells;
                                        // Places 1 to 8 are Beige, 9 to 16 White and the rest
                                        // LightGray. SelectionBackColor is set as well, so a
                                        // selected row keeps its band colour.
                                        if ((int)sijoitukset[i2] <= 8)
                                        {
                                            for (int ruutu = 0; ruutu < ruudut.Count; ruutu++)
                                            {
                                                ruudut[ruutu].Style.BackColor = System.Drawing.Color.Beige;
                                                ruudut[ruutu].Style.SelectionBackColor = System.Drawing.Color.Beige;
                                            }
                                        }
                                        else if ((int)sijoitukset[i2] <= 16)
                                        {
                                            for (int ruutu = 0; ruutu < ruudut.Count; ruutu++)
                                            {
                                                ruudut[ruutu].Style.BackColor = System.Drawing.Color.White;
                                                ruudut[ruutu].Style.SelectionBackColor = System.Drawing.Color.White;
                                            }
                                        }
                                        else
                                        {
                                            for (int ruutu = 0; ruutu < ruudut.Count; ruutu++)
                                            {
                                                ruudut[ruutu].Style.BackColor = System.Drawing.Color.LightGray;
                                                ruudut[ruutu].Style.SelectionBackColor = System.Drawing.Color.LightGray;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Yleisfunktiot.TilastoOlio[] rivi = new Yleisfunktiot.TilastoOlio[] {
                                            new Yleisfunktiot.TilastoOlio(jt.TamaJoukkue.KutsumaNimi(), jt.TamaJoukkue.Kaupunki(), (decimal)jt.TamaJoukkue.Jarjestysluku(), decimal.Zero),
                                            new Yleisfunktiot.TilastoOlio(MelkeinKaikki.ToString(), (decimal)MelkeinKaikki, (decimal)võit, (decimal)võit),
                                            new Yleisfunktiot.TilastoOlio(võit.ToString(), (decimal)võit, (decimal)OTvoitot, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(häviö.ToString(), (decimal)häviö, (decimal)OThäviöt, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(OTvoitot.ToString(), (decimal)OTvoitot, (decimal)OTvoitot, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(OThäviöt.ToString(), (decimal)OThäviöt, (decimal)OThäviöt, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(Maalieroa.ToString(), (decimal)Maalieroa, SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(pienin.ToString(), (decimal)pienin, 100 - SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio((Maalieroa - pienin).ToString(), (decimal)(Maalieroa - pienin), (decimal)Maalieroa, (decimal)SOlkl),
                                            new Yleisfunktiot.TilastoOlio(soolla.ToString(), (decimal)soolla, SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(koulussa.ToString(), (decimal)koulussa, SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(vedoteroa.ToString(), (decimal)vedoteroa, SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio(vedotvastaan.ToString(), (decimal)vedotvastaan, SOLkl, (decimal)MelkeinKaikki),
                                            new Yleisfunktiot.TilastoOlio((vedoteroa - vedotvastaan).ToString(), (decimal)(vedoteroa - vedotvastaan), (decimal)vedoteroa, SOLkl) };
                                        Ruutu.Rows.Add(rivi);
                                    }
                                }
                                else if (Menu_Erikois.SelectedIndex == 1)
                                {
                                    Yleisfunktiot.TilastoOlio[] rivi = new Yleisfunktiot.TilastoOlio[] {
                                        new Yleisfunktiot.TilastoOlio(jt.TamaJoukkue.KutsumaNimi(), jt.TamaJoukkue.Kaupunki(), (decimal)jt.TamaJoukkue.Jarjestysluku(), decimal.Zero),
                                        new Yleisfunktiot.TilastoOlio(MelkeinKaikki.ToString(), (decimal)MelkeinKaikki, (decimal)võit, (decimal)võit),
                                        new Yleisfunktiot.TilastoOlio(ylivoimat2.ToString(), (decimal)ylivoimat2, ylivoimaosuus2, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(new Yleisfunktiot.Aika((decimal)ylivoimaruudut, false).Teksti(), (decimal)ylivoimaruudut, ylivoimaosuus2, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(ylivoimamaalit.ToString(), (decimal)ylivoimamaalit, ylivoimaosuus, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(alivoimamaalit.ToString(), (decimal)alivoimamaalit, alivoimaosuus, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(ylivoimaosuus2.ToString(), ylivoimaosuus2, (decimal)ylivoimat2, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(avividaosuus.ToString(), avividaosuus, (decimal)ylivoimat, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(alivoimat2.ToString(), (decimal)alivoimat2, alivoimaosuus2, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(new Yleisfunktiot.Aika((decimal)alivoimaruudut, false).Teksti(), (decimal)alivoimaruudut, alivoimaosuus2, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(yvividat.ToString(), (decimal)yvividat, ylivoimaosuus, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(avividat.ToString(), (decimal)avividat, alivoimaosuus, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(alivoimaosuus2.ToString(), alivoimaosuus2, (decimal)alivoimat2, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(yvividaosuus.ToString(), yvividaosuus, (decimal)alivoimat, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(avIndex.ToString(), (decimal)avIndex, (decimal)MelkeinKaikki, ylivoimaosuus) };
                                    Ruutu.Rows.Add(rivi);
                                    if (Tilastopelaajat)
                                    {
                                    // Bands are drawn only in the regular season, because places
                                    // are computed only then.
                                    DataGridViewCellCollection ruudut = Ruutu.Rows[Ruutu.RowCount - 1].Cells;
                                    if ((int)sijoitukset[i2] <= 8)
                                    {
                                        for (int ruutu = 0; ruutu < ruudut.Count; ruutu++)
                                        {
                                            ruudut[ruutu].Style.BackColor = System.Drawing.Color.Beige;
                                            ruudut[ruutu].Style.SelectionBackColor = System.Drawing.Color.Beige;
                                        }
                                    }
                                    else if ((int)sijoitukset[i2] <= 16)
                                    {
                                        for (int ruutu = 0; ruutu < ruudut.Count; ruutu++)
                                        {
                                            ruudut[ruutu].Style.BackColor = System.Drawing.Color.White;
                                            ruudut[ruutu].Style.SelectionBackColor = System.Drawing.Color.White;
                                        }
                                    }
                                    else
                                    {
                                        for (int ruutu = 0; ruutu < ruudut.Count; ruutu++)
                                        {
                                            ruudut[ruutu].Style.BackColor = System.Drawing.Color.LightGray;
                                            ruudut[ruutu].Style.SelectionBackColor = System.Drawing.Color.LightGray;
                                        }
                                    }
                                    }
                                }
                                else if (Menu_Erikois.SelectedIndex == 2)
                                {
                                    Yleisfunktiot.TilastoOlio[] rivi = new Yleisfunktiot.TilastoOlio[] {
                                        new Yleisfunktiot.TilastoOlio(jt.TamaJoukkue.KutsumaNimi(), jt.TamaJoukkue.Kaupunki(), (decimal)jt.TamaJoukkue.Jarjestysluku(), decimal.Zero),
                                        new Yleisfunktiot.TilastoOlio(MelkeinKaikki.ToString(), (decimal)MelkeinKaikki, (decimal)võit, (decimal)võit),
                                        new Yleisfunktiot.TilastoOlio(Maalieroa.ToString(), (decimal)Maalieroa, (decimal)MelkeinKaikki, (decimal)vedoteroa),
                                        new Yleisfunktiot.TilastoOlio(pienin.ToString(), (decimal)pienin, (decimal)MelkeinKaikki, (decimal)vedotvastaan),
                                        new Yleisfunktiot.TilastoOlio((Maalieroa - pienin).ToString(), (decimal)(Maalieroa - pienin), (decimal)Maalieroa, (decimal)SOlkl),
                                        new Yleisfunktiot.TilastoOlio(vedoteroa.ToString(), (decimal)vedoteroa, (decimal)MelkeinKaikki, (decimal)Maalieroa),
                                        new Yleisfunktiot.TilastoOlio(vedotvastaan.ToString(), (decimal)vedotvastaan, (decimal)MelkeinKaikki, (decimal)pienin),
                                        new Yleisfunktiot.TilastoOlio((vedoteroa - vedotvastaan).ToString(), (decimal)(vedoteroa - vedotvastaan), (decimal)vedoteroa, SOLkl),
                                        new Yleisfunktiot.TilastoOlio(vaaraeroa.ToString(), (decimal)vaaraeroa, (decimal)vedoteroa, (decimal)Maalieroa),
                                        new Yleisfunktiot.TilastoOlio(vaaravastaan.ToString(), (decimal)vaaravastaan, (decimal)vedoteroa, (decimal)pienin),
                                        new Yleisfunktiot.TilastoOlio((vaaraeroa - vaaravastaan).ToString(), (decimal)(vaaraeroa - vaaravastaan), (decimal)vaaraeroa, (decimal)vedoteroa),
                                        new Yleisfunktiot.TilastoOlio(vedotteroa2.ToString(), vedotteroa2, SOLkl, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(vaaraservaa.ToString(), vaaraservaa, SOLkl, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(GplusMinus.ToString(), GplusMinus, SOLkl, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(vedotteroa.ToString(), vedotteroa, SOLkl, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(vedotvastaa.ToString(), vedotvastaa, SOLkl, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(vaaraterot.ToString(), vaaraterot, SOLkl, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(vaaravasta.ToString(), vaaravasta, SOLkl, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(vedotGFpros.ToString(), vedotGFpros, SOLkl, (decimal)MelkeinKaikki),
                                        new Yleisfunktiot.TilastoOlio(vedotGApros.ToString(), vedotGApros, SOLkl, (decimal)MelkeinKaikki) };
                                    Ruutu.Rows.Add(rivi);
                                    if (Tilastopelaajat)
                                    {
                                    DataGridViewCellCollection ruudut = Ruutu.Rows[Ruutu.RowCount - 1].Cells;
                                    if ((int)sijoitukset[i2] <= 8)
                                    {
                                        for (int ruutu = 0; ruutu < ruudut.Count; ruutu++)
                                        {
                                            ruudut[ruutu].Style.BackColor = System.Drawing.Color.Beige;
                                            ruudut[ruutu].Style.SelectionBackColor = System.Drawing.Color.Beige;
                                        }
                                    }
                                    else if ((int)sijoitukset[i2] <= 16)
                                    {
                                        for (int ruutu = 0; ruutu < ruudut.Count; ruutu++)
                                        {
                                            ruudut[ruutu].Style.BackColor = System.Drawing.Color.White;
                                            ruudut[ruutu].Style.SelectionBackColor = System.Drawing.Color.White;
                                        }
                                    }
                                    else
                                    {
                                        for (int ruutu = 0; ruutu < ruudut.Count; ruutu++)
                                        {
                                            ruudut[ruutu].Style.BackColor = System.Drawing.Color.LightGray;
                                            ruudut[ruutu].Style.SelectionBackColor = System.Drawing.Color.LightGray;
                                        }
                                    }
                                    }
                                }
                                else if (Menu_Erikois.SelectedIndex >= 3 && Menu_Erikois.SelectedIndex <= 5)
                                {
                                    // The row is this team's Jarjestysluku() and the cell is the
                                    // opponent's. Only home games go into the matrix, so each game
                                    // appears once, on the home team's row.
                                    int sarakeindeksi = jt.TamaJoukkue.Jarjestysluku();
                                    DataGridViewRow otteluotEmaParina = Ruutu.Rows[sarakeindeksi];
                                    int omaKotiOttelujenMaara = 0;
                                    int omaKotiOttelujenMaara2 = 0;
                                    int omaGF = 0;
                                    int omaGA = 0;
                                    int omaVedot = 0;
                                    int omaVedot2 = 0;
                                    int omaVaarat = 0;
                                    int omaVaarat2 = 0;
                                    int vierasGF = 0;
                                    int vierasGA = 0;
                                    int vierasVedot = 0;
                                    int vierasVedot2 = 0;
                                    int vierasVaarat = 0;
                                    int vierasVaarat2 = 0;
                                    bool kotivarmuus = false;
                                    bool vierasvarmuus = false;
                                    for (int i3 = 0; i3 < jt.Ottelutilastot.Count; i3++)
                                    {
                                        Yleisfunktiot.JoukkueenPeliTilasto jpti = (Yleisfunktiot.JoukkueenPeliTilasto)jt.Ottelutilastot[i3];
                                        
                                        if (jpti.Koti == true)
                                        {
                                            kotivarmuus = true;
                                            int vastaBar = jpti.Vastustaja.Jarjestysluku();
                                            DataGridViewCell hardCell = otteluotEmaParina.Cells[vastaBar];
                                            // Repeat home meetings with the same opponent are
                                            // stacked in one cell, one score per line.
                                            if (hardCell.Value == null)
                                            {
                                                if (Menu_Erikois.SelectedIndex == 3)
                                                {
                                                    hardCell.Value = jpti.MaalitFor + "-" + jpti.MaalitAg;
                                                }
                                                else if (Menu_Erikois.SelectedIndex == 4)
                                                {
                                                    hardCell.Value = jpti.VedotFor + "-" + jpti.VedotAg;
                                                }
                                                else if (Menu_Erikois.SelectedIndex == 5)
                                                {
                                                    hardCell.Value = jpti.VaaratFor + "-" + jpti.VaaratAg;
                                                }
                                            }
                                            else
                                            {
                                                if (Menu_Erikois.SelectedIndex == 3)
                                                {
                                                    hardCell.Value = hardCell.Value + Environment.NewLine + jpti.MaalitFor + "-" + jpti.MaalitAg;
                                                }
                                                else if (Menu_Erikois.SelectedIndex == 4)
                                                {
                                                    hardCell.Value = hardCell.Value + Environment.NewLine + jpti.VedotFor + "-" + jpti.VedotAg;
                                                }
                                                else if (Menu_Erikois.SelectedIndex == 5)
                                                {
                                                    hardCell.Value = hardCell.Value + Environment.NewLine + jpti.VaaratFor + "-" + jpti.VaaratAg;
                                                }
                                            }
                                            omaGF += jpti.MaalitFor;
                                            omaGA += jpti.MaalitAg;
                                            omaVedot += jpti.VedotFor;
                                            omaVedot2 += jpti.VedotAg;
                                            omaVaarat += jpti.VaaratFor;
                                            omaVaarat2 += jpti.VaaratAg;
                                            omaKotiOttelujenMaara++;
                                        }
                                        else
                                        {
                                            vierasvarmuus = true;
                                            vierasGF += jpti.MaalitFor;
                                            vierasGA += jpti.MaalitAg;
                                            vierasVedot += jpti.VedotFor;
                                            vierasVedot2 += jpti.VedotAg;
                                            vierasVaarat += jpti.VaaratFor;
                                            vierasVaarat2 += jpti.VaaratAg;
                                            omaKotiOttelujenMaara2++;
                                        }
                                    }
                                    // Home totals go into the last four columns of the team's own
                                    // row. Away totals go into the last four rows of the team's
                                    // column.
                                    if (Menu_Erikois.SelectedIndex == 3)
                                    {
                                        // Totals are written only when the team had a game on that
                                        // side. Teams without one leave blanks, and the hiding
                                        // pass below can then remove them.
                                        if (kotivarmuus)
                                        {
                                            otteluotEmaParina.Cells[Ruutu.ColumnCount - 3].Value = omaGF.ToString();
                                            otteluotEmaParina.Cells[Ruutu.ColumnCount - 2].Value = omaGA.ToString();
                                            otteluotEmaParina.Cells[Ruutu.ColumnCount - 1].Value = (omaGF - omaGA).ToString();
                                        }
                                        if (vierasvarmuus)
                                        {
                                            Ruutu.Rows[Ruutu.RowCount - 3].Cells[sarakeindeksi].Value = vierasGF.ToString();
                                            Ruutu.Rows[Ruutu.RowCount - 2].Cells[sarakeindeksi].Value = vierasGA.ToString();
                                            Ruutu.Rows[Ruutu.RowCount - 1].Cells[sarakeindeksi].Value = (vierasGF - vierasGA).ToString();
                                        }
                                    }
                                    else if (Menu_Erikois.SelectedIndex == 4)
                                    {
                                        if (kotivarmuus)
                                        {
                                            otteluotEmaParina.Cells[Ruutu.ColumnCount - 3].Value = omaVedot.ToString();
                                            otteluotEmaParina.Cells[Ruutu.ColumnCount - 2].Value = omaVedot2.ToString();
                                            otteluotEmaParina.Cells[Ruutu.ColumnCount - 1].Value = (omaVedot - omaVedot2).ToString();
                                        }
                                        if (vierasvarmuus)
                                        {
                                            Ruutu.Rows[Ruutu.RowCount - 3].Cells[sarakeindeksi].Value = vierasVedot.ToString();
                                            Ruutu.Rows[Ruutu.RowCount - 2].Cells[sarakeindeksi].Value = vierasVedot2.ToString();
                                            Ruutu.Rows[Ruutu.RowCount - 1].Cells[sarakeindeksi].Value = (vierasVedot - vierasVedot2).ToString();
                                        }
                                    }
                                    else if (Menu_Erikois.SelectedIndex == 5)
                                    {
                                        if (kotivarmuus)
                                        {
                                            otteluotEmaParina.Cells[Ruutu.ColumnCount - 3].Value = omaVaarat.ToString();
                                            otteluotEmaParina.Cells[Ruutu.ColumnCount - 2].Value = omaVaarat2.ToString();
                                            otteluotEmaParina.Cells[Ruutu.ColumnCount - 1].Value = (omaVaarat - omaVaarat2).ToString();
                                        }
                                        if (vierasvarmuus)
                                        {
                                            Ruutu.Rows[Ruutu.RowCount - 3].Cells[sarakeindeksi].Value = vierasVaarat.ToString();
                                            Ruutu.Rows[Ruutu.RowCount - 2].Cells[sarakeindeksi].Value = vierasVaarat2.ToString();
                                            Ruutu.Rows[Ruutu.RowCount - 1].Cells[sarakeindeksi].Value = (vierasVaarat - vierasVaarat2).ToString();
                                        }
                                    }
                                    if (kotivarmuus) { otteluotEmaParina.Cells[Ruutu.ColumnCount - 4].Value = omaKotiOttelujenMaara.ToString(); }
                                    if (vierasvarmuus) { Ruutu.Rows[Ruutu.RowCount - 4].Cells[sarakeindeksi].Value = omaKotiOttelujenMaara2.ToString(); }
                                }
                            }
                            }
                        }
            }
                    if (Menu_Erikois.SelectedIndex == 0)
                    {
                        // Rows are sorted only after all of them are added. Column 7 is PCT in the
                        // 16-column layout and GA in the 14-column one. Row headers are renumbered
                        // after the sort.
                        Ruutu.Sort(Ruutu.Columns[7], System.ComponentModel.ListSortDirection.Descending);
                        for (int i10 = 0; i10 < Ruutu.RowCount; i10++)
                        {
                            Ruutu.Rows[i10].Visible = true;
                        }
                        for (int i11 = 0; i11 < Ruutu.ColumnCount; i11++)
                        {
                            Ruutu.Columns[i11].Visible = true;
                        }
                    } else if (Menu_Erikois.SelectedIndex == 1)
                    {
                        // Column 14 is DIF.
                        Ruutu.Sort(Ruutu.Columns[14], System.ComponentModel.ListSortDirection.Descending);
                        for (int i10 = 0; i10 < Ruutu.RowCount; i10++)
                        {
                            Ruutu.Rows[i10].Visible = true;
                        }
                        for (int i11 = 0; i11 < Ruutu.ColumnCount; i11++)
                        {
                            Ruutu.Columns[i11].Visible = true;
                        }
                    } else if (Menu_Erikois.SelectedIndex == 2)
                    {
                        // Column 13 is Gdif/GP.
                        Ruutu.Sort(Ruutu.Columns[13], System.ComponentModel.ListSortDirection.Descending);
                        for (int i10 = 0; i10 < Ruutu.RowCount; i10++)
                        {
                            Ruutu.Rows[i10].Visible = true;
                        }
                        for (int i11 = 0; i11 < Ruutu.ColumnCount; i11++)
                        {
                            Ruutu.Columns[i11].Visible = true;
                        }
                    } else if (Menu_Erikois.SelectedIndex >= 3 && Menu_Erikois.SelectedIndex <= 5)
                    {
                        // In views 3 to 5, any column or row with no value in any cell is hidden.
                        // Header cells are not counted, so a team with no data shown drops out
                        // despite its header.
                        for (int sarake = 0; sarake < Ruutu.ColumnCount; sarake++)
                        {
                            bool tyhjyys = true;
                            for (int rivi = 0; rivi < Ruutu.RowCount; rivi++)
                            {
                                if (Ruutu.Rows[rivi].Cells[sarake].Value != null)
                                {
                                    tyhjyys = false;
                                }
                            }
                            if (tyhjyys == true)
                            {
                                Ruutu.Columns[sarake].Visible = false;
                            }
                        }
                        for (int rivi = 0; rivi < Ruutu.RowCount; rivi++)
                        {
                            bool tyhjyys = true;
                            for (int sarake = 0; sarake < Ruutu.ColumnCount; sarake++)
                            {
                                if (Ruutu.Rows[rivi].Cells[sarake].Value != null)
                                {
                                    tyhjyys = false;
                                }
                            }
                            if (tyhjyys == true)
                            {
                                Ruutu.Rows[rivi].Visible = false;
                            }
                        }
                    }
                // Only views 0 to 2 get running numbers 1, 2, 3 in the row headers. The matrices
                // and brackets keep the headers they set above.
                if (Menu_Erikois.SelectedIndex < 3)
                {
                    for (int i12 = 0; i12 < Ruutu.RowCount; i12++)
                    {
                        Ruutu.Rows[i12].HeaderCell.Value = (i12 + 1).ToString();
                    }
                }
                Ruutu.RowHeadersWidth = 50;
        }
    }
}
