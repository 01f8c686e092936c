/*
 * Handles penalties in the game form: it books each penalty into the game record and the player's
 * counters, sets the time to serve, and places the player in the home or visitor penalty box.
 * Rangaistus does this for a skater, and its shorter overloads fill in default flags.
 * RangaistusMokelle books a goalie's penalty to the goalie and then asks the user to pick an
 * on-ice skater to serve it. Each penalty lowers the team's skater count through MuutaPlkmH or
 * MuutaPlkmV and removes or restores position menus. AjatLisaRuutuihin then redraws the clock and
 * menu rows from the shared state in T, keeping hidden positions blank.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using Yleisfunktiot;
using TableLibrary;

namespace Peli
{
    public partial class Peli : System.Windows.Forms.Form
    {
        /// <summary>
        /// Redraws the side panel from the shared state in T: goalie info, the clock in three
        /// boxes, and every position's menu row through Menumuutokset. A position that the current
        /// skater count leaves empty gets its info and extra boxes blanked instead.
        /// </summary>
        private void AjatLisaRuutuihin()
        {
            // Goalie info boxes always show IRPC, even when the goalie slot gets a sixth-skater
            // menu further down.
            GHinfo.Text = T.GH.IRPC;
            GVinfo.Text = T.GV.IRPC;
            AikaBox.Text = T.Kellonaika.Teksti();
            KentallisetH.AikaBox.Text = T.Kellonaika.Teksti();
            KentallisetV.AikaBox.Text = T.Kellonaika.Teksti();
            // At three skaters the wing slots are empty. That matches Rangaistus, which removes
            // the Laitahyokkaaja and Tunkija menus when the count drops from 4 to 3.
            if (T.PlkmH != 3)
            {
                Menumuutokset(LWHmenu, LWHlisa, LWHlisa2, LWHinfo, LisaVarit, Paikka.Laitahyokkaaja);
                Menumuutokset(RWHmenu, RWHlisa, RWHlisa2, RWHinfo, LisaVarit, Paikka.Tunkija);
            }
            else
            {
                // Clearing sets the text of all three boxes but resets the background of only the
                // info and first extra box to TaustaVari.
                LWHinfo.Text = ""; RWHinfo.Text = "";
                LWHlisa.Text = ""; RWHlisa.Text = "";
                LWHlisa2.Text = ""; RWHlisa2.Text = "";
                LWHinfo.BackColor = TaustaVari;
                RWHinfo.BackColor = TaustaVari;
                LWHlisa.BackColor = TaustaVari;
                RWHlisa.BackColor = TaustaVari;
            }
            if (T.PlkmV != 3)
            {
                Menumuutokset(LWVmenu, LWVlisa, LWVlisa2, LWVinfo, LisaVarit, Paikka.Laitahyokkaaja);
                Menumuutokset(RWVmenu, RWVlisa, RWVlisa2, RWVinfo, LisaVarit, Paikka.Tunkija);
            }
            else
            {
                LWVinfo.Text = ""; RWVinfo.Text = "";
                LWVlisa.Text = ""; RWVlisa.Text = "";
                LWVlisa2.Text = ""; RWVlisa2.Text = "";
                LWVinfo.BackColor = TaustaVari;
                RWVinfo.BackColor = TaustaVari;
                LWVlisa.BackColor = TaustaVari;
                RWVlisa.BackColor = TaustaVari;
            }
            // At four skaters the centre slot is empty. At three it is shown again, because the 4
            // to 3 step restores the Keskushyokkaaja menu.
            if (T.PlkmH != 4)
            {
                Menumuutokset(CHmenu, CHlisa, CHlisa2, CHinfo, LisaVarit, Paikka.Keskushyokkaaja);
            }
            else
            {
                CHinfo.Text = "";
                CHlisa.Text = "";
                CHlisa2.Text = "";
                CHinfo.BackColor = TaustaVari;
                CHlisa.BackColor = TaustaVari;
            }
            if (T.PlkmV != 4)
            {
                Menumuutokset(CVmenu, CVlisa, CVlisa2, CVinfo, LisaVarit, Paikka.Keskushyokkaaja);
            }
            else
            {
                CVinfo.Text = "";
                CVlisa.Text = "";
                CVlisa2.Text = "";
                CVinfo.BackColor = TaustaVari;
                CVlisa.BackColor = TaustaVari;
            }
            // Both defence slots on each team get a menu at every skater count.
            Menumuutokset(LDHmenu, LDHlisa, LDHlisa2, LDHinfo, LisaVarit, Paikka.Pakki);
            Menumuutokset(RDHmenu, RDHlisa, RDHlisa2, RDHinfo, LisaVarit, Paikka.Puolustaja);
            Menumuutokset(LDVmenu, LDVlisa, LDVlisa2, LDVinfo, LisaVarit, Paikka.Pakki);
            Menumuutokset(RDVmenu, RDVlisa, RDVlisa2, RDVinfo, LisaVarit, Paikka.Puolustaja);
            // The goalie row is drawn as a playing slot only while the team has a sixth skater.
            if (T.KuudesH)
            {
                Menumuutokset(GHmenu, GHlisa, GHlisa2, GHinfo, LisaVarit, Paikka.Maalis);
            }
            if (T.KuudesV)
            {
                Menumuutokset(GVmenu, GVlisa, GVlisa2, GVinfo, LisaVarit, Paikka.Maalis);
            }
        }

        /// <summary>
        /// Overload for bench or goalie penalties: not a substitute penalty, no connection number.
        /// </summary>
        private void Rangaistus(Player Pelaaja, bool Koti, Penaluokka Penantyyppi, PenanTila Ptila, Penaluokka Tilastoon, bool BenchTaiMokenPena)
        {
            Rangaistus(Pelaaja, Koti, Penantyyppi, Ptila, Tilastoon, false, false, 0, BenchTaiMokenPena);
        }
        /// <summary>
        /// Plainest overload: every optional flag is false and the connection number is 0.
        /// </summary>
        private void Rangaistus(Player Pelaaja, bool Koti, Penaluokka Penantyyppi, PenanTila Ptila, Penaluokka Tilastoon)
        {
            Rangaistus(Pelaaja, Koti, Penantyyppi, Ptila, Tilastoon, false, false, 0, false);
        }

        /// <summary>
        /// Overload for substitute penalties linked by ConnectionLuku; BenchTaiMokenPena stays
        /// false.
        /// </summary>
        private void Rangaistus(Player Pelaaja, bool Koti, Penaluokka Penantyyppi, PenanTila Ptila, Penaluokka Tilastoon, bool SijaisPena, bool SijaisPenaAikaEiKulu, double ConnectionLuku)
        {
            Rangaistus(Pelaaja, Koti, Penantyyppi, Ptila, Tilastoon, SijaisPena, SijaisPenaAikaEiKulu, ConnectionLuku, false);
        }
        /// <summary>
        /// Main penalty routine. Tilastoon selects what goes into the statistics and Penantyyppi
        /// selects the time to serve, so a substitute can serve time with nothing booked to them
        /// (Tilastoon EiPenaa). Ptila selects which box list the player joins and whether the team
        /// loses a skater.
        /// </summary>
        private void Rangaistus(Player Pelaaja, bool Koti, Penaluokka Penantyyppi, PenanTila Ptila, Penaluokka Tilastoon, bool SijaisPena, bool SijaisPenaAikaEiKulu, double ConnectionLuku, bool BenchTaiMokenPena)
        {
            // Replaces the player's current penalty record, so a player already in the box loses
            // the earlier one.
            Pelaaja.Tilasto.Rangaistukset = new PelaajanRangaistukset(Penantyyppi);
            if (BenchTaiMokenPena)
            {
                Pelaaja.Tilasto.PenaSaaKulua = false;
            }
            else
            {
                Pelaaja.Tilasto.PenaSaaKulua = false;
            }
            // Finishes the running commentary before the stoppage. It also flags a line-change
            // permission and a faceoff.
            Selostusloppuun();
            T.KiekollisenSaaVaihtaa = true;
            T.PitaaPompauttaa = true;
            Joukkue PelaajanJoukkue = Pelaaja.Tilasto.Joukkueessa;
            // Substitute penalties keep ConnectionLuku and whether their time may run. This lets
            // the connected penalty be matched up later.
            if (SijaisPena)
            {
                Pelaaja.Tilasto.ConnectedPena = true;
                Pelaaja.Tilasto.ConnectedPenaNro = ConnectionLuku;
                Pelaaja.Tilasto.ConnectedSaaKulua = !SijaisPenaAikaEiKulu;
            }
            // EiPenaa means nothing is booked. RangaistusMokelle passes it when a skater serves a
            // goalie's penalty, so the penalty is not counted twice.
            if (Tilastoon != Penaluokka.EiPenaa)
            {
                // The record is timestamped one tick after the current Kokonaisruudut total and is
                // always stored with PP set to false.
                T.Tilasto.Penat.Add(new PenaTilasto(
                    e: T.Era,
                    Joukkue: PelaajanJoukkue,
                    pelaaja: Pelaaja,
                    sk: new Aika(T.Kokonaisruudut + 1),
                    luokka: Tilastoon,
                    PP: false));
                // Combined classes raise each component counter. For example,
                // IsoPenaVaripenaJaMiscon adds one major, one minor and one misconduct. A class
                // not listed leaves every counter unchanged.
                switch (Tilastoon)
                {
                    case Penaluokka.KaksiMinat:
                        Pelaaja.Tilasto.PenaDoubleMinor++;
                        break;
                    case Penaluokka.KaksiMinatJaMiscon:
                        Pelaaja.Tilasto.PenaDoubleMinor++;
                        Pelaaja.Tilasto.PenaMisconduct++;
                        break;
                    case Penaluokka.GameMisconduct:
                        Pelaaja.Tilasto.PenaGameMisconduct++;
                        break;
                    case Penaluokka.GameMisconductJaMiscon:
                        Pelaaja.Tilasto.PenaGameMisconduct++;
                        Pelaaja.Tilasto.PenaMisconduct++;
                        break;
                    case Penaluokka.IsoPena:
                        Pelaaja.Tilasto.PenaMajor++;
                        break;
                    // IsoPenaChekki is counted exactly like a major plus a game misconduct.
                    case Penaluokka.IsoPenaJaGameMiscon:
                    case Penaluokka.IsoPenaChekki:
                        Pelaaja.Tilasto.PenaMajor++;
                        Pelaaja.Tilasto.PenaGameMisconduct++;
                        break;
                    case Penaluokka.IsoPenaJaVaripena:
                        Pelaaja.Tilasto.PenaMajor++;
                        Pelaaja.Tilasto.PenaMinor++;
                        break;
                    case Penaluokka.IsoPenaVaripenaJaGameMiscon:
                        Pelaaja.Tilasto.PenaMajor++;
                        Pelaaja.Tilasto.PenaMinor++;
                        Pelaaja.Tilasto.PenaGameMisconduct++;
                        break;
                    case Penaluokka.IsoPenaVaripenaJaMiscon:
                        Pelaaja.Tilasto.PenaMajor++;
                        Pelaaja.Tilasto.PenaMinor++;
                        Pelaaja.Tilasto.PenaMisconduct++;
                        break;
                    // This class adds one to each of four counters, game misconduct included.
                    case Penaluokka.IsoPenaVaripenaMisconduct:
                        Pelaaja.Tilasto.PenaMajor++;
                        Pelaaja.Tilasto.PenaMinor++;
                        Pelaaja.Tilasto.PenaMisconduct++;
                        Pelaaja.Tilasto.PenaGameMisconduct++;
                        break;
                    case Penaluokka.IsoPenaJaMiscon:
                        Pelaaja.Tilasto.PenaMajor++;
                        Pelaaja.Tilasto.PenaMisconduct++;
                        break;
                    case Penaluokka.IsoPenaMiscon:
                        Pelaaja.Tilasto.PenaMajor++;
                        Pelaaja.Tilasto.PenaMisconduct++;
                        Pelaaja.Tilasto.PenaGameMisconduct++;
                        break;
                    case Penaluokka.Matchpena:
                        Pelaaja.Tilasto.PenaMatch++;
                        break;
                    case Penaluokka.MatchpenaJaMiscon:
                        Pelaaja.Tilasto.PenaMatch++;
                        Pelaaja.Tilasto.PenaMisconduct++;
                        break;
                    case Penaluokka.Minat:
                        Pelaaja.Tilasto.PenaMinor++;
                        break;
                    case Penaluokka.MinatJaMiscon:
                        Pelaaja.Tilasto.PenaMinor++;
                        Pelaaja.Tilasto.PenaMisconduct++;
                        break;
                    case Penaluokka.Misconduct:
                        Pelaaja.Tilasto.PenaMisconduct++;
                        break;
                    // The two RTOsa classes count as a major plus a match penalty, and RTOsaMusta
                    // adds a misconduct as well.
                    case Penaluokka.RTOsaIso:
                        Pelaaja.Tilasto.PenaMajor++;
                        Pelaaja.Tilasto.PenaMatch++;
                        break;
                    case Penaluokka.RTOsaMusta:
                        Pelaaja.Tilasto.PenaMajor++;
                        Pelaaja.Tilasto.PenaMatch++;
                        Pelaaja.Tilasto.PenaMisconduct++;
                        break;
                }
            }
            // Time to serve is set in the units of Penaruudut. The base values are minor 5, double
            // minor 10, major 12 and misconduct 25, and combined classes add them: 5+25=30,
            // 10+25=35, 12+5=17, 12+25=37, 12+5+25=42.
            switch (Penantyyppi)
            {
                case Penaluokka.KaksiMinat:
                    Pelaaja.Tilasto.Rangaistukset.Penaruudut = 10;
                    break;
                case Penaluokka.KaksiMinatJaMiscon:
                    Pelaaja.Tilasto.Rangaistukset.Penaruudut = 35;
                    break;
                // EiPenaa gives zero time, so the player sits in the box lists with 0 time.
                case Penaluokka.EiPenaa:
                    Pelaaja.Tilasto.Rangaistukset.Penaruudut = 0;
                    break;
                // Ejection classes set no time here. They only mark the player as sent off, so
                // Penaruudut keeps whatever value the new PelaajanRangaistukset holds.
                case Penaluokka.GameMisconduct:
                case Penaluokka.Matchpena:
                case Penaluokka.IsoPenaJaGameMiscon:
                case Penaluokka.IsoPenaVaripenaJaGameMiscon:
                case Penaluokka.GameMisconductJaMiscon:
                case Penaluokka.MatchpenaJaMiscon:
                case Penaluokka.IsoPenaChekki:
                case Penaluokka.IsoPenaMiscon:
                case Penaluokka.IsoPenaVaripenaMisconduct:
                case Penaluokka.RTOsaIso:
                case Penaluokka.RTOsaMusta:
                    Pelaaja.Tilasto.OnLentanytUlos = true;
                    break;
                case Penaluokka.IsoPena:
                    Pelaaja.Tilasto.Rangaistukset.Penaruudut = 12;
                    break;
                case Penaluokka.IsoPenaJaVaripena:
                    Pelaaja.Tilasto.Rangaistukset.Penaruudut = 17;
                    break;
                case Penaluokka.IsoPenaVaripenaJaMiscon:
                    Pelaaja.Tilasto.Rangaistukset.Penaruudut = 42;
                    break;
                case Penaluokka.IsoPenaJaMiscon:
                    Pelaaja.Tilasto.Rangaistukset.Penaruudut = 37;
                    break;
                case Penaluokka.Minat:
                    Pelaaja.Tilasto.Rangaistukset.Penaruudut = 5;
                    break;
                case Penaluokka.MinatJaMiscon:
                    Pelaaja.Tilasto.Rangaistukset.Penaruudut = 30;
                    break;
                case Penaluokka.Misconduct:
                    Pelaaja.Tilasto.Rangaistukset.Penaruudut = 25;
                    break;
            }
            // Visitor references are the defaults and are swapped for the home ones when Koti is
            // true. Everything below therefore works on one team's count, lists and list boxes.
            int Plkmtemp = T.PlkmV;
            ArrayList Tavallisettemp = T.PenaStackTavallisetV;
            ListBox Penabox = PenaBoxV;
            ListBox PenaAikabox = PenaAikaV;
            ArrayList BoxItems = T.PenaBoxItemsV;
            ArrayList AjatItems = T.PenaAjatItemsV;
            ArrayList AikaEiKuluItems = T.PenaStackAikaEiKuluV;
            ArrayList VastaKatkollaItems = T.PenaStackVastaKatkollaV;
            ArrayList RetMinorViisiItems = T.PenaStackRetMinorViisiV;
            if (Koti)
            {
                Plkmtemp = T.PlkmH;
                Tavallisettemp = T.PenaStackTavallisetH;
                Penabox = PenaBoxH;
                PenaAikabox = PenaAikaH;
                BoxItems = T.PenaBoxItemsH;
                AjatItems = T.PenaAjatItemsH;
                AikaEiKuluItems = T.PenaStackAikaEiKuluH;
                VastaKatkollaItems = T.PenaStackVastaKatkollaH;
                RetMinorViisiItems = T.PenaStackRetMinorViisiH;
            }
            // Ptila selects which box list takes the player. Only Normaali and Selvinvelvollinen
            // change the skater count.
            switch (Ptila)
            {
                case PenanTila.Normaali:
                {
                    // From five skaters the team drops to four, and the centre menu is removed.
                    if (Plkmtemp == 5)
                    {
                        Plkmtemp = 4;
                        MenunPoistoTaiPalautus(Paikka.Keskushyokkaaja, Koti, false);
                        Tavallisettemp.Add(Pelaaja);
                    }
                    else if (Plkmtemp == 4)
                    {
                        // From four the team drops to three. Both wing menus are removed and the
                        // centre menu is restored, so the three players left are centre and two
                        // defence.
                        Plkmtemp = 3;
                        MenunPoistoTaiPalautus(Paikka.Laitahyokkaaja, Koti, false);
                        MenunPoistoTaiPalautus(Paikka.Tunkija, Koti, false);
                        MenunPoistoTaiPalautus(Paikka.Keskushyokkaaja, Koti, true);
                        Tavallisettemp.Add(Pelaaja);
                    }
                    else
                    {
                        // At three skaters, or any count other than 5 or 4, the count does not
                        // drop further. The player goes to AikaEiKulu, the list whose name marks
                        // time as not running.
                        AikaEiKuluItems.Add(Pelaaja);
                    }
                    // The on-screen box and the item list in T receive the same player, and the
                    // two time lists receive the same text. This keeps all four collections in
                    // matching order.
                    Penabox.Items.Add(Pelaaja);
                    BoxItems.Add(Pelaaja);
                    PenaAikabox.Items.Add(new Aika(Pelaaja.Tilasto.Rangaistukset.Penaruudut).Teksti());
                    AjatItems.Add(new Aika(Pelaaja.Tilasto.Rangaistukset.Penaruudut).Teksti());
                    break;
                }
                // Tormailyratkaisu does not change the skater count. The player goes to the
                // VastaKatkolla list.
                case PenanTila.Tormailyratkaisu:
                {
                    VastaKatkollaItems.Add(Pelaaja);
                    Penabox.Items.Add(Pelaaja);
                    BoxItems.Add(Pelaaja);
                    PenaAikabox.Items.Add(new Aika(Pelaaja.Tilasto.Rangaistukset.Penaruudut).Teksti());
                    AjatItems.Add(new Aika(Pelaaja.Tilasto.Rangaistukset.Penaruudut).Teksti());
                    break;
                }
                // Selvinvelvollinen sets the count to 4 whatever it was before, removes only the
                // centre menu, and files the player in the RetMinorViisi list.
                case PenanTila.Selvinvelvollinen:
                {
                    Plkmtemp = 4;
                    MenunPoistoTaiPalautus(Paikka.Keskushyokkaaja, Koti, false);
                    RetMinorViisiItems.Add(Pelaaja);
                    Penabox.Items.Add(Pelaaja);
                    BoxItems.Add(Pelaaja);
                    PenaAikabox.Items.Add(new Aika(Pelaaja.Tilasto.Rangaistukset.Penaruudut).Teksti());
                    AjatItems.Add(new Aika(Pelaaja.Tilasto.Rangaistukset.Penaruudut).Teksti());
                    break;
                }
            }
            // Only the count needs applying here. The list and list-box fields are given back the
            // same references the locals were taken from, and those lists were changed in place.
            if (Koti)
            {
                MuutaPlkmH(Plkmtemp);
                T.PenaStackTavallisetH = Tavallisettemp;
                PenaBoxH = Penabox;
                PenaAikaH = PenaAikabox;
                T.PenaBoxItemsH = BoxItems;
                T.PenaAjatItemsH = AjatItems;
                T.PenaStackAikaEiKuluH = AikaEiKuluItems;
                T.PenaStackVastaKatkollaH = VastaKatkollaItems;
            }
            else
            {
                MuutaPlkmV(Plkmtemp);
                T.PenaStackTavallisetV = Tavallisettemp;
                PenaBoxV = Penabox;
                PenaAikaV = PenaAikabox;
                T.PenaBoxItemsV = BoxItems;
                T.PenaAjatItemsV = AjatItems;
                T.PenaStackAikaEiKuluV = AikaEiKuluItems;
                T.PenaStackVastaKatkollaV = VastaKatkollaItems;
            }
        }

        /// <summary>
        /// Sets the home skater count in T and on the home on-ice panel, and flags a faceoff.
        /// Rangaistus calls this after every penalty to a home player, even when the count is
        /// unchanged.
        /// </summary>
        private void MuutaPlkmH(int Plkm)
        {
            T.PlkmH = Plkm;
            KentallisetH.MuutaPelaajienLKM(Plkm);
            T.PitaaPompauttaa = true;
        }
        /// <summary>
        /// Same as MuutaPlkmH for the visitor team.
        /// </summary>
        private void MuutaPlkmV(int Plkm)
        {
            T.PlkmV = Plkm;
            KentallisetV.MuutaPelaajienLKM(Plkm);
            T.PitaaPompauttaa = true;
        }

        /// <summary>
        /// Books a goalie's penalty to the goalie of the given team, then has a skater serve it. If
        /// no skater is available, the penalty is handed to RangaistusSijainen instead.
        /// </summary>
        private void RangaistusMokelle(bool Koti, Penaluokka Penantyyppi, PenanTila Ptila, Penaluokka Tilastoon)
        {
            T.PitaaPompauttaa = true;
            T.KiekollisenSaaVaihtaa = true;
            // Holds the skaters who may serve the goalie's time: those on ice in a slot the
            // current count keeps open and with no penalty of their own.
            ArrayList Ehdokkaat = new ArrayList();

            if (Koti)
            {
                // The goalie's counters rise by the same rules as in Rangaistus, and the record
                // names the home team and GH.
                if (Tilastoon != Penaluokka.EiPenaa)
                {
                    T.Tilasto.Penat.Add(new PenaTilasto(e: T.Era, Joukkue: T.KotiJoukkue, pelaaja: T.GH, sk: new Aika(T.Kokonaisruudut + 1), luokka: Tilastoon, PP: false));
                    switch (Tilastoon)
                    {
                        case Penaluokka.KaksiMinat:
                            T.GH.Tilasto.PenaDoubleMinor++;
                            break;
                        case Penaluokka.KaksiMinatJaMiscon:
                            T.GH.Tilasto.PenaDoubleMinor++;
                            T.GH.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.GameMisconduct:
                            T.GH.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.GameMisconductJaMiscon:
                            T.GH.Tilasto.PenaGameMisconduct++;
                            T.GH.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.IsoPena:
                            T.GH.Tilasto.PenaMajor++;
                            break;
                        case Penaluokka.IsoPenaJaGameMiscon:
                            T.GH.Tilasto.PenaMajor++;
                            T.GH.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.IsoPenaChekki:
                            T.GH.Tilasto.PenaMajor++;
                            T.GH.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.IsoPenaJaVaripena:
                            T.GH.Tilasto.PenaMajor++;
                            T.GH.Tilasto.PenaMinor++;
                            break;
                        case Penaluokka.IsoPenaVaripenaJaGameMiscon:
                            T.GH.Tilasto.PenaMajor++;
                            T.GH.Tilasto.PenaMinor++;
                            T.GH.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.IsoPenaVaripenaJaMiscon:
                            T.GH.Tilasto.PenaMajor++;
                            T.GH.Tilasto.PenaMinor++;
                            T.GH.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.IsoPenaVaripenaMisconduct:
                            T.GH.Tilasto.PenaMajor++;
                            T.GH.Tilasto.PenaMinor++;
                            T.GH.Tilasto.PenaMisconduct++;
                            T.GH.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.IsoPenaJaMiscon:
                            T.GH.Tilasto.PenaMajor++;
                            T.GH.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.IsoPenaMiscon:
                            T.GH.Tilasto.PenaMajor++;
                            T.GH.Tilasto.PenaMisconduct++;
                            T.GH.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.Matchpena:
                            T.GH.Tilasto.PenaMatch++;
                            break;
                        case Penaluokka.MatchpenaJaMiscon:
                            T.GH.Tilasto.PenaMatch++;
                            T.GH.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.Minat:
                            T.GH.Tilasto.PenaMinor++;
                            break;
                        case Penaluokka.MinatJaMiscon:
                            T.GH.Tilasto.PenaMinor++;
                            T.GH.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.Misconduct:
                            T.GH.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.RTOsaIso:
                            T.GH.Tilasto.PenaMajor++;
                            T.GH.Tilasto.PenaMatch++;
                            break;
                        case Penaluokka.RTOsaMusta:
                            T.GH.Tilasto.PenaMajor++;
                            T.GH.Tilasto.PenaMatch++;
                            T.GH.Tilasto.PenaMisconduct++;
                            break;
                    }
                }
                // Wingers count only when the team is not at three skaters, and the centre only
                // when it is not at four, matching the slots AjatLisaRuutuihin keeps visible.
                if (T.PlkmH != 3)
                {
                    if (T.LWH.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                    {
                        Ehdokkaat.Add(T.LWH);
                    }
                    if (T.RWH.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                    {
                        Ehdokkaat.Add(T.RWH);
                    }
                }
                if (T.PlkmH != 4)
                {
                    if (T.CH.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                    {
                        Ehdokkaat.Add(T.CH);
                    }
                }
                if (T.LDH.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                {
                    Ehdokkaat.Add(T.LDH);
                }
                if (T.RDH.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                {
                    Ehdokkaat.Add(T.RDH);
                }
                // The sixth skater is a candidate only while KuudesH is set.
                if (T.KuudesH)
                {
                    if (T.SixthH.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                    {
                        Ehdokkaat.Add(T.SixthH);
                    }
                }
            }
            else if (!Koti)
            {
                // Visitor branch: same booking and candidate rules, with the visitor team, GV and
                // the V slots.
                if (Tilastoon != Penaluokka.EiPenaa)
                {
                    T.Tilasto.Penat.Add(new PenaTilasto(e: T.Era, Joukkue: T.VierasJoukkue, pelaaja: T.GV, sk: new Aika(T.Kokonaisruudut + 1), luokka: Tilastoon, PP: false));
                    switch (Tilastoon)
                    {
                        case Penaluokka.KaksiMinat:
                            T.GV.Tilasto.PenaDoubleMinor++;
                            break;
                        case Penaluokka.KaksiMinatJaMiscon:
                            T.GV.Tilasto.PenaDoubleMinor++;
                            T.GV.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.GameMisconduct:
                            T.GV.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.GameMisconductJaMiscon:
                            T.GV.Tilasto.PenaGameMisconduct++;
                            T.GV.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.IsoPena:
                            T.GV.Tilasto.PenaMajor++;
                            break;
                        case Penaluokka.IsoPenaJaGameMiscon:
                            T.GV.Tilasto.PenaMajor++;
                            T.GV.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.IsoPenaChekki:
                            T.GV.Tilasto.PenaMajor++;
                            T.GV.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.IsoPenaJaVaripena:
                            T.GV.Tilasto.PenaMajor++;
                            T.GV.Tilasto.PenaMinor++;
                            break;
                        case Penaluokka.IsoPenaVaripenaJaGameMiscon:
                            T.GV.Tilasto.PenaMajor++;
                            T.GV.Tilasto.PenaMinor++;
                            T.GV.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.IsoPenaVaripenaJaMiscon:
                            T.GV.Tilasto.PenaMajor++;
                            T.GV.Tilasto.PenaMinor++;
                            T.GV.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.IsoPenaVaripenaMisconduct:
                            T.GV.Tilasto.PenaMajor++;
                            T.GV.Tilasto.PenaMinor++;
                            T.GV.Tilasto.PenaMisconduct++;
                            T.GV.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.IsoPenaJaMiscon:
                            T.GV.Tilasto.PenaMajor++;
                            T.GV.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.IsoPenaMiscon:
                            T.GV.Tilasto.PenaMajor++;
                            T.GV.Tilasto.PenaMisconduct++;
                            T.GV.Tilasto.PenaGameMisconduct++;
                            break;
                        case Penaluokka.Matchpena:
                            T.GV.Tilasto.PenaMatch++;
                            break;
                        case Penaluokka.MatchpenaJaMiscon:
                            T.GV.Tilasto.PenaMatch++;
                            T.GV.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.Minat:
                            T.GV.Tilasto.PenaMinor++;
                            break;
                        case Penaluokka.MinatJaMiscon:
                            T.GV.Tilasto.PenaMinor++;
                            T.GV.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.Misconduct:
                            T.GV.Tilasto.PenaMisconduct++;
                            break;
                        case Penaluokka.RTOsaIso:
                            T.GV.Tilasto.PenaMajor++;
                            T.GV.Tilasto.PenaMatch++;
                            break;
                        case Penaluokka.RTOsaMusta:
                            T.GV.Tilasto.PenaMajor++;
                            T.GV.Tilasto.PenaMatch++;
                            T.GV.Tilasto.PenaMisconduct++;
                            break;
                    }
                }
                if (T.PlkmV != 3)
                {
                    if (T.LWV.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                    {
                        Ehdokkaat.Add(T.LWV);
                    }
                    if (T.RWV.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                    {
                        Ehdokkaat.Add(T.RWV);
                    }
                }
                if (T.PlkmV != 4)
                {
                    if (T.CV.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                    {
                        Ehdokkaat.Add(T.CV);
                    }
                }
                if (T.LDV.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                {
                    Ehdokkaat.Add(T.LDV);
                }
                if (T.RDV.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                {
                    Ehdokkaat.Add(T.RDV);
                }
                if (T.KuudesV)
                {
                    if (T.SixthV.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.EiPenaa)
                    {
                        Ehdokkaat.Add(T.SixthV);
                    }
                }
            }
            // The user picks the skater who serves. That skater is passed to Rangaistus with
            // Tilastoon EiPenaa, so nothing more is booked, and with BenchTaiMokenPena set.
            if (Ehdokkaat.Count > 0)
            {
                Selostusloppuun();
                Pelaajavalinta Pelaajavalikko = new Pelaajavalinta(Ehdokkaat);
                Player Boksi = new Player();
                Pelaajavalikko.Text = "Valitse boksiin menevä pelaaja";
                // The dialog names the penalty in minutes. Ejection classes and EiPenaa get a
                // message saying such a penalty should not appear here, since a skater serving
                // time for those is not expected.
                Pelaajavalikko.Teksti.Text = "Valitse sijainen" + Environment.NewLine + "Rangaistuksen tyyppi:" + Environment.NewLine;
                switch (Penantyyppi)
                {
                    case Penaluokka.KaksiMinat:
                        Pelaajavalikko.Teksti.Text += "2+2 min";
                        break;
                    case Penaluokka.KaksiMinatJaMiscon:
                        Pelaajavalikko.Teksti.Text += "2+2+10 min";
                        break;
                    case Penaluokka.EiPenaa:
                    case Penaluokka.GameMisconduct:
                    case Penaluokka.Matchpena:
                    case Penaluokka.IsoPenaJaGameMiscon:
                    case Penaluokka.IsoPenaVaripenaJaGameMiscon:
                    case Penaluokka.GameMisconductJaMiscon:
                    case Penaluokka.MatchpenaJaMiscon:
                    case Penaluokka.IsoPenaChekki:
                    case Penaluokka.IsoPenaMiscon:
                    case Penaluokka.IsoPenaVaripenaMisconduct:
                    case Penaluokka.RTOsaIso:
                    case Penaluokka.RTOsaMusta:
                        Pelaajavalikko.Teksti.Text += "Ei pitäisi olla tällaista penaa.";
                        break;
                    case Penaluokka.IsoPena:
                        Pelaajavalikko.Teksti.Text += "5 min";
                        break;
                    case Penaluokka.IsoPenaJaVaripena:
                        Pelaajavalikko.Teksti.Text += "5+2 min";
                        break;
                    case Penaluokka.IsoPenaVaripenaJaMiscon:
                        Pelaajavalikko.Teksti.Text += "5+2+10 min";
                        break;
                    case Penaluokka.IsoPenaJaMiscon:
                        Pelaajavalikko.Teksti.Text += "5+10 min";
                        break;
                    case Penaluokka.Minat:
                        Pelaajavalikko.Teksti.Text += "2 min";
                        break;
                    case Penaluokka.MinatJaMiscon:
                        Pelaajavalikko.Teksti.Text += "2+10 min";
                        break;
                    case Penaluokka.Misconduct:
                        Pelaajavalikko.Teksti.Text += "10 min";
                        break;
                }

                // Closing the window asks again, so the time is always served by a player chosen.
                while (Pelaajavalikko.ShowDialog() != DialogResult.OK) { }
                // The loop above ends only on OK, so this branch runs every time. Disposing here
                // frees the dialog after the chosen player is read.
                if (Pelaajavalikko.DialogResult == DialogResult.OK)
                {
                    Boksi = Pelaajavalikko.Pelaaja();
                    Pelaajavalikko.Dispose();
                }
                // Rangaistus replaces the chosen skater's penalty record with Penantyyppi, so
                // their time and box place are set from the goalie's penalty.
                Rangaistus(Boksi, Koti, Penantyyppi, Ptila, Penaluokka.EiPenaa, true);
            }
            else
            {
                // With every on-ice skater unavailable, the user is told to pick someone else. The
                // task goes to RangaistusSijainen with connection number 0 and the bench-or-goalie
                // flag set.
                LisaaTeksti(Environment.NewLine + "Kukaan kentällä olevista ei voi mennä kärsimään maalivahdin rangaistusta! Valitse joku muu");
                RangaistusSijainen(Koti, Penantyyppi, Ptila, 0, true);
            }
        }
        /// <summary>
        /// Short overload that passes false as the final flag and keeps the given connection
        /// number.
        /// </summary>
        private void RangaistusSijainen(bool Koti, Penaluokka Penantyyppi, PenanTila Ptila, double ConnectionLuku)
        {
            RangaistusSijainen(Koti, Penantyyppi, Ptila, ConnectionLuku, false);
        }
    }
}
