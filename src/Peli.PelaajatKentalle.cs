/*
 * Runs one home/away game form's timing, its lineup slots and its penalty clocks. A
 * BackgroundWorker sleeps one tick whose length comes from the speed setting, and NapinPainallus
 * restarts that worker only while play may advance automatically. PelaajaKentalleTaiPois writes a
 * player into a position slot on the shared game state T and updates that slot's menu and info
 * label. The two penalty methods count down penalty ticks for players in T's penalty stacks. They
 * keep the on-screen penalty lists and T's item lists aligned by row index, and they move expired
 * players into other stacks.
 */
using System;
using System.Web;
using System.Drawing;
using System.Media;
using System.Threading;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using Yleisfunktiot;

namespace Peli
{
    public partial class Peli : Form
    {
        #region System event, pelin ajastus

        /// <summary>
        /// Worker body for one game tick. It only blocks the worker thread for a delay, then
        /// reports cancellation, so whatever runs on completion decides what the tick does. Speed 1
        /// waits 1000 ms, 2 waits 600, 3 waits 400, 4 waits 200 and 5 waits 100. A faster setting
        /// therefore means a shorter pause between ticks.
        /// </summary>
        private void Back2_DoWork(object sender, DoWorkEventArgs e)
        {

            // Starts at 1000 ms, so any speed value outside 1 to 5 falls through every branch and
            // behaves like speed 1.
            int Loppu = 1000;
            if ((int)PelinNopeus.Value == 1)
            {
                Loppu = 1000;
            }
            else if ((int)PelinNopeus.Value == 2)
            {
                Loppu = 600;
            }
            else if ((int)PelinNopeus.Value == 3)
            {
                Loppu = 400;
            }
            else if ((int)PelinNopeus.Value == 4)
            {
                Loppu = 200;
            }
            else if ((int)PelinNopeus.Value == 5)
            {
                Loppu = 100;
            }
            // The sleep happens before the cancellation check, so a cancel request made during the
            // wait is only seen after the full delay has passed.
            Thread.Sleep(Loppu);
            // This reads CancellationPending on Back, and e.Cancel is set only when that worker
            // has been asked to stop.
            if (Back.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Restarts the tick worker only when all four conditions hold: the pause state is Alkanut,
        /// automatic advancing is allowed, the game is not in the Odotellaan state, and the worker
        /// is idle. If any one fails, nothing is scheduled and play stays where it is.
        /// </summary>
        private void NapinPainallus()
        {
           // The IsBusy check matters because a BackgroundWorker throws InvalidOperationException
           // when RunWorkerAsync is called while it is still running.
           if(T.Pausentila == PausenTila.Alkanut && SaaEdetaAutomaattisesti && T.Tila != Pelintila.Odotellaan && !Back.IsBusy)
            {
                Back.RunWorkerAsync();
            }               
        }

        /// <summary>
        /// Holds the calling thread for the window delay, applies any pending line changes, then
        /// tries to start the next tick. Positions are checked both before and after the changes so
        /// the automatic restart sees the lineup as it is after the swap.
        /// </summary>
        private void Odota()
        {

            PaikkojenTarkistus();
            // The delay is the IkkunanViive value times 300 ms, so a setting of 2 blocks this
            // thread for 600 ms.
            Thread.Sleep((int)IkkunanViive.Value * 300);

            // The away team changes first. The home flag is then forced to true, so an away change
            // always triggers a home change in the same call too.
            if (T.VierasJoukkueHaluaaVaihtaa)
            {
                Kentallistenvaihto(false);
                T.KotiJoukkueHaluaaVaihtaa = true;
            }
            if (T.KotiJoukkueHaluaaVaihtaa)
            {
                Kentallistenvaihto(true);
            }
            // Re-checking here means NapinPainallus runs against the lineup produced by
            // Kentallistenvaihto rather than the one checked before the delay.
            PaikkojenTarkistus();
            NapinPainallus();
        }

        #endregion
        #region Peli, Kenttälistojen asettelu
        /// <summary>
        /// Thin wrapper that puts a player on; PelaajaKentalta below is the matching removal. Both
        /// go through the same slot logic with a fixed direction flag.
        /// </summary>
        private void PelaajaKentalle(Player Pelaaja, Paikka Pelipaikka, bool Koti)
        {
            PelaajaKentalleTaiPois(Pelaaja, Pelipaikka, Koti, true);
        }
        private void PelaajaKentalta(Player Pelaaja, Paikka Pelipaikka, bool Koti)
        {
            PelaajaKentalleTaiPois(Pelaaja, Pelipaikka, Koti, false);
        }

        /// <summary>
        /// Koti picks the home (H) or away (V) slot on T and that slot's controls, and Pelipaikka
        /// picks the position. Kentalle decides whether Pelaaja fills the slot or the slot is
        /// emptied. An emptied slot gets a new Player() rather than null, so other code can still
        /// read it. Positions not listed in the switch leave everything untouched.
        /// </summary>
        private void PelaajaKentalleTaiPois(Player Pelaaja, Paikka Pelipaikka, bool Koti, bool Kentalle)
        {
            // Home slots mark a player out of position with blue text through ForeColor, while
            // away slots use the Info system background colour instead.
            if (Koti)
                switch (Pelipaikka)
                {
                    case Paikka.Oikeaw:
                        // The menu is cleared before the branch, so it ends up either empty or
                        // holding exactly the one player placed here.
                        LWHmenu.Items.Clear();
                        // Only this home position also checks the player count. While T.PlkmH is
                        // 3, even a request to put a player on takes the else branch and empties
                        // the slot.
                        if (Kentalle && T.PlkmH != 3)
                        {
                            T.LWH = Pelaaja;
                            LWHmenu.Items.Add(T.LWH);
                            // The label shows D(), a slash, Cl() and then Arvorivi from its fourth
                            // character onward. Arvorivi must be at least 3 characters long, or
                            // Substring throws ArgumentOutOfRangeException.
                            LWHinfo.Text = T.LWH.D() + "/" + T.LWH.Cl() + T.LWH.Arvorivi.Substring(3);
                            // LW() returning false turns the label blue. Each position uses its
                            // own matching check (C, RW, LD, RD), so the colour flags a player
                            // placed away from that position.
                            if (!T.LWH.LW())
                            {
                                LWHinfo.ForeColor = Color.Blue;
                            }
                            else
                            {
                                LWHinfo.ForeColor = Color.Black;
                            }
                            // Index 0 is the single item just added, so the menu shows the placed
                            // player.
                            LWHmenu.SelectedIndex = 0;
                        }
                        else
                        {

                            // Besides the player slot, both extra labels are cleared; the other
                            // home skater positions clear only one extra label. SelectedIndex -1
                            // leaves the now-empty menu with no selection.
                            T.LWH = new Player();
                            LWHinfo.Text = "";
                            LWHlisa.Text = "";
                            LWHlisa2.Text = "";
                            LWHmenu.SelectedIndex = -1;
                        }
                        break;
                    case Paikka.Keskus:
                        CHmenu.Items.Clear();
                        if (Kentalle)
                        {
                            T.CH = Pelaaja;
                            CHmenu.Items.Add(T.CH);
                            CHinfo.Text = T.CH.D() + "/" + T.CH.Cl() + T.CH.Arvorivi.Substring(3);
                            if (!T.CH.C())
                            {
                                CHinfo.ForeColor = Color.Blue;
                            }
                            else
                            {
                                CHinfo.ForeColor = Color.Black;
                            }
                            CHmenu.SelectedIndex = 0;
                        }
                        else
                        {
                            T.CH = new Player();
                            CHinfo.Text = "";
                            CHlisa.Text = "";
                            CHmenu.SelectedIndex = -1;
                        }
                        break;
                    case Paikka.Vasenw:
                        RWHmenu.Items.Clear();
                        if (Kentalle)
                        {
                            T.RWH = Pelaaja;
                            RWHmenu.Items.Add(T.RWH);
                            RWHinfo.Text = T.RWH.D() + "/" + T.RWH.Cl() + T.RWH.Arvorivi.Substring(3);
                            if (!T.RWH.RW())
                            {
                                RWHinfo.ForeColor = Color.Blue;
                            }
                            else
                            {
                                RWHinfo.ForeColor = Color.Black;
                            }
                            RWHmenu.SelectedIndex = 0;
                        }
                        else
                        {
                            T.RWH = new Player();
                            RWHinfo.Text = "";
                            RWHlisa.Text = "";
                            RWHmenu.SelectedIndex = -1;

                        }
                        break;
                    case Paikka.Oikeapu:
                        LDHmenu.Items.Clear();
                        if (Kentalle)
                        {
                            T.LDH = Pelaaja;
                            LDHmenu.Items.Add(T.LDH);
                            LDHinfo.Text = T.LDH.D() + "/" + T.LDH.Cl() + T.LDH.Arvorivi.Substring(3);
                            if (!T.LDH.LD())
                            {
                                LDHinfo.ForeColor = Color.Blue;
                            }
                            else
                            {
                                LDHinfo.ForeColor = Color.Black;
                            }
                            LDHmenu.SelectedIndex = 0;
                        }
                        else
                        {
                            T.LDH = new Player();
                            LDHinfo.Text = "";
                            LDHlisa.Text = "";
                            LDHmenu.SelectedIndex = -1;
                        }
                        break;
                    case Paikka.Vasempu:
                        RDHmenu.Items.Clear();
                        if (Kentalle)
                        {
                            T.RDH = Pelaaja;
                            RDHmenu.Items.Add(T.RDH);
                            RDHinfo.Text = T.RDH.D() + "/" + T.RDH.Cl() + T.RDH.Arvorivi.Substring(3);
                            if (!T.RDH.RD())
                            {
                                RDHinfo.ForeColor = Color.Blue;
                            }
                            else
                            {
                                RDHinfo.ForeColor = Color.Black;
                            }
                            RDHmenu.SelectedIndex = 0;
                        }
                        else
                        {
                            T.RDH = new Player();
                            RDHinfo.Text = "";
                            RDHlisa.Text = "";
                            RDHmenu.SelectedIndex = -1;
                        }
                        break;
                    // Sixth slot: there is no position check here, so a placed player's label is
                    // always blue. The KuudesH flag tracks whether the slot is filled.
                    case Paikka.Av:
                        GHmenu.Items.Clear();
                        if (Kentalle)
                        {
                            T.SixthH = Pelaaja;
                            GHmenu.Items.Add(T.SixthH);
                            GHinfo.Text = T.SixthH.D() + "/" + T.SixthH.Cl() + T.SixthH.Arvorivi.Substring(3);
                            GHmenu.SelectedIndex = 0;
                            GHinfo.ForeColor = Color.Blue;
                            T.KuudesH = true;
                        }
                        else
                        {
                            T.SixthH = new Player();
                            GHinfo.Text = "";
                            GHlisa.Text = "";

                            GHlisa2.Text = "";
                            // Removing the sixth player also resets the backgrounds of all three
                            // labels and the text colour. Any highlighting left from earlier use
                            // does not stay on an empty slot.
                            GHlisa.BackColor = TaustaVari;
                            GHlisa2.BackColor = TaustaVari;
                            GHinfo.BackColor = TaustaVari;
                            GHmenu.SelectedIndex = -1;
                            GHinfo.ForeColor = Color.Black;
                            T.KuudesH = false;
                        }
                        break;

                }
            else
                switch (Pelipaikka)
                {
                    // Away branch: the same slot-and-menu pattern as the home side, but
                    // out-of-position is shown through BackColor. The normal state is restored
                    // with TaustaVari.
                    case Paikka.Oikeaw:
                        LWVmenu.Items.Clear();
                        if (Kentalle)
                        {
                            T.LWV = Pelaaja;
                            LWVmenu.Items.Add(T.LWV);
                            LWVinfo.Text = T.LWV.D() + "/" + T.LWV.Cl() + T.LWV.Arvorivi.Substring(3);
                            // Info background when LW() is false; TaustaVari otherwise, so
                            // re-placing a fitting player clears an earlier highlight.
                            if (!T.LWV.LW())
                            {
                                LWVinfo.BackColor = SystemColors.Info;
                            }
                            else
                            {
                                LWVinfo.BackColor = TaustaVari;
                            }
                            LWVmenu.SelectedIndex = 0;
                        }
                        else
                        {
                            T.LWV = new Player();
                            LWVinfo.Text = "";
                            LWVlisa.Text = "";
                            LWVmenu.SelectedIndex = -1;
                        }
                        break;
                    case Paikka.Keskus:
                        CVmenu.Items.Clear();
                        if (Kentalle)
                        {
                            T.CV = Pelaaja;
                            CVmenu.Items.Add(T.CV);
                            CVinfo.Text = T.CV.D() + "/" + T.CV.Cl() + T.CV.Arvorivi.Substring(3);
                            if (!T.CV.C())
                            {
                                CVinfo.BackColor = SystemColors.Info;
                            }
                            else
                            {
                                CVinfo.BackColor = TaustaVari;
                            }
                            CVmenu.SelectedIndex = 0;

                        }
                        else
                        {
                            T.CV = new Player();
                            CVinfo.Text = "";
                            CVlisa.Text = "";
                            CVmenu.SelectedIndex = -1;
                        }
                        break;
                    case Paikka.Vasenw:
                        RWVmenu.Items.Clear();
                        if (Kentalle)
                        {
                            T.RWV = Pelaaja;
                            RWVmenu.Items.Add(T.RWV);
                            RWVinfo.Text = T.RWV.D() + "/" + T.RWV.Cl() + T.RWV.Arvorivi.Substring(3);
                            if (!T.RWV.RW())
                            {
                                RWVinfo.BackColor = SystemColors.Info;
                            }
                            else
                            {
                                RWVinfo.BackColor = TaustaVari;
                            }
                            RWVmenu.SelectedIndex = 0;
                        }
                        else
                        {
                            T.RWV = new Player();
                            RWVinfo.Text = "";
                            RWVlisa.Text = "";
                            RWVmenu.SelectedIndex = -1;
                        }
                        break;
                    case Paikka.Oikeapu:
                        LDVmenu.Items.Clear();
                        if (Kentalle)
                        {
                            T.LDV = Pelaaja;
                            LDVmenu.Items.Add(T.LDV);
                            LDVinfo.Text = T.LDV.D() + "/" + T.LDV.Cl() + T.LDV.Arvorivi.Substring(3);
                            if (!T.LDV.LD())
                            {
                                LDVinfo.BackColor = SystemColors.Info;
                            }
                            else
                            {
                                LDVinfo.BackColor = TaustaVari;
                            }
                            LDVmenu.SelectedIndex = 0;
                        }
                        else
                        {
                            T.LDV = new Player();
                            LDVinfo.Text = "";
                            LDVlisa.Text = "";
                            LDVmenu.SelectedIndex = -1;
                        }
                        break;
                    case Paikka.Vasempu:
                        RDVmenu.Items.Clear();
                        if (Kentalle)
                        {
                            T.RDV = Pelaaja;
                            RDVmenu.Items.Add(T.RDV);
                            RDVinfo.Text = T.RDV.D() + "/" + T.RDV.Cl() + T.RDV.Arvorivi.Substring(3);
                            if (!T.RDV.RD())
                            {
                                RDVinfo.BackColor = SystemColors.Info;
                            }
                            else
                            {
                                RDVinfo.BackColor = TaustaVari;
                            }
                            RDVmenu.SelectedIndex = 0;
                        }
                        else
                        {
                            T.RDV = new Player();
                            RDVinfo.Text = "";
                            RDVlisa.Text = "";
                            RDVmenu.SelectedIndex = -1;
                        }
                        break;
                    // The away sixth slot always gets the Info background when filled, and KuudesV
                    // mirrors KuudesH for the away side.
                    case Paikka.Av:
                        GVmenu.Items.Clear();
                        if (Kentalle)
                        {
                            T.SixthV = Pelaaja;
                            GVmenu.Items.Add(T.SixthV);
                            GVinfo.Text = T.SixthV.D() + "/" + T.SixthV.Cl() + T.SixthV.Arvorivi.Substring(3);
                            GVmenu.SelectedIndex = 0;
                            GVinfo.BackColor = SystemColors.Info;
                            T.KuudesV = true;

                        }
                        else
                        {
                            // On removal the flag goes false and the extra labels and backgrounds
                            // are reset, so the slot looks empty again.
                            T.SixthV = new Player();
                            GVinfo.Text = "";
                            GVlisa.Text = "";
                            GVmenu.SelectedIndex = -1;
                            GVinfo.BackColor = TaustaVari;
                            T.KuudesV = false;

                            GVlisa2.Text = "";
                            GVlisa.BackColor = TaustaVari;
                            GVlisa2.BackColor = TaustaVari;
                            GVinfo.BackColor = TaustaVari;

                        }
                        break;

                }
        }
        #endregion

        #region Pelaajien rangaistuksia

        private void PenaruutuvahennysRetaliation()
        {
            //Vähentää penaruutuja kun sen aika on loppunut. Tämä on 5on3:ssa rangaistusten vastakkaisten vähentämiseen tarvittava asetus.
            ArrayList RemoveItemsH = new ArrayList();
            // Players whose time runs out are collected here and removed from the VastaKatkolla
            // stacks only after the loops. Removing them inside the index-based loop would shift
            // later entries and skip some.
            ArrayList RemoveItemsV = new ArrayList();

            for (int i = 0; i < T.PenaStackVastaKatkollaH.Count; i++)
            {
                Player Selectedp = (Player)T.PenaStackVastaKatkollaH[i];
                bool ChangePlayer = false;
                // A linked penalty that is not yet allowed to run is only checked. It stays frozen
                // while any player in the four other home stacks carries the same
                // ConnectedPenaNro.
                if (Selectedp.Tilasto.ConnectedPena && !Selectedp.Tilasto.ConnectedSaaKulua)
                {
                    #region Tarkistukset
                    // Each scan only sets ChangePlayer true and never resets it, so one matching
                    // partner in any stack is enough to keep the penalty frozen. A player who
                    // expired earlier in this same loop is already in OdottaaKatkoaH and counts as
                    // a partner.
                    for (int j = 0; j < T.PenaStackTavallisetH.Count; j++)
                    {
                        Player Start = (Player)T.PenaStackTavallisetH[j];
                        if (Start.Tilasto.ConnectedPena && Start.Tilasto.ConnectedPenaNro == Selectedp.Tilasto.ConnectedPenaNro)
                        {
                            ChangePlayer = true;
                        }
                    }

                    for (int k = 0; k < T.PenaStackOdottaaKatkoaH.Count; k++)
                    {
                        Player Converted = (Player)T.PenaStackOdottaaKatkoaH[k];
                        if (Converted.Tilasto.ConnectedPena && Converted.Tilasto.ConnectedPenaNro == Selectedp.Tilasto.ConnectedPenaNro)
                        {
                            ChangePlayer = true;
                        }
                    }
                    for (int l = 0; l < T.PenaStackAikaEiKuluH.Count; l++)
                    {
                        Player NoTime = (Player)T.PenaStackAikaEiKuluH[l];
                        if (NoTime.Tilasto.ConnectedPena && NoTime.Tilasto.ConnectedPenaNro == Selectedp.Tilasto.ConnectedPenaNro)
                        {
                            ChangePlayer = true;
                        }
                    }
                    for (int m = 0; m < T.PenaStackRetMinorViisiH.Count; m++)
                    {
                        Player Minor = (Player)T.PenaStackRetMinorViisiH[m];
                        if (Minor.Tilasto.ConnectedPena && Minor.Tilasto.ConnectedPenaNro == Selectedp.Tilasto.ConnectedPenaNro)
                        {
                            ChangePlayer = true;
                        }
                    }
                    // No partner left anywhere, so the link is dropped: the number goes to 0 and
                    // the penalty may run from now on.
                    if (!ChangePlayer)
                    {
                        Selectedp.Tilasto.ConnectedPena = false;
                        Selectedp.Tilasto.ConnectedPenaNro = 0;
                        Selectedp.Tilasto.ConnectedSaaKulua = true;
                    }
                    #endregion
                }
                // Taken together, this skips the tick only when a linked, frozen penalty still has
                // a partner. Unlinked players, already-running players and players just unlinked
                // above all tick.
                if (!Selectedp.Tilasto.ConnectedPena || Selectedp.Tilasto.ConnectedSaaKulua || !ChangePlayer)
                {
                    #region Aika aleaa ??   ENNEN KUIN pelaaja voi tulla jäille (eli palauttaa kentällisten määrän)
                    {
                        // The row index in PenaBoxH also indexes PenaAikaH and T's two item lists,
                        // which must stay parallel. The player must be present in PenaBoxH, since
                        // IndexOf gives -1 otherwise and the RemoveAt or indexer below would
                        // throw.
                        int selname = PenaBoxH.Items.IndexOf(Selectedp);
                        // The first tick only arms the clock. For example, with 2 ticks and
                        // PenaSaaKulua false, call one arms it and stays at 2, call two gives 1,
                        // and call three gives 0 and releases the player.
                        if (Selectedp.Tilasto.PenaSaaKulua)
                        {
                            Selectedp.Tilasto.Rangaistukset.Penaruudut--;
                        }
                        else
                        {
                            Selectedp.Tilasto.PenaSaaKulua = true;
                        }
                        // Release happens only when the decrement lands exactly on zero.
                        if (Selectedp.Tilasto.Rangaistukset.Penaruudut == 0)
                        {
                            // The expired player moves to the stack of players waiting for a
                            // stoppage. Its row is removed from all four parallel lists at the
                            // same index to keep them aligned.
                            T.PenaStackOdottaaKatkoaH.Add(Selectedp);
                            RemoveItemsH.Add(Selectedp);
                            PenaBoxH.Items.RemoveAt(selname);
                            T.PenaBoxItemsH.RemoveAt(selname);

                            PenaAikaH.Items.RemoveAt(selname);
                            T.PenaAjatItemsH.RemoveAt(selname);

                        }
                        else
                        {
                            // The remaining ticks are formatted through Aika and written both to
                            // the visible list and to T's copy, so the two hold the same text.
                            PenaAikaH.Items[selname] = new Aika(Selectedp.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                            T.PenaAjatItemsH[selname] = new Aika(Selectedp.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                        }
                    }

                    #endregion
                }
            }
            #region 3 v 5 Joukkue vieras
            // The away side repeats the same unlink check, tick and release against the V stacks
            // and lists, with its own removal list.
            for (int i = 0; i < T.PenaStackVastaKatkollaV.Count; i++)
            {
                Player Selectedp = (Player)T.PenaStackVastaKatkollaV[i];
                bool ChangePlayer = false;
                if (Selectedp.Tilasto.ConnectedPena && !Selectedp.Tilasto.ConnectedSaaKulua)
                {
                    #region Tarkistukset
                    for (int j = 0; j < T.PenaStackTavallisetV.Count; j++)
                    {
                        Player Start = (Player)T.PenaStackTavallisetV[j];
                        if (Start.Tilasto.ConnectedPena && Start.Tilasto.ConnectedPenaNro == Selectedp.Tilasto.ConnectedPenaNro)
                        {
                            ChangePlayer = true;
                        }
                    }

                    for (int k = 0; k < T.PenaStackOdottaaKatkoaV.Count; k++)
                    {
                        Player Converted = (Player)T.PenaStackOdottaaKatkoaV[k];
                        if (Converted.Tilasto.ConnectedPena && Converted.Tilasto.ConnectedPenaNro == Selectedp.Tilasto.ConnectedPenaNro)
                        {
                            ChangePlayer = true;
                        }
                    }
                    for (int l = 0; l < T.PenaStackAikaEiKuluV.Count; l++)
                    {
                        Player NoTime = (Player)T.PenaStackAikaEiKuluV[l];
                        if (NoTime.Tilasto.ConnectedPena && NoTime.Tilasto.ConnectedPenaNro == Selectedp.Tilasto.ConnectedPenaNro)
                        {
                            ChangePlayer = true;
                        }
                    }
                    for (int m = 0; m < T.PenaStackRetMinorViisiV.Count; m++)
                    {
                        Player Minor = (Player)T.PenaStackRetMinorViisiV[m];
                        if (Minor.Tilasto.ConnectedPena && Minor.Tilasto.ConnectedPenaNro == Selectedp.Tilasto.ConnectedPenaNro)
                        {
                            ChangePlayer = true;
                        }
                    }
                    if (!ChangePlayer)
                    {
                        Selectedp.Tilasto.ConnectedPena = false;
                        Selectedp.Tilasto.ConnectedPenaNro = 0;
                        Selectedp.Tilasto.ConnectedSaaKulua = true;
                    }
                    #endregion
                }
                if (!Selectedp.Tilasto.ConnectedPena || Selectedp.Tilasto.ConnectedSaaKulua || !ChangePlayer)
                {
                    #region Ei mikään keskeytä, aika alkaa kulua
                    {
                        int selname = PenaBoxV.Items.IndexOf(Selectedp);
                        if (Selectedp.Tilasto.PenaSaaKulua)
                        {
                            Selectedp.Tilasto.Rangaistukset.Penaruudut--;
                        }
                        else
                        {
                            Selectedp.Tilasto.PenaSaaKulua = true;
                        }
                        if (Selectedp.Tilasto.Rangaistukset.Penaruudut == 0)
                        {
                            T.PenaStackOdottaaKatkoaV.Add(Selectedp);
                            RemoveItemsV.Add(Selectedp);
                            PenaBoxV.Items.RemoveAt(selname);
                            T.PenaBoxItemsV.RemoveAt(selname);

                            PenaAikaV.Items.RemoveAt(selname);
                            T.PenaAjatItemsV.RemoveAt(selname);
                        }
                        else
                        {

                            PenaAikaV.Items[selname] = new Aika(Selectedp.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                            T.PenaAjatItemsV[selname] = new Aika(Selectedp.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                        }
                    }

                    #endregion
                }
            }
            #endregion
            // Deferred removal from the per-side stacks after both loops have finished, as
            // explained where the removal lists are created.
            for (int i = 0; i < RemoveItemsH.Count; i++)
            {
                T.PenaStackVastaKatkollaH.Remove((Player)RemoveItemsH[i]);
            }
            for (int i = 0; i < RemoveItemsV.Count; i++)
            {
                T.PenaStackVastaKatkollaV.Remove((Player)RemoveItemsV[i]);
            }
        }

        /// <summary>
        /// Handles the single player in the RetMinorViisi stack. On expiry, that player can restore
        /// the team's skater count directly, or else hand over to the first AikaEiKulu player.
        /// Nothing happens for a side whose stack holds zero or more than one player.
        /// </summary>
        private void PenaruutuvahennysRetMinorViisi()
        {
            //Voidaan palauttaa yksi pelaaja kentälle heti ilman että odottaa teaminsa ekan minorin loppumista.
            if (T.PenaStackRetMinorViisiH.Count == 1)
            {
                // Same arm-then-decrement rule as the other penalty clock: the first call only
                // sets PenaSaaKulua, and each later call removes one tick.
                Player Selectedp = (Player)T.PenaStackRetMinorViisiH[0];
                int selname = PenaBoxH.Items.IndexOf(Selectedp);
                if (Selectedp.Tilasto.PenaSaaKulua)
                {
                    Selectedp.Tilasto.Rangaistukset.Penaruudut--;

                }
                else
                {

                    Selectedp.Tilasto.PenaSaaKulua = true;
                }
                if (Selectedp.Tilasto.Rangaistukset.Penaruudut == 0)
                {
                    // Rows are removed at the same index from all four parallel lists before the
                    // player count is adjusted.
                    PenaAikaH.Items.RemoveAt(selname);
                    T.PenaAjatItemsH.RemoveAt(selname);
                    PenaBoxH.Items.RemoveAt(selname);
                    T.PenaBoxItemsH.RemoveAt(selname);


                    // At 4 skaters the player returns at once: the count becomes 5, the Keskus
                    // menu is restored, the penalty type and link are cleared, and a line with the
                    // player's last name is logged.
                    if (T.PlkmH == 4)
                    {
                        MuutaPlkmH(5);
                        MenunPoistoTaiPalautus(Paikka.Keskus, true, true);
                        Selectedp.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.None;
                        LisaaTeksti(Environment.NewLine + Selectedp.LastName + " pääsee kentälle" + Environment.NewLine);
                        Selectedp.Tilasto.ConnectedPena = false;
                        Selectedp.Tilasto.ConnectedPenaNro = 0;
                        Selectedp.Tilasto.ConnectedSaaKulua = true;
                    }
                    else if (T.PlkmH == 3 && T.PenaStackAikaEiKuluH.Count == 0)
                    {
                        // At 3 skaters, with no penalty waiting in AikaEiKuluH, the count becomes
                        // 4. The Keskus call passes false as its last argument while the two wing
                        // calls pass true.
                        MuutaPlkmH(4);
                        MenunPoistoTaiPalautus(Paikka.Keskus, true, false);
                        MenunPoistoTaiPalautus(Paikka.Oikeaw, true, true);
                        MenunPoistoTaiPalautus(Paikka.Vasenw, true, true);

                        Selectedp.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.None;
                        Selectedp.Tilasto.ConnectedPena = false;
                        Selectedp.Tilasto.ConnectedPenaNro = 0;
                        Selectedp.Tilasto.ConnectedSaaKulua = true;
                        LisaaTeksti(Environment.NewLine + Selectedp.LastName + " pääsee kentälle" + Environment.NewLine); ;
                    }
                    else
                    {
                        // In every other case the player waits for a stoppage, and the first
                        // AikaEiKuluH player moves to the ordinary stack so that penalty starts
                        // running. This branch needs AikaEiKuluH to be non-empty, or the [0]
                        // access throws.
                        T.PenaStackOdottaaKatkoaH.Add(Selectedp);
                        T.PenaStackTavallisetH.Add((Player)T.PenaStackAikaEiKuluH[0]);
                        T.PenaStackAikaEiKuluH.RemoveAt(0);
                    }
                    // The stack is emptied only on expiry, so a player still serving time is
                    // ticked again on the next call.
                    T.PenaStackRetMinorViisiH.Clear();
                }
                else
                {
                    // The remaining time is written to both the visible list and T's copy at the
                    // same row.
                    PenaAikaH.Items[selname] = new Aika(Selectedp.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                    T.PenaAjatItemsH[selname] = new Aika(Selectedp.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                }
            }

            // Away side: the same expiry rules using PlkmV and the V stacks.
            // MenunPoistoTaiPalautus gets false here where the home block passes true.
            if (T.PenaStackRetMinorViisiV.Count == 1)
            {
                Player Selectedp = (Player)T.PenaStackRetMinorViisiV[0];
                int selname = PenaBoxV.Items.IndexOf(Selectedp);
                if (Selectedp.Tilasto.PenaSaaKulua)
                {
                    Selectedp.Tilasto.Rangaistukset.Penaruudut--;
                }
                else
                {
                    Selectedp.Tilasto.PenaSaaKulua = true;
                }
                if (Selectedp.Tilasto.Rangaistukset.Penaruudut == 0)
                {
                    PenaAikaV.Items.RemoveAt(selname);
                    T.PenaAjatItemsV.RemoveAt(selname);
                    PenaBoxV.Items.RemoveAt(selname);
                    T.PenaBoxItemsV.RemoveAt(selname);

                    if (T.PlkmV == 4)
                    {
                        MuutaPlkmV(5);
                        MenunPoistoTaiPalautus(Paikka.Keskus, false, true);
                        Selectedp.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.None;
                        Selectedp.Tilasto.ConnectedPena = false;
                        Selectedp.Tilasto.ConnectedPenaNro = 0;
                        Selectedp.Tilasto.ConnectedSaaKulua = true;
                        LisaaTeksti(Environment.NewLine + Selectedp.LastName + " pääsee kentälle" + Environment.NewLine);
                    }
                    else if (T.PlkmV == 3 && T.PenaStackAikaEiKuluV.Count == 0)
                    {
                        MuutaPlkmV(4);
                        MenunPoistoTaiPalautus(Paikka.Keskus, false, false);
                        MenunPoistoTaiPalautus(Paikka.Oikeaw, false, true);
                        MenunPoistoTaiPalautus(Paikka.Vasenw, false, true);

                        Selectedp.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.None;
                        Selectedp.Tilasto.ConnectedPena = false;
                        Selectedp.Tilasto.ConnectedPenaNro = 0;
                        Selectedp.Tilasto.ConnectedSaaKulua = true;
						LisaaTeksti(Environment.NewLine + Selectedp.LastName + " pääsee kentälle" + Environment.NewLine);

					}
                    else
                    {
                        // As on the home side, this needs a player in PenaStackAikaEiKuluV. That
                        // player moves to the ordinary stack while the expired one waits for a
                        // stoppage.
                        T.PenaStackOdottaaKatkoaV.Add(Selectedp);
                        T.PenaStackTavallisetV.Add((Player)T.PenaStackAikaEiKuluV[0]);
                        T.PenaStackAikaEiKuluV.RemoveAt(0);
                    }
                    T.PenaStackRetMinorViisiV.Clear();
                }
                else
                {
                    PenaAikaV.Items[selname] = new Aika(Selectedp.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                    T.PenaAjatItemsV[selname] = new Aika(Selectedp.Tilasto.Rangaistukset.Penaruudut, false).Teksti();
                }                   
            }
        }
        #endregion
    }
}
