/*
 * Advances a dice-driven hockey simulation by one step each time Eteneminen is called, and keeps
 * all game state in the shared object T: the phase in T.Tila, the side holding the puck in
 * T.KieJouKoti, skater counts, zone flags, a pending delayed penalty and the statistics. A press
 * first checks the lineup and stops with a dialog if the check fails. If the previous step left
 * T.Odotus set, the press only clears that wait. Otherwise the code switches on T.Tila, calls
 * Nopat() and then reads T.Noppakoodi, T.val1, T.val2, T.sin or T.pun, marks the matching cells of
 * the on-screen tables, passes the numbers to a result object from Yleisfunktiot and turns its
 * outcome into the next phase, the next puck carrier, statistics and commentary. Many branches end
 * by setting T.Odotus and the button text to "OK", so an extra press passes through the wait
 * branch before the next roll. Every path then checks positions again, calls Tallenna(), and in
 * one pause mode triggers the next press at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Web;

namespace Peli
{
    public partial class Peli : Form
    {
        /// <summary>
        /// Single entry point for one button press. Three top-level branches exclude each other: a
        /// failed lineup check, a pending wait, or the real state step. Only the last one rolls
        /// dice and changes T.Tila. No branch returns early, so every press reaches the position
        /// check, the save and the pause handling at the end of the method. A new early exit inside
        /// the switch would skip those calls unless it repeats them.
        /// </summary>
        private void Eteneminen()
        {
            // T.SaaEdeta and T.Valitusteksti are read right after these two calls, so both calls
            // must come before the test. The same position check runs again at the end of the
            // method, after the step has changed the state.
            KetjuNappiVarit();
            PaikkojenTarkistus();

            // Blocked step: no dice are rolled and T.Tila keeps its value, so the same phase is
            // tried again on the next press once the lineup has been corrected.
            if (!T.SaaEdeta)
            {
                Yleisfunktiot.ValitusOK Ilmoitus = new Yleisfunktiot.ValitusOK("Tarkista pelaajat", T.Valitusteksti);
                // ShowDialog is modal, so the controls below are re-enabled only after the user
                // has closed the message box showing T.Valitusteksti.
                Ilmoitus.ShowDialog();
                if (Ilmoitus.DialogResult == DialogResult.OK)
                {

                    Ilmoitus.Dispose();
                }
                // Both line-change controls are switched off when a real step starts. In this
                // method, this branch is the only place that switches them back on, so the user
                // can correct the lineup that blocked the step.
                KetjukutsuH.Enabled = true;
                KetjukutsuV.Enabled = true;
                Kentallistenvaihto(false);     //Täytyy resetoida kentällisissä tehdyt muutokset
                Kentallistenvaihto(true);
                SaaEdetaAutomaattisesti = false;

            }
            else if (T.Odotus)
            {
                // Wait branch. A press after an "OK" prompt lands here and only calls
                // Odotustilantapahtuma after clearing the flag. No dice are rolled, and T.Tila
                // keeps the phase the previous step chose, so the following press runs that phase.
                Nappi.Text = "Heitä";  //Tehdään se tilanmuutolausekkeiden ulkopuolella, jotta OK-painallus häviäisi uuden pelaajan ryhtyessä suoritukseen
                T.Odotus = false;
                Odotustilantapahtuma();
            }
            else

            {
                // Real step. The save button and both line-change controls are disabled before the
                // phase is processed. Saving itself still happens through Tallenna() at the end of
                // the method.
                Nappi_Tallenna.Enabled = false;
                // Only the Erikoispenalty case sets this flag. The special-penalty roll runs in
                // the block after the switch, so a press in that state does all its work there.
                bool ErikoispenaArvotaan = false;
                KetjukutsuH.Enabled = false;
                KetjukutsuV.Enabled = false;
                // Each case handles one phase. A case either waits for an OK (T.Odotus true,
                // button "OK") or leaves T.Odotus false, so that the next press rolls again in the
                // new phase. The shot transitions do the latter and set the "Heitä" button texts.
                switch (T.Tila)
                {
                    // Jaahalli does no work here. The pause handling at the end of the method also
                    // refuses to simulate the next press while the game is in this phase.
                    case Yleisfunktiot.Pelintila.Jaahalli:
                        break;
                    case Yleisfunktiot.Pelintila.Loukkaantuminen:
                        // Only the first two entries of T.Noppakoodi are shown and logged here.
                        // The other rolling cases also print the third entry in parentheses.
                        Nopat();
                        Pikkuteksti.Text = T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString();
                        LisaaTeksti(Environment.NewLine + "Nopat " + T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString());
                        // Iarvot is the sum of I() over the skaters on ice of the team without the
                        // puck. A three-skater unit counts only its center, a four-skater unit
                        // only its two wings, and a five-skater unit all three forwards. The sixth
                        // skater counts only while its flag is on, and both defensemen are added
                        // in every case.
                        int Iarvot = 0;
                        // With the home team holding the puck, the sum is read from the visitors'
                        // …V slots. The else branch mirrors this with the home slots, PlkmH and
                        // KuudesH.
                        if (T.KieJouKoti) //Kotijoukkueen loukkantuminen
                        {
                            if (T.PlkmV != 3) //3 forva
                            {
                                // Example: T.PlkmV 4 passes this test and adds LWV and RWV, then
                                // fails the next test, so CV is not counted. T.PlkmV 3 skips the
                                // wings and counts only CV.
                                Iarvot = Iarvot + T.LWV.I() + T.RWV.I();
                            }
                            if (T.PlkmV != 4) //4 forva
                            {
                                Iarvot = Iarvot + T.CV.I();
                            }
                            if(T.KuudesV)
                            {
                                Iarvot = Iarvot + T.SixthV.I();
                            }
                            Iarvot = Iarvot + T.LDV.I() + T.RDV.I();
                        }
                        else
                        {
                            if (T.PlkmH != 3) //3 forva
                            {
                                Iarvot = Iarvot + T.LWH.I() + T.RWH.I();
                            }
                            if (T.PlkmH != 4) //4 forva
                            {
                                Iarvot = Iarvot + T.CH.I();
                            }
                            if (T.KuudesH)
                            {
                                Iarvot = Iarvot + T.SixthH.I();
                            }
                            Iarvot = Iarvot + T.LDH.I() + T.RDH.I();
                        }
                        Yleisfunktiot.Loukkaantumistarkistus Tarkistus = new Yleisfunktiot.Loukkaantumistarkistus(T.sin, T.val1 + T.val2, Iarvot);

                        // Header highlight. The upper table has 4-character columns that start at
                        // a sum of 2, so the column offset is (sum − 2) × 4. For val1 + val2 = 9
                        // the 3-character selection starts at 28.
                        Injurytaulukko_yla.Select(((T.val1 + T.val2) - 2) * 4, 3);
                        Injurytaulukko_yla.SelectionBackColor = System.Drawing.Color.Red;
                        Injurytaulukko_yla.SelectionFont = new System.Drawing.Font("Courier New", 8, FontStyle.Bold);
                        Injurytaulukko_yla.Visible = true;

                        if (Iarvot > 5) //Yleisfunktioiden luokassa kynnykseksi asetettu 6, mutta jos I-indeksi on yli 5 (esim. jos tabella on restriktoitu) oikean rivin korostus pitää erikseen huolehtia
                        {
                            // The clamp only affects the row highlight below. Tarkistus was
                            // already built with the full sum, so the injury result itself is
                            // unchanged.
                            Iarvot = 5;
                        }
                        Injurytaulukko.Select((Iarvot * 43) + ((T.val1 + T.val2) - 2) * 4, 3);
                        Injurytaulukko.SelectionBackColor = System.Drawing.Color.Red;
                        Injurytaulukko.SelectionFont = new System.Drawing.Font("Courier New", 8, FontStyle.Bold);
                        Injurytaulukko.Visible = true;


                        // Muutos is the suffix for the injury-list entry. Joukkue is the short
                        // name of the team holding the puck, whose carrier T.Kiekollinen is the
                        // player being checked.
                        string Muutos = "";
                        string Joukkue = "";

                        if (T.KieJouKoti)
                        {
                            Joukkue = T.KotiJoukkue.Lyhytnimi;
                        }
                        else
                        {
                            Joukkue = T.VierasJoukkue.Lyhytnimi;
                        }
                        // Tulos() is called again for each comparison in this chain. Three results
                        // lower the carrier's INJ by 1, 2 or 3 and log the new total. Erä and Peli
                        // set the carrier's injury type and T.PitaaPompauttaa instead. Any other
                        // result adds no entry to T.Tilasto.Loukkaantuneet; only the Tarkistus
                        // text below is logged.
                        if (Tarkistus.Tulos() == Yleisfunktiot.Loukkaantumistulos.PeliJaErä)
                        {
                            // Example: INJ 4 becomes 3 with this result, and the list entry ends
                            // with " -1 (yht. 3)".
                            T.Kiekollinen.Tilasto.INJ = T.Kiekollinen.Tilasto.INJ - 1;
                            Muutos = " -1 (yht. " + T.Kiekollinen.Tilasto.INJ.ToString() + ")";
                            // Each injury entry in this method, including the goalie injuries in
                            // the goalie roll, carries the time from Aika(T.Kokonaisruudut + 1,
                            // false), the team short name and the player's Name().
                            T.Tilasto.Loukkaantuneet.Add(new Yleisfunktiot.Aika(T.Kokonaisruudut + 1, false).Teksti() + " " + Joukkue + " " + T.Kiekollinen.Name() + " " + Muutos);

                        }
                        else if (Tarkistus.Tulos() == Yleisfunktiot.Loukkaantumistulos.YlinErä)
                        {
                            T.Kiekollinen.Tilasto.INJ = T.Kiekollinen.Tilasto.INJ - 2;
                            // INJ is lowered by 2 and the entry shows the new total in the same
                            // format. Example: INJ 4 becomes 2 and the entry ends with " -2 (yht.
                            // 2)".
                            Muutos = " -2 (yht. " + T.Kiekollinen.Tilasto.INJ.ToString() + ")";
                            T.Tilasto.Loukkaantuneet.Add(new Yleisfunktiot.Aika(T.Kokonaisruudut + 1, false).Teksti() + " " + Joukkue + " " + T.Kiekollinen.Name() + " " + Muutos);

                        }
                        else if (Tarkistus.Tulos() == Yleisfunktiot.Loukkaantumistulos.Toipuu)
                        {
                            T.Kiekollinen.Tilasto.INJ = T.Kiekollinen.Tilasto.INJ - 3;
                            Muutos = " -3 (yht. " + T.Kiekollinen.Tilasto.INJ.ToString() + ")";
                            T.Tilasto.Loukkaantuneet.Add(new Yleisfunktiot.Aika(T.Kokonaisruudut + 1, false).Teksti() + " " + Joukkue + " " + T.Kiekollinen.Name() + " " + Muutos);

                        }
                        else if (Tarkistus.Tulos() == Yleisfunktiot.Loukkaantumistulos.Erä)
                        {
                            // Erä and Peli leave INJ untouched. They mark the carrier's
                            // Loukkaantumistyyppi, which the itsellieKiekkoJatkaa branch below
                            // tests against Ei, and set T.PitaaPompauttaa.
                            T.Kiekollinen.Tilasto.Loukkaantumistyyppi = Yleisfunktiot.Loukkaantunut.Erä;
                            T.PitaaPompauttaa = true;
                            Muutos = " Erä";
                            T.Tilasto.Loukkaantuneet.Add(new Yleisfunktiot.Aika(T.Kokonaisruudut + 1, false).Teksti() + " " + Joukkue + " " + T.Kiekollinen.Name() + " " + Muutos);

                        }
                        else if (Tarkistus.Tulos() == Yleisfunktiot.Loukkaantumistulos.Peli)
                        {
                            T.Kiekollinen.Tilasto.Loukkaantumistyyppi = Yleisfunktiot.Loukkaantunut.Peli;
                            T.PitaaPompauttaa = true;
                            Muutos = " Peli";
                            T.Tilasto.Loukkaantuneet.Add(new Yleisfunktiot.Aika(T.Kokonaisruudut + 1, false).Teksti() + " " + Joukkue + " " + T.Kiekollinen.Name() + " " + Muutos);

                        }
                        // The result text goes into the commentary and Selostusloppuun runs before
                        // the follow-up branches add their own lines about the faceoff or the
                        // continuing carrier.
                        LisaaTeksti(Environment.NewLine + Tarkistus.Teksti() + Environment.NewLine);
                        Selostusloppuun();
                        // T.LoukkaantumisTila was set by the step that asked for the check. The
                        // Siivous outcome of the advance sets Aloitus, its KiekkoMenettely outcome
                        // sets muutJatkaa, and its YsovaaraTeoria outcome sets
                        // itsellieKiekkoJatkaa. A value with no case here leaves T.Tila at
                        // Loukkaantuminen, so the next press repeats the check.
                        switch (T.LoukkaantumisTila)
                        {
                            case Yleisfunktiot.LoukkaantumisTarkistusTila.Aloitus:
                                // Aloitus: the faceoff is set up in the end of the team that held
                                // the puck. KorvaaKiekollinen runs before Ruutuvahennys here,
                                // while the muutJatkaa branch calls them in the opposite order.
                                KorvaaKiekollinen();
                                Ruutuvahennys();
                                TilaOnAloitus();
                                // Within this case, KiekollisenSaaVaihtaa is true only on the
                                // paths that end in a faceoff. The paths where a player keeps or
                                // receives the puck set it false.
                                T.KiekollisenSaaVaihtaa = true;
                                if (T.KieJouKoti)
                                {
                                    // OffZoneV is paired with the home-end message and OffZoneH
                                    // with the visitors' end. The other flag is cleared, so
                                    // exactly one zone flag is set for the next faceoff.
                                    T.OffZoneV = true;
                                    T.OffZoneH = false;
                                    LisaaTeksti("Aloitus kotijoukkueen päästä" + Environment.NewLine);
                                }
                                else
                                {
                                    T.OffZoneH = true;
                                    T.OffZoneV = false;
                                    LisaaTeksti("Aloitus vierasjoukkueen päästä" + Environment.NewLine);
                                }
                                T.Odotus = true;
                                Nappi.Text = "OK";
                                // KetjujenVaihtoTarkistus is the last call of each follow-up
                                // branch, after the new carrier and phase are settled.
                                KetjujenVaihtoTarkistus();
                                break;
                            // muutJatkaa: possession goes to the other team after the check.
                            // Ruutuvahennys and KorvaaKiekollinen run first, then the team flag is
                            // flipped.
                            case Yleisfunktiot.LoukkaantumisTarkistusTila.muutJatkaa:
                                Ruutuvahennys();
                                KorvaaKiekollinen();
                                T.KieJouKoti = !T.KieJouKoti;
                                T.KiekollisenSaaVaihtaa = false;
                                // KieJouKoti was flipped just above, so the stored
                                // T.Loukkaantumistarkistuspaikka is looked up on the team that now
                                // holds the puck.
                                PelaajanVaihto(T.Loukkaantumistarkistuspaikka, T.KieJouKoti);
                                T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                                // Without a bench change, the new carrier simply continues and his
                                // name is logged. With BenchTuleeNyt set, both zone flags are
                                // cleared and TilaOnAloitus is called after T.Tila was set to
                                // Eteneminen.
                                if (!T.BenchTuleeNyt)
                                {
                                    LisaaTeksti(T.Kiekollinen.LastName + " jatkaa" + Environment.NewLine);
                                }
                                else
                                {
                                    T.OffZoneV = false;
                                    T.OffZoneH = false;
                                    TilaOnAloitus();
                                }
                                // Both paths of muutJatkaa wait for an OK before the next roll.
                                T.Odotus = true;
                                Nappi.Text = "OK";
                                KetjujenVaihtoTarkistus();
                                break;
                            // itsellieKiekkoJatkaa: the checked player belongs to the team that
                            // keeps the puck. The test below separates a carrier who stayed
                            // healthy (type Ei) from one who got an Erä or Peli injury.
                            case Yleisfunktiot.LoukkaantumisTarkistusTila.itsellieKiekkoJatkaa:
                                if (T.Kiekollinen.Tilasto.Loukkaantumistyyppi == Yleisfunktiot.Loukkaantunut.Ei)
                                {
                                    T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                                    Ruutuvahennys();
                                    KorvaaKiekollinen();
                                    T.KiekollisenSaaVaihtaa = false;
                                    // The team flag is not flipped here. After KorvaaKiekollinen,
                                    // the player at the same T.KiekollisenPaikka of the same team
                                    // is selected again.
                                    PelaajanVaihto(T.KiekollisenPaikka, T.KieJouKoti);

                                    if (!T.BenchTuleeNyt)
                                    {
                                        LisaaTeksti(T.Kiekollinen.LastName + " jatkaa" + Environment.NewLine);
                                        // T.Odotus false, together with the "Heitä" text set
                                        // below, means the next press rolls the next advance at
                                        // once instead of passing through the wait branch.
                                        T.Odotus = false;
                                    }
                                    else
                                    {
                                        T.OffZoneV = false;
                                        T.OffZoneH = false;
                                        TilaOnAloitus();
                                        // With a bench change, the step waits for an OK, the same
                                        // as the faceoff paths.
                                        T.Odotus = true;
                                    }
                                    Nappi.Text = "Heitä";  //Tehdään se tilanmuutolausekkeiden ulkopuolella
                                    KetjujenVaihtoTarkistus();
                                }
                                else //Pelaaja lähtee ulos kuten aina, mutta tomaatin keskeltä syntyy vapaa kiekko ja pitää varmistaa, että loukkaantunut on S1 vierasjoukkueessa (ei siis tehdä suoranaisesti Aloituksia, mutta funktioiden kannalta se on yhtä helppoa)
                                {
                                    // Injured carrier: PelaajanVaihto is not called. Both zone
                                    // flags are cleared, the carrier may be replaced, and the
                                    // faceoff setup is used for the loose puck.
                                    T.KiekollisenSaaVaihtaa = true;
                                    LisaaTeksti("Aloitus keskialueelta" + Environment.NewLine);
                                    T.OffZoneH = false;
                                    T.OffZoneV = false;
                                    T.Odotus = true;
                                    Nappi.Text = "OK";
                                    Ruutuvahennys();
                                    TilaOnAloitus();
                                    KetjujenVaihtoTarkistus();
                                }
                                break;

                        }
                        // Runs after every follow-up branch, so a power-play pass count never
                        // carries over past an injury check.
                        T.YVsyotto = 0;
                        break;
                    // Faceoff. Variennollaus clears the earlier highlights before the roll. The
                    // four flags below summarise the AA() and A() markers of each team's skaters
                    // on ice and are passed to the faceoff result.
                    case Yleisfunktiot.Pelintila.Aloitus:
                        Variennollaus();
                        Nopat();
                        // The third entry of T.Noppakoodi is shown in parentheses but not logged.
                        // The log line gets only the first two.
                        Pikkuteksti.Text = T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString() + "(" + T.Noppakoodi[2].ToString() + ")";
                        LisaaTeksti(Environment.NewLine + T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString());
                        // An AA flag is set when any skater on ice has AA() == 1. The matching A
                        // flag is set when any skater has AA() == 1 or A() == 1. So a true AA flag
                        // always comes with a true A flag.
                        bool KotiAA = false;
                        bool VierasAA = false;
                        bool KotiA = false;
                        bool VierasA = false;
                        // Same skater-count rule as in the sums elsewhere: the center is read
                        // unless the unit has 4 skaters, and the wings unless it has 3.
                        if (T.PlkmH != 4)
                        {
                            if (T.CH.AA() == 1)
                            {
                                KotiAA = true;
                                KotiA = true;
                            }
                            else if (T.CH.A() == 1)
                            {
                                KotiA = true;
                            }
                        }
                        if (T.PlkmH != 3)
                        {
                            if (T.LWH.AA() == 1)
                            {
                                KotiAA = true;
                                KotiA = true;
                            }
                            else if (T.LWH.A() == 1)
                            {
                                KotiA = true;
                            }
                            if (T.RWH.AA() == 1)
                            {
                                KotiAA = true;
                                KotiA = true;
                            }
                            else if (T.RWH.A() == 1)
                            {
                                KotiA = true;
                            }
                        }
                        // The sixth skater's markers count only while KuudesH is on.
                        if (T.KuudesH == true)
                        {
                            if (T.SixthH.AA() == 1)
                            {
                                KotiAA = true;
                                KotiA = true;
                            }
                            else if (T.SixthH.A() == 1)
                            {
                                KotiA = true;
                            }
                        }
                        // Both defensemen are checked whatever the skater count.
                        if (T.LDH.AA() == 1)
                        {
                            KotiAA = true;
                            KotiA = true;
                        }
                        else if (T.LDH.A() == 1)
                        {
                            KotiA = true;
                        }
                        if (T.RDH.AA() == 1)
                        {
                            KotiAA = true;
                            KotiA = true;
                        }
                        else if (T.RDH.A() == 1)
                        {
                            KotiA = true;
                        }
                        // Visitors: the same scan over the …V slots, using T.PlkmV and T.KuudesV.
                        if (T.PlkmV != 4)
                        {
                            if (T.CV.AA() == 1)
                            {
                                VierasAA = true;
                                VierasA = true;
                            }
                            else if (T.CV.A() == 1)
                            {
                                VierasA = true;
                            }
                        }
                        if (T.PlkmV != 3)
                        {
                            if (T.LWV.AA() == 1)
                            {
                                VierasAA = true;
                                VierasA = true;
                            }
                            else if (T.LWV.A() == 1)
                            {
                                VierasA = true;
                            }
                            if (T.RWV.AA() == 1)
                            {
                                VierasAA = true;
                                VierasA = true;
                            }
                            else if (T.RWV.A() == 1)
                            {
                                VierasA = true;
                            }
                        }
                        if (T.KuudesV == true)
                        {
                            if (T.SixthV.AA() == 1)
                            {
                                VierasAA = true;
                                VierasA = true;
                            }
                            else if (T.SixthV.A() == 1)
                            {
                                VierasA = true;
                            }
                        }
                        if (T.LDV.AA() == 1)
                        {
                            VierasAA = true;
                            VierasA = true;
                        }
                        else if (T.LDV.A() == 1)
                        {
                            VierasA = true;
                        }
                        if (T.RDV.AA() == 1)
                        {
                            VierasAA = true;
                            VierasA = true;
                        }
                        else if (T.RDV.A() == 1)
                        {
                            VierasA = true;
                        }

                        // The faceoff result gets the whole T.Noppakoodi array, the four flags and
                        // both skater counts. Uusiksi(), Koti(), Pelipaikka() and Teksti() are
                        // read from it below.
                        Yleisfunktiot.Aloitus AloitusTulos = new Yleisfunktiot.Aloitus(T.Noppakoodi, KotiAA, VierasAA, KotiA, VierasA, T.PlkmH, T.PlkmV);
                        // Upper header: columns are 9 characters wide and indexed by the blue die.
                        // For T.sin 4, the 7-character selection starts at (4 − 1) × 9 = 27.
                        Aloitus_yla.Select((T.sin - 1) * 9, 7);
                        Aloitus_yla.SelectionBackColor = System.Drawing.Color.Red;
                        Aloitus_yla.SelectionFont = new System.Drawing.Font("Courier New", 8, FontStyle.Bold);

                        // Table cell: the same column plus 53 characters for each step of (val1 +
                        // val2 − 2). Example: T.sin 4 and a sum of 7 start at 27 + 53 × 5 = 292.
                        Aloitustaulukko.Select((T.sin - 1) * 9 + (53 * ((T.val1 + T.val2) - 2)), 7);
                        Aloitustaulukko.SelectionBackColor = System.Drawing.Color.Red;
                        Aloitustaulukko.SelectionFont = new System.Drawing.Font("Courier New", 8, FontStyle.Bold);
                        // Left column: 3 characters per row, so a sum of 7 starts the 3-character
                        // selection at 15.
                        Aloitus_vasen.Select((((T.val1 + T.val2) - 2)) * 3, 3);
                        Aloitus_vasen.SelectionBackColor = System.Drawing.Color.Red;

                        LisaaTeksti(", " + AloitusTulos.Teksti() + Environment.NewLine + Environment.NewLine);

                        // The same three selections and colours are applied again after the result
                        // line is written. The offsets are identical to those above.
                        Aloitus_yla.Select((T.sin - 1) * 9, 7);
                        Aloitus_yla.SelectionBackColor = System.Drawing.Color.Red;
                        Aloitus_yla.SelectionFont = new System.Drawing.Font("Courier New", 8, FontStyle.Bold);

                        Aloitustaulukko.Select((T.sin - 1) * 9 + (53 * ((T.val1 + T.val2) - 2)), 7);
                        Aloitustaulukko.SelectionBackColor = System.Drawing.Color.Red;
                        Aloitustaulukko.SelectionFont = new System.Drawing.Font("Courier New", 8, FontStyle.Bold);
                        Aloitus_vasen.Select((((T.val1 + T.val2) - 2)) * 3, 3);
                        Aloitus_vasen.SelectionBackColor = System.Drawing.Color.Red;

                        // If Uusiksi() is true, T.Tila stays at Aloitus and T.AloitusUusiksi is
                        // set. The button text and T.Odotus are not touched, so the next press
                        // rolls the faceoff again.
                        if (!AloitusTulos.Uusiksi())
                        {
                            // Koti() chooses the team that gets the puck. PelaajanVaihto then
                            // selects the player at Pelipaikka() on that team, and the full name
                            // of the resulting T.Kiekollinen is logged.
                            if (AloitusTulos.Koti())
                            {
                                T.KieJouKoti = true;
                            }
                            else
                            {
                                T.KieJouKoti = false;
                            }
                            T.KiekollisenSaaVaihtaa = false;
                            // KiekollisenSaaVaihtaa is set false before the player change, as in
                            // the other branches where a specific player receives the puck.
                            PelaajanVaihto(AloitusTulos.Pelipaikka(), T.KieJouKoti);
                            T.Odotus = true;
                            Nappi.Text = "OK";
                            LisaaTeksti(T.Kiekollinen.FirstName + " " + T.Kiekollinen.LastName + Environment.NewLine + Environment.NewLine);
                            // The faceoff winner waits for an OK. After that, the advance roll
                            // runs in Eteneminen, and T.AloitusUusiksi is cleared.
                            T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                            T.AloitusUusiksi = false;
                        }
                        else
                        {
                            T.AloitusUusiksi = true;
                        }

                        // Moves the caret to the end of the commentary and scrolls there. The
                        // button then gets the focus, so keyboard input goes to it for the next
                        // press.
                        Selostus.Select(Selostus.TextLength, 0);
                        Selostus.ScrollToCaret();
                        Nappi.Focus();
                        break;
                    // Advance with the puck. At 5-on-5 a one-number pre-roll can replace the
                    // normal roll with a breakaway or a shot. Otherwise a KiekkoPelaajalla is
                    // built from the dice and rating sums, and its Lopputulos() decides the next
                    // phase.
                    case Yleisfunktiot.Pelintila.Eteneminen:
                        bool Lapiajo = false;
                        bool VetoArvottu = false;
                        // The pre-roll happens only when both teams have five skaters. At any
                        // other count, Lapiajo and VetoArvottu stay false and the normal roll
                        // follows.
                        if (T.PlkmH == 5 && T.PlkmV == 5)
                        {
                            // Breakaway check when the team without the puck plays Normaali
                            // tactics. If it does not, the next test gives a shot check when the
                            // carrier's own team plays Normaali. When neither team does, no
                            // pre-roll is made.
                            if ((T.KieJouKoti && T.TaktiikkaV == Yleisfunktiot.Taktiikka.Normaali) || (!T.KieJouKoti && T.TaktiikkaH == Yleisfunktiot.Taktiikka.Normaali))
                            {
                                // Each pre-roll takes one number from T.Luku.Next(1, 100), logs it
                                // with the rule that applies, and then compares it.
                                int Arpa = T.Luku.Next(1, 100);
                                // Defensemen (Dhyokkaa, Dvasema) break away when Arpa < 3, that is
                                // on 1 or 2. Every other position uses Arpa < 4, that is 1 to 3,
                                // as the logged texts state.
                                if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.Dhyokkaa || T.KiekollisenPaikka == Yleisfunktiot.Paikka.Dvasema)
                                {
                                    LisaaTeksti(Environment.NewLine + "Läpiajo jos tulos 1 tai 2, tulos " + Arpa.ToString());
                                    if (Arpa < 3)
                                    {
                                        LisaaTeksti(" -> LÄPI, maali jos 3-3 tai alle!");
                                        // Lapiajo skips the normal roll and sends the step
                                        // straight to Maalivahtihyokkays, where a single roll
                                        // decides the goal.
                                        Lapiajo = true;
                                    }
                                    else
                                    {
                                        LisaaTeksti(" -> Ei läpi");
                                    }
                                }
                                else
                                {
                                    LisaaTeksti(Environment.NewLine + "Läpiajo jos tulos 1, 2 tai 3, tulos " + Arpa.ToString());
                                    if (Arpa < 4)
                                    {
                                        LisaaTeksti(" -> LÄPI, maali jos 3-3 tai alle!");
                                        Lapiajo = true;
                                    }
                                    else
                                    {
                                        LisaaTeksti(" -> Ei läpi");
                                    }
                                }
                            }
                            else if ((T.KieJouKoti && T.TaktiikkaH == Yleisfunktiot.Taktiikka.Normaali) || (!T.KieJouKoti && T.TaktiikkaV == Yleisfunktiot.Taktiikka.Normaali))
                            {
                                // Shot check: defensemen shoot when Arpa < 7 (1 to 6) and other
                                // positions when Arpa < 8 (1 to 7), matching the logged texts.
                                int Arpa = T.Luku.Next(1, 100);
                                if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.Dhyokkaa || T.KiekollisenPaikka == Yleisfunktiot.Paikka.Dvasema)
                                {
                                    LisaaTeksti(Environment.NewLine + "Veto jos tulos 1...6, tulos " + Arpa.ToString());
                                    if (Arpa < 7)
                                    {
                                        LisaaTeksti(" -> Veto");
                                        // VetoArvottu skips the normal roll and sets up a shot
                                        // roll in Nvaara, without rating sums or result object.
                                        VetoArvottu = true;
                                    }
                                    else
                                    {
                                        LisaaTeksti(" -> Ei vedä");
                                    }
                                }
                                else
                                {
                                    LisaaTeksti(Environment.NewLine + "Veto jos tulos 1...7, tulos " + Arpa.ToString());
                                    if (Arpa < 8)
                                    {
                                        LisaaTeksti(" -> Veto");
                                        VetoArvottu = true;
                                    }
                                    else
                                    {
                                        LisaaTeksti(" -> Ei vedä");
                                    }
                                }
                            }
                        }
                        // Normal advance roll, made when neither pre-roll succeeded or none was
                        // made.
                        if (!Lapiajo && !VetoArvottu)
                        {
                            Nopat();
                            // The third dice entry is shown in parentheses in the small label. The
                            // log line below again gets only the first two.
                            Pikkuteksti.Text = T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString() + "(" + T.Noppakoodi[2].ToString() + ")";

                            // Each card table is first reset to regular text on the window
                            // colours. Then only the cell for this roll is marked red and bold, so
                            // no mark from an earlier roll remains.
                            Kortti_Ruudukko_vasen.Select(0, Kortti_Ruudukko_vasen.TextLength);
                            Kortti_Ruudukko_vasen.SelectionColor = SystemColors.WindowText;
                            Kortti_Ruudukko_vasen.SelectionBackColor = SystemColors.Window;
                            Kortti_Ruudukko_vasen.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Regular);
                            // Left column: 3 characters per row and 2 selected. val1 + val2 = 7
                            // starts at 15.
                            Kortti_Ruudukko_vasen.Select(((T.val1 + T.val2) - 2) * 3, 2);
                            Kortti_Ruudukko_vasen.SelectionBackColor = System.Drawing.Color.Red;
                            Kortti_Ruudukko_vasen.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);

                            Kortti_Ruudukko_yla.Select(0, Kortti_Ruudukko_yla.TextLength);
                            Kortti_Ruudukko_yla.SelectionColor = SystemColors.WindowText;
                            Kortti_Ruudukko_yla.SelectionBackColor = SystemColors.Window;
                            Kortti_Ruudukko_yla.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Regular);
                            // Header: 4 characters per blue-die column, 3 selected. T.sin 2 starts
                            // at 4.
                            Kortti_Ruudukko_yla.Select(T.sin * 4 - 4, 3);
                            Kortti_Ruudukko_yla.SelectionBackColor = System.Drawing.Color.Red;
                            Kortti_Ruudukko_yla.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);

                            Kortti_Ruudukko.Select(0, Kortti_Ruudukko.TextLength);
                            Kortti_Ruudukko.SelectionColor = SystemColors.WindowText;
                            Kortti_Ruudukko.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Regular);
                            Kortti_Ruudukko.SelectionBackColor = SystemColors.Window;
                            // Card cell: rows are 25 characters long. T.sin 2 and a sum of 7 start
                            // at 4 + 25 × 5 = 129.
                            Kortti_Ruudukko.Select(T.sin * 4 - 4 + (25 * ((T.val1 + T.val2) - 2)), 3);
                            Kortti_Ruudukko.SelectionBackColor = System.Drawing.Color.Red;
                            Kortti_Ruudukko.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);


                            PelaajanVaihto(T.KiekollisenPaikka, T.KieJouKoti); //Vaihto pitää suorittaa, jotta valkoisen tietojen korostukset kentällisen pelaaja kohdalla saadaan väriin.
                            // The carrier's last name is logged before the dice, because
                            // PelaajanVaihto just above has re-selected him.
                            LisaaTeksti(Environment.NewLine + T.Kiekollinen.LastName + Environment.NewLine + T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString());
                            // A rebound marker left by an earlier shot or save is cleared before
                            // the new advance.
                            T.Reboundindex = Yleisfunktiot.Rebound.ei;
                            // Placeholder. Both branches below replace it with the full
                            // constructor before it is read.
                            Yleisfunktiot.KiekkoPelaajalla Kiekko = new Yleisfunktiot.KiekkoPelaajalla();
                            // Syottosumma adds Pass() of the carrier's teammates on ice. Isumma,
                            // FCsumma, Tahdet and Darvot come from the team without the puck.
                            // ShaArvo comes from the defender who faces the carrier's position.
                            int Isumma = 0;
                            int FCsumma = 0;
                            int Syottosumma = 0;
                            int Tahdet = 0;
                            bool ShaArvo = false;
                            if (T.KieJouKoti == true)
                            {
                                // The carrier's own slot is left out by comparing
                                // T.KiekollisenPaikka with that slot. Example: carrier at Dvasema,
                                // five skaters, no sixth: LWH, CH, RWH and RDH are summed but LDH
                                // is not.
                                if (T.PlkmH != 3 && T.KiekollisenPaikka != Yleisfunktiot.Paikka.lwh)
                                {
                                    Syottosumma = Syottosumma + T.LWH.Pass();
                                }
                                if (T.PlkmH != 4 && T.KiekollisenPaikka != Yleisfunktiot.Paikka.lh)
                                {
                                    Syottosumma = Syottosumma + T.CH.Pass();
                                }
                                if (T.PlkmH != 3 && T.KiekollisenPaikka != Yleisfunktiot.Paikka.rh)
                                {
                                    Syottosumma = Syottosumma + T.RWH.Pass();
                                }
                                if (T.KuudesH == true && T.KiekollisenPaikka != Yleisfunktiot.Paikka.Mokke)
                                {
                                    Syottosumma = Syottosumma + T.SixthH.Pass();
                                }
                                if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Dvasema)
                                {
                                    Syottosumma = Syottosumma + T.LDH.Pass();
                                }
                                if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Dhyokkaa)
                                {
                                    Syottosumma = Syottosumma + T.RDH.Pass();
                                }

                                // Mirror pairing: lwh faces the opposing RW, rh the opposing LW,
                                // lh the C, Dvasema the RD, Dhyokkaa the LD and Mokke the sixth
                                // skater. A carrier position with no case here, such as Stakki,
                                // leaves ShaArvo false.
                                switch (T.KiekollisenPaikka)
                                {
                                    case Yleisfunktiot.Paikka.lwh: ShaArvo = T.RWV.Sha();
                                        break;
                                    case Yleisfunktiot.Paikka.lh: ShaArvo = T.CV.Sha();
                                        break;
                                    case Yleisfunktiot.Paikka.rh: ShaArvo = T.LWV.Sha();
                                        break;
                                    case Yleisfunktiot.Paikka.Dvasema: ShaArvo = T.RDV.Sha();
                                        break;
                                    case Yleisfunktiot.Paikka.Dhyokkaa: ShaArvo = T.LDV.Sha();
                                        break;
                                    case Yleisfunktiot.Paikka.Mokke: ShaArvo = T.SixthV.Sha();
                                        break;


                                }
                                if (T.PlkmV != 3)
                                {
                                    Isumma = Isumma + T.LWV.I();
                                    Isumma = Isumma + T.RWV.I();
                                    FCsumma = FCsumma + T.LWV.FC();
                                    FCsumma = FCsumma + T.RWV.FC();
                                    Tahdet = Tahdet + T.LWV.Tahti();
                                    Tahdet = Tahdet + T.RWV.Tahti();

                                }
                                if (T.PlkmV != 4)
                                {
                                    Isumma = Isumma + T.CV.I();
                                    FCsumma = FCsumma + T.CV.FC();
                                    Tahdet = Tahdet + T.CV.Tahti();
                                }
                                if (T.KuudesV == true)
                                {
                                    Isumma = Isumma + T.SixthV.I();
                                    Tahdet = Tahdet + T.SixthV.Tahti();
                                }
                                Isumma = Isumma + T.LDV.I();
                                Isumma = Isumma + T.RDV.I();
                                // Darvot slots: 0 to 2 hold D() of LW, C and RW, read whatever the
                                // skater count; 3 and 4 hold the defensemen. Slot 5 is not
                                // assigned here and keeps the default 0.
                                int[] Darvot = new int[6];
                                Darvot[0] = T.LWV.D();
                                Darvot[1] = T.CV.D();

                                Darvot[2] = T.RWV.D();
                                Tahdet = Tahdet + T.LDV.Tahti();
                                Tahdet = Tahdet + T.RDV.Tahti();
                                // When the carrier's team has fewer skaters, the defending
                                // defensemen use DDefPP() instead of DDef(). The visitors' branch
                                // uses the mirrored comparison, so in both branches the switch
                                // applies when the defending team has more skaters.
                                if (T.PlkmH < T.PlkmV)
                                {
                                    Darvot[3] = T.LDV.DDefPP();
                                    Darvot[4] = T.RDV.DDefPP();
                                }
                                else
                                {
                                    Darvot[3] = T.LDV.DDef();
                                    Darvot[4] = T.RDV.DDef();
                                }

                                // Normaalipeli becomes false for the AllStar and MM game types and
                                // stays true for any other.
                                bool Normaalipeli = true;
                                if (T.Pelintyyppi == Yleisfunktiot.Pelityyppi.AllStar || T.Pelintyyppi == Yleisfunktiot.Pelityyppi.MM)
                                {
                                    Normaalipeli = false;
                                }
                                // Arguments are ordered from the carrier's side: own tactic, then
                                // the opponent's; own zone flag; own skater count and sixth flag
                                // before the opponent's. The visitors' call below swaps every H/V
                                // pair in the same way.
                                Kiekko = new Yleisfunktiot.KiekkoPelaajalla(T.KiekollisenPaikka, T.Noppakoodi, T.Kiekollinen, T.TaktiikkaH, T.TaktiikkaV, FCsumma, Darvot, Isumma, Normaalipeli, T.OffZoneH, ShaArvo, Syottosumma, T.PlkmH, T.PlkmV, T.KuudesH, T.KuudesV, Tahdet);

                            }
                            else
                            {


                                // Visitors hold the puck: the same sums with the roles of the …H
                                // and …V slots exchanged.
                                if (T.PlkmV != 3 && T.KiekollisenPaikka != Yleisfunktiot.Paikka.lwh)
                                {
                                    Syottosumma = Syottosumma + T.LWV.Pass();
                                }
                                if (T.PlkmV != 4 && T.KiekollisenPaikka != Yleisfunktiot.Paikka.lh)
                                {
                                    Syottosumma = Syottosumma + T.CV.Pass();
                                }
                                if (T.PlkmV != 3 && T.KiekollisenPaikka != Yleisfunktiot.Paikka.rh)
                                {
                                    Syottosumma = Syottosumma + T.RWV.Pass();
                                }
                                if (T.KuudesV == true && T.KiekollisenPaikka != Yleisfunktiot.Paikka.Mokke)
                                {
                                    Syottosumma = Syottosumma + T.SixthV.Pass();
                                }
                                if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Dvasema)
                                {
                                    Syottosumma = Syottosumma + T.LDV.Pass();
                                }
                                if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Dhyokkaa)
                                {
                                    Syottosumma = Syottosumma + T.RDV.Pass();
                                }

                                // Same mirror pairing as in the home branch, with the home
                                // defenders.
                                switch (T.KiekollisenPaikka)
                                {
                                    case Yleisfunktiot.Paikka.lwh: ShaArvo = T.RWH.Sha();
                                        break;
                                    case Yleisfunktiot.Paikka.lh: ShaArvo = T.CH.Sha();
                                        break;
                                    case Yleisfunktiot.Paikka.rh: ShaArvo = T.LWH.Sha();
                                        break;
                                    case Yleisfunktiot.Paikka.Dvasema: ShaArvo = T.RDH.Sha();
                                        break;
                                    case Yleisfunktiot.Paikka.Dhyokkaa: ShaArvo = T.LDH.Sha();
                                        break;
                                    case Yleisfunktiot.Paikka.Mokke: ShaArvo = T.SixthH.Sha();
                                        break;

                                }
                                if (T.PlkmH != 3)
                                {
                                    Isumma = Isumma + T.LWH.I();
                                    Isumma = Isumma + T.RWH.I();
                                    FCsumma = FCsumma + T.LWH.FC();
                                    FCsumma = FCsumma + T.RWH.FC();
                                    Tahdet = Tahdet + T.LWH.Tahti();
                                    Tahdet = Tahdet + T.RWH.Tahti();
                                }
                                if (T.PlkmH != 4)
                                {
                                    Isumma = Isumma + T.CH.I();
                                    FCsumma = FCsumma + T.CH.FC();
                                    Tahdet = Tahdet + T.CH.Tahti();
                                }
                                if (T.KuudesH == true)
                                {
                                    Isumma = Isumma + T.SixthH.I();
                                    Tahdet = Tahdet + T.SixthH.Tahti();
                                }
                                Isumma = Isumma + T.LDH.I();
                                Isumma = Isumma + T.RDH.I();

                                int[] Darvot = new int[6];
                                Darvot[0] = T.LWH.D();
                                Darvot[1] = T.CH.D();

                                Darvot[2] = T.RWH.D();
                                Tahdet = Tahdet + T.LDH.Tahti();
                                Tahdet = Tahdet + T.RDH.Tahti();
                                // Home defenders use DDefPP() when the home team has more skaters
                                // than the visiting carrier's team.
                                if (T.PlkmH > T.PlkmV)
                                {
                                    Darvot[3] = T.LDH.DDefPP();
                                    Darvot[4] = T.RDH.DDefPP();
                                }
                                else
                                {
                                    Darvot[3] = T.LDH.DDef();
                                    Darvot[4] = T.RDH.DDef();
                                }
                                // Carrier-side order again: TaktiikkaV first, OffZoneV, then PlkmV
                                // and KuudesV before the home values.
                                Kiekko = new Yleisfunktiot.KiekkoPelaajalla(T.KiekollisenPaikka, T.Noppakoodi, T.Kiekollinen, T.TaktiikkaV, T.TaktiikkaH, FCsumma, Darvot, Isumma, false, T.OffZoneV, ShaArvo, Syottosumma, T.PlkmV, T.PlkmH, T.KuudesV, T.KuudesH, Tahdet);
                            }


                            // Both zone flags are cleared right after the roll, so a zone setting
                            // from a faceoff affects a single advance. Outcomes below that end in
                            // a faceoff set one flag again.
                            LisaaTeksti(Environment.NewLine + Kiekko.Teksti() + Environment.NewLine);
                            T.OffZoneH = false;
                            T.OffZoneV = false;
                            Yleisfunktiot.Pelitapahtuma Tapahtuma = Kiekko.Lopputulos();
                            // T.NVeto is overwritten on every advance roll from the result, so a
                            // value from an earlier roll does not carry over.
                            if (Kiekko.NVeto())
                            {
                                T.NVeto = true;
                            }
                            else
                            {
                                T.NVeto = false;
                            }
                            // With no delayed penalty pending, every listed outcome is handled.
                            // With one pending, only the danger and goalie-attack outcomes keep
                            // play going, and any other outcome makes the stored penalty take
                            // effect.
                            if (!T.DelayedPenaOnTulossa)
                            {
                                switch (Tapahtuma)
                                {
                                    // Shot follows: T.Tila becomes Nvaara without a wait, so the
                                    // next press rolls the shot. The button text tells the user
                                    // that.
                                    case Yleisfunktiot.Pelitapahtuma.NormaalinVaara:
                                        T.Tila = Yleisfunktiot.Pelintila.Nvaara;
                                        T.YVsyotto = 0;
                                        Nappi.Text = "Heitä vaara";
                                        T.KiekollisenSaaVaihtaa = false;
                                        break;
                                    // Possession loss. When the result also calls for an injury
                                    // check, the check runs first and its muutJatkaa branch makes
                                    // the possession change afterwards.
                                    case Yleisfunktiot.Pelitapahtuma.KiekkoMenettely:
                                        if (Kiekko.Loukkaantuu()) //Loukkaantumisen tarkistus
                                        {
                                            // The question mark line is logged and the commentary
                                            // is moved to its end before the check state is set.
                                            LisaaTeksti(Environment.NewLine + "? -> Pitää katsoa loukkaantuuko");
                                            Selostusloppuun();
                                            T.Tila = Yleisfunktiot.Pelintila.Loukkaantuminen;
                                            T.LoukkaantumisTila = Yleisfunktiot.LoukkaantumisTarkistusTila.muutJatkaa;
                                            // Tarkennuspaikka is kept in T, so that after the
                                            // check the injury branch can select the receiving
                                            // player at that position.
                                            T.Loukkaantumistarkistuspaikka = Kiekko.Tarkennuspaikka;
                                            T.KiekollisenSaaVaihtaa = false;
                                        }
                                        else
                                        {
                                            // Possession changes hands. KieJouKoti is flipped
                                            // before the four-skater check and PelaajanVaihto, so
                                            // the player picked at Tarkennuspaikka belongs to the
                                            // team that now holds the puck.
                                            T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                                            T.KieJouKoti = !T.KieJouKoti;
                                            T.KiekollisenSaaVaihtaa = false;

                                            Ruutuvahennys();
                                            KorvaaKiekollinen();

                                            //Tarkistus tomaatin keskeltä otettavasta kiekosta, seuraavan pelaajan arvonta riittää tästä eteenpäin
                                            if (T.KieJouKoti == false && T.PlkmV == 4 && Kiekko.Tarkennuspaikka == Yleisfunktiot.Paikka.lh)
                                            {
                                                // A four-skater unit has no center in the sums
                                                // above, so a pick of lh is redirected. The player
                                                // held in CV is moved into RWV, CV gets a new empty
                                                // Player, and the target becomes rh. The menu is
                                                // rebuilt with that single player and selected.
                                                T.RWV = T.CV;
                                                T.CV = new Yleisfunktiot.Player();
                                                Kiekko.Tarkennuspaikka = Yleisfunktiot.Paikka.rh; //Ei menisi enää RW-sta päin

                                                RWVmenu.Items.Clear();
                                                RWVmenu.Items.Add(T.RWV);
                                                // The info text is D() and Cl() separated by a
                                                // slash, followed by Arvorivi from its fourth
                                                // character on. Substring(3) requires Arvorivi to be
                                                // at least 3 characters long.
                                                RWVinfo.Text = T.RWV.D().ToString() + "/" + T.RWV.Cl().ToString() + T.RWV.Arvorivi.Substring(3);
                                                // The info box is painted SystemColors.Info when
                                                // RW() is false and TaustaVari otherwise.
                                                if (T.RWV.RW() == false)
                                                {
                                                    RWVinfo.BackColor = SystemColors.Info;
                                                }
                                                else
                                                {
                                                    RWVinfo.BackColor = TaustaVari;
                                                }
                                                RWVmenu.SelectedIndex = 0;
                                            }
                                            else if (T.KieJouKoti == true && T.PlkmH == 4 && Kiekko.Tarkennuspaikka == Yleisfunktiot.Paikka.lh)
                                            {
                                                // Mirror for the home team when it takes the puck
                                                // with four skaters: CH moves into RWH and the
                                                // target becomes rh.
                                                T.RWH = T.CH;
                                                T.CH = new Yleisfunktiot.Player();
                                                Kiekko.Tarkennuspaikka = Yleisfunktiot.Paikka.rh; //Ei menisi enää RW-sta päin 
                                                RWHmenu.Items.Clear();
                                                RWHmenu.Items.Add(T.RWH);
                                                RWHinfo.Text = T.RWH.D().ToString() + "/" + T.RWH.Cl().ToString() + T.RWH.Arvorivi.Substring(3);
                                                if (T.RWH.RW() == false)
                                                {
                                                    RWHinfo.BackColor = SystemColors.Info;
                                                }
                                                else
                                                {
                                                    RWHinfo.BackColor = TaustaVari;
                                                }
                                                RWHmenu.SelectedIndex = 0;
                                            }
                                            // Called after the redirect, so when lh was picked at
                                            // four skaters the player now in the rh slot is
                                            // selected.
                                            PelaajanVaihto(Kiekko.Tarkennuspaikka, T.KieJouKoti);
                                            // With BenchTuleeNyt set, the zones are cleared and
                                            // play restarts with a faceoff instead of continuing
                                            // the advance.
                                            if (T.BenchTuleeNyt == true)
                                            {
                                                T.OffZoneV = false;
                                                T.OffZoneH = false;
                                                TilaOnAloitus();
                                            }
                                            KetjujenVaihtoTarkistus();
                                        }
                                        // Both paths of this outcome reset the power-play pass
                                        // counter and wait for an OK.
                                        T.YVsyotto = 0;
                                        T.Odotus = true;
                                        Nappi.Text = "OK";

                                        break;
                                    // Pass within the team. YVsyotto counts consecutive passes
                                    // only while the carrier's team has more skaters. The first
                                    // pass moves the puck without Ruutuvahennys, and the second
                                    // becomes a shot. At equal or fewer skaters the counter stays
                                    // 0 and the last branch makes an ordinary pass. Example: at
                                    // 5-on-4, the first such result gives 1 and the next gives 2,
                                    // a shot.
                                    case Yleisfunktiot.Pelitapahtuma.YsovaaraTeoria:

                                        if ((T.KieJouKoti && T.PlkmH > T.PlkmV))
                                        {
                                            T.YVsyotto++;
                                        }
                                        else if ((!T.KieJouKoti && T.PlkmV > T.PlkmH))
                                        {
                                            T.YVsyotto++;
                                        }

                                        if (Kiekko.Loukkaantuu()) //Loukkaantumisen tarkistus
                                        {
                                            // The injury check takes priority over the pass count.
                                            // Its itsellieKiekkoJatkaa branch lets the checked
                                            // player keep the puck if he is not injured.
                                            LisaaTeksti(Environment.NewLine + "? -> Pitää katsoa loukkaantuuko");
                                            T.Tila = Yleisfunktiot.Pelintila.Loukkaantuminen;
                                            T.LoukkaantumisTila = Yleisfunktiot.LoukkaantumisTarkistusTila.itsellieKiekkoJatkaa;
                                            T.Loukkaantumistarkistuspaikka = T.KiekollisenPaikka;
                                            T.KiekollisenSaaVaihtaa = false;
                                        }
                                        else if (T.YVsyotto == 2) //Ei nupin painamista Ysovaaratilan läpi
                                        {

                                            // Second power-play pass: the receiver at
                                            // Tarkennuspaikka shoots, and NVeto is forced on for
                                            // the shot roll.
                                            T.Tila = Yleisfunktiot.Pelintila.Nvaara;
                                            T.KiekollisenSaaVaihtaa = false;
                                            KorvaaKiekollinen();

                                            PelaajanVaihto(Kiekko.Tarkennuspaikka, T.KieJouKoti);
                                            LisaaTeksti("Toinen syöttö -> " + T.Kiekollinen.LastName + " vetää" + Environment.NewLine);
                                            T.NVeto = true;

                                        }
                                        else if (T.YVsyotto == 1)
                                        {
                                            // First power-play pass: the receiver takes over
                                            // without Ruutuvahennys, and play keeps advancing in
                                            // Eteneminen.
                                            T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                                            T.KiekollisenSaaVaihtaa = false;
                                            KorvaaKiekollinen();

                                            PelaajanVaihto(Kiekko.Tarkennuspaikka, T.KieJouKoti);
                                        }
                                        else
                                        {
                                            // Ordinary pass: Ruutuvahennys runs, the receiver on
                                            // the same team is selected and YVsyotto is reset.
                                            // KieJouKoti is not flipped in this branch.
                                            T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                                            Ruutuvahennys();
                                            T.KiekollisenSaaVaihtaa = false;
                                            KorvaaKiekollinen();
                                            //Tarkistus tomaatin keskeltä otettavasta kiekosta, seuraavan pelaajan arvonta riittää tästä eteenpäin
                                            if (T.KieJouKoti == false && T.PlkmV == 4 && Kiekko.Tarkennuspaikka == Yleisfunktiot.Paikka.lh)
                                            {
                                                // Same four-skater center redirect as in the
                                                // possession-loss branch. Here it applies to the
                                                // carrier's own team, because the team flag was not
                                                // flipped.
                                                T.RWV = T.CV;
                                                T.CV = new Yleisfunktiot.Player();
                                                Kiekko.Tarkennuspaikka = Yleisfunktiot.Paikka.rh; //Ei menisi enää RW-sta päin

                                                RWVmenu.Items.Clear();
                                                RWVmenu.Items.Add(T.RWV);
                                                RWVinfo.Text = T.RWV.D().ToString() + "/" + T.RWV.Cl().ToString() + T.RWV.Arvorivi.Substring(3);
                                                if (T.RWV.RW() == false)
                                                {
                                                    RWVinfo.BackColor = SystemColors.Info;
                                                }
                                                else
                                                {
                                                    RWVinfo.BackColor = TaustaVari;
                                                }
                                                RWVmenu.SelectedIndex = 0;
                                            }
                                            else if (T.KieJouKoti == true && T.PlkmH == 4 && Kiekko.Tarkennuspaikka == Yleisfunktiot.Paikka.lh)
                                            {
                                                T.RWH = T.CH;
                                                T.CH = new Yleisfunktiot.Player();
                                                Kiekko.Tarkennuspaikka = Yleisfunktiot.Paikka.rh; //Ei menisi enää RW-sta päin
                                                RWHmenu.Items.Clear();
                                                RWHmenu.Items.Add(T.RWH);
                                                RWHinfo.Text = T.RWH.D().ToString() + "/" + T.RWH.Cl().ToString() + T.RWH.Arvorivi.Substring(3);
                                                if (T.RWH.RW() == false)
                                                {
                                                    RWHinfo.BackColor = SystemColors.Info;
                                                }
                                                else
                                                {
                                                    RWHinfo.BackColor = TaustaVari;
                                                }
                                                RWHmenu.SelectedIndex = 0;
                                            }
                                            PelaajanVaihto(Kiekko.Tarkennuspaikka, T.KieJouKoti);
                                            T.YVsyotto = 0;
                                            if (T.BenchTuleeNyt == true)
                                            {
                                                T.OffZoneV = false;
                                                T.OffZoneH = false;
                                                TilaOnAloitus();
                                                T.Odotus = true;
                                            }
                                            KetjujenVaihtoTarkistus();
                                        }
                                        // Every path of this outcome ends waiting for an OK,
                                        // including the second-pass shot, so the wait branch runs
                                        // before the shot roll.
                                        T.Odotus = true;
                                        Nappi.Text = "OK";

                                        break;
                                    // Faceoff with both zone flags still cleared from the reset
                                    // after the roll, so no end is chosen for it.
                                    case Yleisfunktiot.Pelitapahtuma.AloitusTeoria:
                                        T.YVsyotto = 0;
                                        Nappi.Text = "OK";
                                        T.Odotus = true;
                                        Ruutuvahennys();
                                        T.KiekollisenSaaVaihtaa = true;
                                        KorvaaKiekollinen();
                                        TilaOnAloitus();
                                        KetjujenVaihtoTarkistus();
                                        break;
                                    // Clearing out of play. When the result also calls for an
                                    // injury check, the check runs first and its Aloitus branch
                                    // sets up the faceoff. Otherwise the faceoff is placed in the
                                    // end of the team that held the puck.
                                    case Yleisfunktiot.Pelitapahtuma.Siivous:
                                        if (Kiekko.Loukkaantuu()) //Loukkaantumisen tarkistus
                                        {
                                            // This question mark line has no leading newline,
                                            // unlike the one in the possession-loss branch.
                                            LisaaTeksti("? -> Pitää katsoa loukkaantuuko");
                                            Selostusloppuun();
                                            T.Tila = Yleisfunktiot.Pelintila.Loukkaantuminen;
                                            T.LoukkaantumisTila = Yleisfunktiot.LoukkaantumisTarkistusTila.Aloitus;
                                        }
                                        else
                                        {
                                            Ruutuvahennys();
                                            KorvaaKiekollinen();
                                            TilaOnAloitus();
                                            T.KiekollisenSaaVaihtaa = true;
                                            T.YVsyotto = 0;
                                            // Only one zone flag is set here. The other is already
                                            // false from the reset after the roll.
                                            if (T.KieJouKoti)
                                            {
                                                T.OffZoneV = true;

                                                LisaaTeksti(Environment.NewLine + "Aloitus kotijoukkueen päästä");

                                            }
                                            else
                                            {
                                                T.OffZoneH = true;
                                                LisaaTeksti(Environment.NewLine + "Aloitus vierasjoukkueen päästä");
                                            }
                                            KetjujenVaihtoTarkistus();

                                        }
                                        Nappi.Text = "OK";
                                        T.Odotus = true;
                                        break;
                                    // The opponent gets a shot. The carrier is replaced,
                                    // KieJouKoti is flipped, and the shooter at Tarkennuspaikka is
                                    // picked on the other team with NVeto forced on. The position
                                    // is logged by its enum name.
                                    case Yleisfunktiot.Pelitapahtuma.VastustajasaaVetoTeoria:
                                        LisaaTeksti(Environment.NewLine + Kiekko.Tarkennuspaikka.ToString() + " vetää");
                                        T.Tila = Yleisfunktiot.Pelintila.Nvaara;
                                        T.NVeto = true;
                                        T.YVsyotto = 0;
                                        T.Odotus = true;
                                        Nappi.Text = "OK";
                                        T.KiekollisenSaaVaihtaa = false;
                                        KorvaaKiekollinen();
                                        T.KieJouKoti = !T.KieJouKoti;
                                        PelaajanVaihto(Kiekko.Tarkennuspaikka, T.KieJouKoti);
                                        break;
                                    // Danger: goes to the shot roll with YehVaara as the rebound
                                    // marker and no wait.
                                    case Yleisfunktiot.Pelitapahtuma.Vaara:
                                        T.Tila = Yleisfunktiot.Pelintila.Nvaara;
                                        T.YVsyotto = 0;
                                        T.Reboundindex = Yleisfunktiot.Rebound.YehVaara;
                                        Nappi.Text = "Heitä";
                                        break;
                                    // Goes straight to the penalty roll with no wait.
                                    case Yleisfunktiot.Pelitapahtuma.SiiirettyPenaTeoria:
                                        T.Tila = Yleisfunktiot.Pelintila.Nvetorangari;
                                        T.YVsyotto = 0;
                                        Nappi.Text = "Heitä";
                                        break;
                                    // Goalie attack: the rebound marker is cleared and the next
                                    // press resolves the attack in Maalivahtihyokkays.
                                    case Yleisfunktiot.Pelitapahtuma.Maalivahtihyokkays:
                                        T.Tila = Yleisfunktiot.Pelintila.Maalivahtihyokkays;
                                        T.YVsyotto = 0;
                                        T.Reboundindex = Yleisfunktiot.Rebound.ei;
                                        Nappi.Text = "Heitä";
                                        break;
                                    // Outcomes with no case here leave T.Tila unchanged, so the
                                    // next press advances again.
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // Delayed penalty pending: the same three outcomes as above keep
                                // play going, and the button text is "Heitä" in both shot cases.
                                switch (Tapahtuma)
                                {
                                    case Yleisfunktiot.Pelitapahtuma.NormaalinVaara:
                                        T.Tila = Yleisfunktiot.Pelintila.Nvaara;
                                        T.YVsyotto = 0;
                                        Nappi.Text = "Heitä";
                                        break;
                                    case Yleisfunktiot.Pelitapahtuma.Vaara:
                                        T.Tila = Yleisfunktiot.Pelintila.Nvaara;
                                        T.YVsyotto = 0;
                                        T.Reboundindex = Yleisfunktiot.Rebound.YehVaara;
                                        Nappi.Text = "Heitä";
                                        break;
                                    case Yleisfunktiot.Pelitapahtuma.Maalivahtihyokkays:
                                        T.Tila = Yleisfunktiot.Pelintila.Maalivahtihyokkays;
                                        T.YVsyotto = 0;
                                        T.Reboundindex = Yleisfunktiot.Rebound.ei; //Tämä on vaara myös
                                        Nappi.Text = "Heitä";
                                        break;
                                    // Any other result stops play. SiirrettyPenaTodeksi applies
                                    // the stored penalty and the pending flag is cleared
                                    // afterwards.
                                    default:
                                        SiirrettyPenaTodeksi();
                                        KetjujenVaihtoTarkistus();
                                        T.DelayedPenaOnTulossa = false;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Successful breakaway pre-roll: the same settings as the
                            // Maalivahtihyokkays outcome.
                            if (Lapiajo)
                            {
                                T.Tila = Yleisfunktiot.Pelintila.Maalivahtihyokkays;
                                T.YVsyotto = 0;
                                T.Reboundindex = Yleisfunktiot.Rebound.ei;
                                Nappi.Text = "Heitä";
                                // This break leaves the switch at once, so the commentary scroll
                                // below runs only on the other paths.
                                break;
                            }
                            else
                            {
                                // Successful shot pre-roll: the same settings as the
                                // NormaalinVaara outcome, including the "Heitä vaara" text.
                                T.Tila = Yleisfunktiot.Pelintila.Nvaara;
                                T.YVsyotto = 0;
                                Nappi.Text = "Heitä vaara";
                                T.KiekollisenSaaVaihtaa = false;
                            }
                        }
                        Selostus.Select(Selostus.TextLength, 0);
                        Selostus.ScrollToCaret();

                        break;
                    // Shot roll by the puck carrier. Counts, sixth-skater flags and tactics are
                    // gathered with the carrier's side first and the defenders' side second, and
                    // the defenders' block ratings are summed.
                    case Yleisfunktiot.Pelintila.Nvaara:
                        Nopat();
                        Pikkuteksti.Text = T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString() + "(" + T.Noppakoodi[2].ToString() + ")";
                        LisaaTeksti(Environment.NewLine + Pikkuteksti.Text);
                        // The defaults of 5 skaters and Normaali tactics are overwritten in both
                        // branches below.
                        int Plkm1 = 5;
                        int Plkm2 = 5;
                        bool OmaKuudes = false;
                        bool VastustajanKuudes = false;
                        Yleisfunktiot.Taktiikka OmaTaktiikka = Yleisfunktiot.Taktiikka.Normaali;
                        Yleisfunktiot.Taktiikka VastustajanTaktiikka = Yleisfunktiot.Taktiikka.Normaali;
                        // Plkm1, OmaKuudes and OmaTaktiikka belong to the shooting team; Plkm2 and
                        // the Vastustajan… values belong to the defenders.
                        if (T.KieJouKoti)
                        {
                            Plkm1 = T.PlkmH;
                            OmaKuudes = T.KuudesH;
                            Plkm2 = T.PlkmV;
                            VastustajanKuudes = T.KuudesV;
                            OmaTaktiikka = T.TaktiikkaH;
                            VastustajanTaktiikka = T.TaktiikkaV;

                        }
                        else
                        {
                            Plkm1 = T.PlkmV;
                            OmaKuudes = T.KuudesV;
                            Plkm2 = T.PlkmH;
                            VastustajanKuudes = T.KuudesH;
                            OmaTaktiikka = T.TaktiikkaV;
                            VastustajanTaktiikka = T.TaktiikkaH;
                        }
                        // Blokit sums B() of the defenders on ice by their skater count. Five
                        // skaters use all five slots, four use the defensemen and wings, and any
                        // other count uses the defensemen and the center. The sixth skater's B()
                        // is not included. Example: defenders at 4 give LD + RD + RW + LW.
                        int Blokit = 0;
                        if (T.KieJouKoti)
                        {

                            if (Plkm2 == 5)
                            {
                                Blokit = T.LDV.B() + T.RDV.B() + T.RWV.B() + T.CV.B() + T.LWV.B();
                            }
                            else if (Plkm2 == 4)
                            {
                                Blokit = T.LDV.B() + T.RDV.B() + T.RWV.B() + T.LWV.B();
                            }
                            else
                            {
                                Blokit = T.LDV.B() + T.RDV.B() + T.CV.B();
                            }
                        }
                        else
                        {
                            if (Plkm2 == 5)
                            {
                                Blokit = T.LDH.B() + T.RDH.B() + T.RWH.B() + T.CH.B() + T.LWH.B();
                            }
                            else if (Plkm2 == 4)
                            {
                                Blokit = T.LDH.B() + T.RDH.B() + T.RWH.B() + T.LWH.B();
                            }
                            else
                            {
                                Blokit = T.LDH.B() + T.RDH.B() + T.CH.B();
                            }
                        }
                        // The shot result also receives NVeto and the pending delayed-penalty
                        // flag. YVsyotto and NVeto are reset right after, so each affects only
                        // this shot.
                        Yleisfunktiot.Veto VetoTulos = new Yleisfunktiot.Veto(T.KiekollisenPaikka, T.Kiekollinen, Plkm1, Plkm2, T.Noppakoodi, T.NVeto, Blokit, OmaKuudes, VastustajanKuudes, T.DelayedPenaOnTulossa, OmaTaktiikka, VastustajanTaktiikka);
                        T.YVsyotto = 0;
                        T.NVeto = false;
                        Yleisfunktiot.Pelitapahtuma Vetotapahtuma = Yleisfunktiot.Pelitapahtuma.Eiv;
                        // Lopputulos() sets the outcome. Teksti() is logged before any branch
                        // below adds its own lines.
                        Vetotapahtuma = VetoTulos.Lopputulos();
                        LisaaTeksti(VetoTulos.Teksti());

                        // Tarkennuspaikka decides where play goes after the shot when the result
                        // is neither a goal nor a clearing.
                        Yleisfunktiot.Paikka Vetopaikka = VetoTulos.Tarkennuspaikka();
                        // The branches are tested in order: a goal first, then a clearing without
                        // a delayed penalty, then Vaara(), and only then the clearing with a
                        // delayed penalty. Example: with a delayed penalty pending, a Vaara()
                        // result still goes to the goalie roll instead of calling the penalty.
                        if (Vetotapahtuma == Yleisfunktiot.Pelitapahtuma.Maali)
                        {
                            // A goal counts as both a shot and a danger for the shooting team. The
                            // counters rise before VetoTilastot, KiekolliselleIRveto and Maali
                            // run.
                            if (T.KieJouKoti)
                            {
                                T.VedotH++;
                                T.VaaratH++;
                            }
                            else
                            {
                                T.VedotV++;
                                T.VaaratV++;
                            }
                            VetoTilastot();
                            KiekolliselleIRveto();
                            Maali();
                        }
                        else if (!T.DelayedPenaOnTulossa && Vetotapahtuma == Yleisfunktiot.Pelitapahtuma.Siivous)
                        {
                            // Clearing: faceoff in the shooting team's end, with only that team's
                            // zone flag set.
                            T.YVsyotto = 0;

                            if (T.KieJouKoti)
                            {
                                T.OffZoneV = true;

                                LisaaTeksti(Environment.NewLine + "Aloitus kotijoukkueen päästä");

                            }
                            else
                            {
                                T.OffZoneH = true;
                                LisaaTeksti(Environment.NewLine + "Aloitus vierasjoukkueen päästä");
                            }
                            Ruutuvahennys();
                            T.KiekollisenSaaVaihtaa = true;
                            KorvaaKiekollinen();
                            TilaOnAloitus();
                            Nappi.Text = "OK";
                            T.Odotus = true;
                            KetjujenVaihtoTarkistus();

                        }
                        else if (VetoTulos.Vaara()) //Ei voi perintöä, koska pitää asettaa Stakkiekkotyyppi
                        {
                            // The goalie roll follows after an OK. T.KiekollisenPaikka becomes
                            // Stakki, and a later penalty roll reads that value to penalise the
                            // goalie instead of a skater.
                            T.Tila = Yleisfunktiot.Pelintila.Vaara;
                            T.Odotus = true;
                            Nappi.Text = "OK";

                            T.KiekollisenPaikka = Yleisfunktiot.Paikka.Stakki;
                            // All backgrounds are reset first, then the defending goalie's menu is
                            // painted black with white text. With the home team shooting, that is
                            // GVmenu.
                            Taustavarinollaus();
                            if (T.KieJouKoti)
                            {
                                GVmenu.BackColor = Color.Black;
                                GVmenu.ForeColor = Color.White;
                                // A danger counts as both a shot and a danger for the shooting
                                // team.
                                T.VedotH++;
                                T.VaaratH++;
                            }
                            else
                            {
                                GHmenu.BackColor = Color.Black;
                                GHmenu.ForeColor = Color.White;
                                T.VedotV++;
                                T.VaaratV++;
                            }
                            VetoTilastot();
                            KiekolliselleIRveto();
                        }

                        else if (T.DelayedPenaOnTulossa && Vetotapahtuma == Yleisfunktiot.Pelitapahtuma.Siivous)
                        {

                            // Delayed penalty pending and the shot ended in a clearing: the stored
                            // penalty takes effect.
                            SiirrettyPenaTodeksi();
                            KetjujenVaihtoTarkistus();
                        }

                        else if (Vetopaikka == Yleisfunktiot.Paikka.Stakki)
                        {
                            // The shot reaches the goalie without a danger: the same goalie setup,
                            // counted as a shot only.
                            T.Tila = Yleisfunktiot.Pelintila.Stakki;
                            T.Odotus = true;
                            Nappi.Text = "OK";
                            T.KiekollisenPaikka = Yleisfunktiot.Paikka.Stakki;
                            Taustavarinollaus();
                            if (T.KieJouKoti)
                            {
                                GVmenu.BackColor = Color.Black;
                                GVmenu.ForeColor = Color.White;
                                T.VedotH++;
                            }
                            else
                            {
                                GHmenu.BackColor = Color.Black;
                                GHmenu.ForeColor = Color.White;
                                T.VedotV++;
                            }
                            VetoTilastot();
                        }
                        else if (!T.DelayedPenaOnTulossa && Vetotapahtuma == Yleisfunktiot.Pelitapahtuma.YsovaaraTeoria)
                        {
                            // Pass within the shooting team. KieJouKoti is unchanged, and the
                            // receiver at Tarkennuspaikka is selected after an OK.
                            T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                            T.KiekollisenSaaVaihtaa = false;
                            Ruutuvahennys();
                            KorvaaKiekollinen();
                            PelaajanVaihto(VetoTulos.Tarkennuspaikka(), T.KieJouKoti);
                            T.Odotus = true;
                            Nappi.Text = "OK";
                            KetjujenVaihtoTarkistus();

                        }
                        else if (!T.DelayedPenaOnTulossa)
                        {
                            // Any other result without a delayed penalty gives the puck to the
                            // other team at Tarkennuspaikka. The team flag is flipped before the
                            // player change.
                            T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                            T.KiekollisenSaaVaihtaa = false;
                            Ruutuvahennys();
                            KorvaaKiekollinen();
                            T.KieJouKoti = !T.KieJouKoti;
                            PelaajanVaihto(VetoTulos.Tarkennuspaikka(), T.KieJouKoti);
                            T.Odotus = true;
                            Nappi.Text = "OK";
                            KetjujenVaihtoTarkistus();
                        }
                        else
                        {
                            // Remaining results while a delayed penalty is pending apply that
                            // penalty.
                            SiirrettyPenaTodeksi();
                            KetjujenVaihtoTarkistus();
                        }
                        // The shot and danger totals, home first, are refreshed after every shot
                        // roll.
                        Vedot.Text = T.VedotH.ToString() + "-" + T.VedotV.ToString();
                        Vaarat.Text = T.VaaratH.ToString() + "-" + T.VaaratV.ToString();
                        Selostus.Select(Selostus.TextLength, 0);
                        Selostus.ScrollToCaret();
                        break;

                    // Goalie roll, shared by Vaara and Stakki. Only Vaara sets Vaaratilanne. The
                    // goalie belongs to the team without the puck.
                    case Yleisfunktiot.Pelintila.Vaara:
                    case Yleisfunktiot.Pelintila.Stakki:

                        // The third dice entry is shown in the label, and the log line below
                        // prints the label text.
                        Nopat();
                        Pikkuteksti.Text = T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString() + "(" + T.Noppakoodi[2].ToString() + ")";
                        // Placeholder goalie, replaced in both branches below by T.GV or T.GH.
                        Yleisfunktiot.Goalie Maalivahti = new Yleisfunktiot.Goalie();
                        Taustavarinollaus();
                        // Plkm1, Plkm2 and later Maalivahti are reused by the cases below. A
                        // switch block is one scope in C#, so locals declared in an earlier case
                        // are visible, and each is assigned before it is read here. Plkm1 is the
                        // goalie's team count and Plkm2 the shooting team's.
                        if (T.KieJouKoti)
                        {
                            Plkm1 = T.PlkmV;
                            Plkm2 = T.PlkmH;
                            Maalivahti = T.GV;

                        }
                        else
                        {
                            Plkm1 = T.PlkmH;
                            Plkm2 = T.PlkmV;
                            Maalivahti = T.GH;
                        }
                        // Same card highlighting as in the advance roll: the tables are reset,
                        // then the cell for val1 + val2 and T.sin is marked.
                        Kortti_Ruudukko_vasen.Select(0, Kortti_Ruudukko_vasen.TextLength);
                        Kortti_Ruudukko_vasen.SelectionColor = SystemColors.WindowText;
                        Kortti_Ruudukko_vasen.SelectionBackColor = SystemColors.Window;
                        Kortti_Ruudukko_vasen.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Regular);
                        Kortti_Ruudukko_vasen.Select(((T.val1 + T.val2) - 2) * 3, 2);
                        Kortti_Ruudukko_vasen.SelectionBackColor = System.Drawing.Color.Red;
                        Kortti_Ruudukko_vasen.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);

                        Kortti_Ruudukko_yla.Select(0, Kortti_Ruudukko_yla.TextLength);
                        Kortti_Ruudukko_yla.SelectionColor = SystemColors.WindowText;
                        Kortti_Ruudukko_yla.SelectionBackColor = SystemColors.Window;
                        Kortti_Ruudukko_yla.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Regular);
                        Kortti_Ruudukko_yla.Select(T.sin * 4 - 4, 3);
                        Kortti_Ruudukko_yla.SelectionBackColor = System.Drawing.Color.Red;
                        Kortti_Ruudukko_yla.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);
                        
                        Kortti_Ruudukko.Select(0, Kortti_Ruudukko.TextLength);
                        Kortti_Ruudukko.SelectionColor = SystemColors.WindowText;
                        Kortti_Ruudukko.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Regular);
                        Kortti_Ruudukko.SelectionBackColor = SystemColors.Window;
                        Kortti_Ruudukko.Select(T.sin * 4 - 4 + (25 * ((T.val1 + T.val2) - 2)), 3);
                        Kortti_Ruudukko.SelectionBackColor = System.Drawing.Color.Red;
                        Kortti_Ruudukko.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);

                        // The goalie's last name and the dice are logged before the result.
                        LisaaTeksti(Environment.NewLine + Environment.NewLine + Maalivahti.LastName + Environment.NewLine + Pikkuteksti.Text);
                        bool Vaaratilanne = false;
                        if (T.Tila == Yleisfunktiot.Pelintila.Vaara)
                        {
                            Vaaratilanne = true;
                        }
                        // The result also gets T.Reboundindex, which the shot result or a cleared
                        // rebound left in T.
                        Yleisfunktiot.KiekkoMaalivahdilla Torjunta = new Yleisfunktiot.KiekkoMaalivahdilla(Maalivahti, Vaaratilanne, Plkm1, Plkm2, T.Noppakoodi, T.Reboundindex);
                        LisaaTeksti(Environment.NewLine + Torjunta.Teksti());
                        Yleisfunktiot.Maalivahtikooditulos Torjuntatulos = Torjunta.Lopputulos();
                        Yleisfunktiot.Paikka Torjuntapaikka = Torjunta.Tarkennuspaikka();
                        // A Maalivahtikooditulos value with no case here only gets the closing
                        // newline, the scroll and the counter reset.
                        switch (Torjuntatulos)
                        {
                            case Yleisfunktiot.Maalivahtikooditulos.Maali:
                                Maali();
                                break;
                            // Save with a faceoff in the goalie's end. With the home team
                            // shooting, the visitors' end is logged and OffZoneH is set.
                            case Yleisfunktiot.Maalivahtikooditulos.TorjuntaJaAloitus:
                                if (T.KieJouKoti)
                                {
                                    LisaaTeksti(Environment.NewLine + "Aloitus vierasjoukkueen päästä" + Environment.NewLine);
                                    T.OffZoneH = true;


                                }
                                else
                                {
                                    T.OffZoneV = true;
                                    LisaaTeksti(Environment.NewLine + "Aloitus kotijoukkueen päästä" + Environment.NewLine);
                                }
                                if (T.DelayedPenaOnTulossa) //Harvinainen tapaus, mutta katsotaan torjunta välierän jälkeen
                                {
                                    SiirrettyPenaTodeksi();
                                    KetjujenVaihtoTarkistus();
                                }
                                else
                                {
                                    // Without a delayed penalty, the step waits for an OK before
                                    // the faceoff.
                                    T.Odotus = true;
                                    Nappi.Text = "OK";
                                    // A goalie injury is checked only when the game type is not
                                    // JH. The injured goalie is replaced by the team's backup
                                    // once. If T.MokkeOnUlkonaV (or …H) is already set, only a
                                    // message is logged.
                                    if (T.Pelintyyppi != Yleisfunktiot.Pelityyppi.JH && Torjunta.Loukkaantuu())
                                    {

                                        if (T.KieJouKoti)
                                        {
                                            // With the home team shooting, the injured goalie is
                                            // the visitors' T.GV.
                                            if (!T.MokkeOnUlkonaV)
                                            {
                                                Maalivahti.Tilasto.Loukkaantumistyyppi = Yleisfunktiot.Loukkaantunut.Peli; //Annetaan mokelle loukkaantuminen, vaikka se ei pääsisikään peliin.
                                                T.Tilasto.Loukkaantuneet.Add(new Yleisfunktiot.Aika(T.Kokonaisruudut + 1, false).Teksti() + " " + T.VierasJoukkue.Lyhytnimi + " " + Maalivahti.Name() + " Peli");
                                                // The backup is added and selected before the
                                                // starter is removed, both in the goalie menu and in
                                                // the lines form, so the removal never takes the
                                                // selected entry.
                                                GVmenu.Items.Add(KokoonpanoV.VaraMaalivahti);
                                                GVmenu.SelectedItem = KokoonpanoV.VaraMaalivahti;
                                                GVmenu.Items.Remove(KokoonpanoV.AloittavaMaalivahti);
                                                // Marks the backup as in use, so a later injury
                                                // result for this team only logs the message.
                                                T.MokkeOnUlkonaV = true;
                                                T.GV = KokoonpanoV.VaraMaalivahti;
                                                KentallisetV.Gmenu.Items.Add(KokoonpanoV.VaraMaalivahti);
                                                KentallisetV.Gmenu.SelectedItem = KokoonpanoV.VaraMaalivahti;
                                                KentallisetV.Gmenu.Items.Remove(KokoonpanoV.AloittavaMaalivahti);
                                                KentallisetV.VaraMokkeOn = true;
                                            }
                                            else
                                            {
                                                LisaaTeksti(Environment.NewLine + "On jo loukkaantunut / ulos lentänyt mokke -> Eipä loukkaannukaan" + Environment.NewLine);
                                            }
                                        }
                                        else
                                        {
                                            if (!T.MokkeOnUlkonaH)
                                            {
                                                Maalivahti.Tilasto.Loukkaantumistyyppi = Yleisfunktiot.Loukkaantunut.Peli;
                                                T.Tilasto.Loukkaantuneet.Add(new Yleisfunktiot.Aika(T.Kokonaisruudut + 1, false).Teksti() + " " + T.KotiJoukkue.Lyhytnimi + " " + Maalivahti.Name() + " Peli");
                                                GHmenu.Items.Add(KokoonpanoH.VaraMaalivahti);
                                                GHmenu.SelectedItem = KokoonpanoH.VaraMaalivahti;
                                                GHmenu.Items.Remove(KokoonpanoH.AloittavaMaalivahti);
                                                T.MokkeOnUlkonaH = true;
                                                T.GH = KokoonpanoH.VaraMaalivahti;
                                                KentallisetH.Gmenu.Items.Add(KokoonpanoH.VaraMaalivahti);
                                                KentallisetH.Gmenu.SelectedItem = KokoonpanoH.VaraMaalivahti;
                                                KentallisetH.Gmenu.Items.Remove(KokoonpanoH.AloittavaMaalivahti);
                                                KentallisetH.VaraMokkeOn = true;
                                            }
                                            else
                                            {
                                                LisaaTeksti(Environment.NewLine + "On jo loukkaantunut / ulos lentänyt mokke -> Eipä loukkaannukaan" + Environment.NewLine);
                                            }
                                        }
                                    }
                                    else if (Torjunta.Loukkaantuu())
                                    {
                                        // Reached when the game type is JH: the injury result only
                                        // logs a message.
                                        LisaaTeksti(Environment.NewLine + "Moket eivät loukkaannu AllStar-pelissä ;)" + Environment.NewLine);
                                    }
                                    // The faceoff follows whatever the injury outcome.
                                    Ruutuvahennys();
                                    T.KiekollisenSaaVaihtaa = true;
                                    KorvaaKiekollinen(); //GM:stä voi tulla tämän aikana offPostin siivoaja
                                    TilaOnAloitus();
                                    KetjujenVaihtoTarkistus();
                                }
                                break;
                            // Rebound: marked vaaraTeoria for the next shot. Torjuntapaikka Stakki
                            // sends the play to a ROLL, and any other place goes straight to the
                            // clearing roll with the player there selected.
                            case Yleisfunktiot.Maalivahtikooditulos.Siivous:
                                T.Reboundindex = Yleisfunktiot.Rebound.vaaraTeoria;
                                T.KiekollisenSaaVaihtaa = false;
                                if (T.KiekollinenOnVaihdettava) //Joskus korvaaKiekollinen ei tule ajettua loppuun, koska eteneminen tilasta siirrytään F8-mäiskyttävää pelaaja suorittajaa odottelemaan
                                {
                                    T.Kiekollinen.Tilasto.NytLahteeVainPuolikasRuutu = true;
                                }
                                KorvaaKiekollinen(); //GM:stä voi tulla tämän aikana offPostin siivoaja
                                // Neither path sets T.Odotus, so the next press rolls the ROLL or
                                // the clearing directly.
                                if (Torjuntapaikka == Yleisfunktiot.Paikka.Stakki)
                                {
                                    LisaaTeksti(Environment.NewLine + "Heitä ROLL" + Environment.NewLine);
                                    T.Tila = Yleisfunktiot.Pelintila.Maskurointi;
                                }
                                else
                                {
                                    LisaaTeksti(Environment.NewLine + "Heitä siivous" + Environment.NewLine);
                                    T.Tila = Yleisfunktiot.Pelintila.Siivous;
                                    PelaajanVaihto(Torjuntapaikka, T.KieJouKoti);
                                }
                                break;
                            // Penalty on the play. KieJouKoti is flipped so the goalie's team
                            // becomes the offending side, and with KiekollisenPaikka at Stakki the
                            // penalty roll uses that team's goalie. Example: the home team shoots,
                            // the flip makes KieJouKoti false, and the penalty roll builds
                            // Penakoodit from T.GV, the goalie in net.
                            case Yleisfunktiot.Maalivahtikooditulos.Veto:
                                if (T.DelayedPenaOnTulossa)
                                {
                                    SiirrettyPenaTodeksi();
                                    KetjujenVaihtoTarkistus();
                                }
                                else
                                {
                                    T.Tila = Yleisfunktiot.Pelintila.Nvetorangari;
                                    LisaaTeksti(Environment.NewLine + "Heitä rangaistus" + Environment.NewLine);
                                    T.KiekollisenPaikka = Yleisfunktiot.Paikka.Stakki;
                                    T.KieJouKoti = !T.KieJouKoti;
                                }
                                break;
                            // Danger off the goalie: the carrier is replaced, and the next press
                            // rolls Maskurivaara with no wait.
                            case Yleisfunktiot.Maalivahtikooditulos.NormaalinVaara:
                                if (T.DelayedPenaOnTulossa)
                                {
                                    SiirrettyPenaTodeksi();
                                    KetjujenVaihtoTarkistus();
                                }
                                else
                                {
                                    T.Tila = Yleisfunktiot.Pelintila.Maskurivaara;
                                    T.KiekollisenSaaVaihtaa = false;
                                    KorvaaKiekollinen();
                                }
                                break;
                            // The goalie gives the puck away. The other team takes it at
                            // Torjuntapaikka, and the four-skater center redirect applies to the
                            // receiving team.
                            case Yleisfunktiot.Maalivahtikooditulos.NormaaliKiekkomenettely:
                                if (T.DelayedPenaOnTulossa)
                                {
                                    SiirrettyPenaTodeksi();
                                    KetjujenVaihtoTarkistus();
                                }
                                else
                                {
                                    T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                                    Ruutuvahennys();
                                    T.KiekollisenSaaVaihtaa = false;
                                    KorvaaKiekollinen();
                                    T.KieJouKoti = !T.KieJouKoti;
                                    // The redirect is tested after the flip, so T.KieJouKoti
                                    // already names the receiving team.
                                    if (T.KieJouKoti == false && T.PlkmV == 4 && Torjuntapaikka == Yleisfunktiot.Paikka.lh)
                                    {
                                        T.RWV = T.CV;
                                        T.CV = new Yleisfunktiot.Player();
                                        Torjuntapaikka = Yleisfunktiot.Paikka.rh;
                                        RWVmenu.Items.Clear();
                                        RWVmenu.Items.Add(T.RWV);
                                        RWVinfo.Text = T.RWV.D().ToString() + "/" + T.RWV.Cl().ToString() + T.RWV.Arvorivi.Substring(3);
                                        if (T.RWV.RW() == false)
                                        {
                                            RWVinfo.BackColor = SystemColors.Info;
                                        }
                                        else
                                        {
                                            RWVinfo.BackColor = TaustaVari;
                                        }
                                        RWVmenu.SelectedIndex = 0;
                                    }
                                    else if (T.KieJouKoti == true && T.PlkmH == 4 && Torjuntapaikka == Yleisfunktiot.Paikka.lh)
                                    {
                                        T.RWH = T.CH;
                                        T.CH = new Yleisfunktiot.Player();
                                        Torjuntapaikka = Yleisfunktiot.Paikka.rh;
                                        RWHmenu.Items.Clear();
                                        RWHmenu.Items.Add(T.RWH);
                                        RWHinfo.Text = T.RWH.D().ToString() + "/" + T.RWH.Cl().ToString() + T.RWH.Arvorivi.Substring(3);
                                        if (T.RWH.RW() == false)
                                        {
                                            RWHinfo.BackColor = SystemColors.Info;
                                        }
                                        else
                                        {
                                            RWHinfo.BackColor = TaustaVari;
                                        }
                                        RWHmenu.SelectedIndex = 0;
                                    }
                                    T.Odotus = true;
                                    Nappi.Text = "OK";
                                    // Called after the redirect, so lh at four skaters becomes the
                                    // rh slot.
                                    PelaajanVaihto(Torjuntapaikka, T.KieJouKoti);
                                    if (T.BenchTuleeNyt)
                                    {
                                        T.OffZoneV = false;
                                        T.OffZoneH = false;
                                        TilaOnAloitus();
                                    }
                                    KetjujenVaihtoTarkistus();
                                }
                                break;
                            // The puck from the goal area stays with the shooting team. KieJouKoti
                            // is not flipped, and T.KiekollisenPaikka is set to the chosen spot
                            // before the player change.
                            case Yleisfunktiot.Maalivahtikooditulos.NormaaliKiekkomenettelyMaalista:
                                if (T.DelayedPenaOnTulossa)
                                {
                                    SiirrettyPenaTodeksi();
                                    KetjujenVaihtoTarkistus();
                                }
                                else
                                {
                                    T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                                    T.Odotus = true;
                                    Nappi.Text = "OK";
                                    T.KiekollisenSaaVaihtaa = false;
                                    Ruutuvahennys();
                                    KorvaaKiekollinen();
                                    // The redirect here checks the shooting team's own slots,
                                    // because the flag was not flipped.
                                    if (T.KieJouKoti == false && T.PlkmV == 4 && Torjuntapaikka == Yleisfunktiot.Paikka.lh)
                                    {
                                        T.RWV = T.CV;
                                        T.CV = new Yleisfunktiot.Player();
                                        Torjuntapaikka = Yleisfunktiot.Paikka.rh;
                                        RWVmenu.Items.Clear();
                                        RWVmenu.Items.Add(T.RWV);
                                        RWVinfo.Text = T.RWV.D().ToString() + "/" + T.RWV.Cl().ToString() + T.RWV.Arvorivi.Substring(3);
                                        if (T.RWV.RW() == false)
                                        {
                                            RWVinfo.BackColor = SystemColors.Info;
                                        }
                                        else
                                        {
                                            RWVinfo.BackColor = TaustaVari;
                                        }
                                        RWVmenu.SelectedIndex = 0;
                                    }
                                    else if (T.KieJouKoti == true && T.PlkmH == 4 && Torjuntapaikka == Yleisfunktiot.Paikka.lh)
                                    {
                                        T.RWH = T.CH;
                                        T.CH = new Yleisfunktiot.Player();
                                        Torjuntapaikka = Yleisfunktiot.Paikka.rh;
                                        RWHmenu.Items.Clear();
                                        RWHmenu.Items.Add(T.RWH);
                                        RWHinfo.Text = T.RWH.D().ToString() + "/" + T.RWH.Cl().ToString() + T.RWH.Arvorivi.Substring(3);
                                        if (T.RWH.RW() == false)
                                        {
                                            RWHinfo.BackColor = SystemColors.Info;
                                        }
                                        else
                                        {
                                            RWHinfo.BackColor = TaustaVari;
                                        }
                                        RWHmenu.SelectedIndex = 0;
                                    }
                                    T.KiekollisenPaikka = Torjuntapaikka;
                                    PelaajanVaihto(Torjuntapaikka, T.KieJouKoti);
                                    if (T.BenchTuleeNyt)
                                    {
                                        T.OffZoneV = false;
                                        T.OffZoneH = false;
                                        TilaOnAloitus();
                                        T.Odotus = true;
                                    }
                                    KetjujenVaihtoTarkistus();
                                }
                                break;
                        }
                        LisaaTeksti(Environment.NewLine);
                        Selostus.Select(Selostus.TextLength, 0);
                        Selostus.ScrollToCaret();
                        // Every goalie roll ends with a blank line, a scroll and a reset of the
                        // power-play pass counter.
                        T.YVsyotto = 0;
                        break;
                    // ROLL: only the red die T.pun is used. The goalie of the team without the
                    // puck turns it into a spot through Roll(), and that spot becomes
                    // T.KiekollisenPaikka for the clearing roll. The clearing roll follows with no
                    // wait.
                    case Yleisfunktiot.Pelintila.Maskurointi:
                        Nopat();
                        // The blue and white dice labels are emptied because this roll uses only
                        // the red value.
                        Sininen.Text = "";
                        Valkoinen1.Text = "";
                        Valkoinen2.Text = "";
                        Pikkuteksti.Text = T.pun.ToString();
                        LisaaTeksti("Punainen noppa " + Pikkuteksti.Text);
                        Maalivahti = new Yleisfunktiot.Goalie();
                        if (T.KieJouKoti)
                        {
                            Plkm1 = T.PlkmH;
                            Plkm2 = T.PlkmV;
                            Maalivahti = T.GV;
                        }
                        else
                        {
                            Plkm1 = T.PlkmV;
                            Plkm2 = T.PlkmH;
                            Maalivahti = T.GH;
                        }
                        // T.KieJouKoti is not changed here, so the clearing roll is made for the
                        // same team that held the puck before the save.
                        Yleisfunktiot.Paikka Rollipaikka = Maalivahti.Roll(T.pun);
                        T.KiekollisenPaikka = Rollipaikka;
                        LisaaTeksti(" -> " + Rollipaikka.ToString() + Environment.NewLine);
                        Selostus.Select(Selostus.TextLength, 0);
                        Selostus.ScrollToCaret();
                        // The button text and T.Tila are set with no wait, so the next press rolls
                        // the clearing.
                        Nappi.Text = "Heitä siivous";
                        T.Tila = Yleisfunktiot.Pelintila.Siivous;
                        break;
                    // Clearing roll around the spot in T.KiekollisenPaikka. Siivoaja is true when
                    // any of the carrier team's other forwards has S(); for a spot that is not a
                    // forward position, all three forwards are checked. Clsumma is the Cl() sum of
                    // the other team's defensemen.
                    case Yleisfunktiot.Pelintila.Siivous:
                        Nopat();
                        Pikkuteksti.Text = T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString() + "(" + T.Noppakoodi[2].ToString() + ")";
                        LisaaTeksti(Environment.NewLine + Environment.NewLine + Pikkuteksti.Text);
                        bool Siivoaja = false;
                        int Clsumma = 0;
                        if (T.KieJouKoti)
                        {
                            // Example: spot lh checks only LWH.S() and RWH.S(). The forwards are
                            // read whatever the skater count.
                            if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.lwh)
                            {
                                Siivoaja = (T.CH.S() || T.RWH.S());

                            }
                            else if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.lh)
                            {
                                Siivoaja = (T.LWH.S() || T.RWH.S());

                            }
                            else if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.rh)
                            {
                                Siivoaja = (T.LWH.S() || T.CH.S());

                            }
                            else
                            {
                                Siivoaja = (T.LWH.S() || T.CH.S() || T.RWH.S());

                            }

                            // Plkm1 is the other team's count and Plkm2 the carrier's, the
                            // opposite order from the Maskurointi case.
                            Clsumma = T.LDV.Cl() + T.RDV.Cl();
                            Plkm1 = T.PlkmV;
                            Plkm2 = T.PlkmH;
                        }
                        else
                        {

                            if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.lwh)
                            {
                                Siivoaja = (T.CV.S() || T.RWV.S());

                            }
                            else if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.lh)
                            {
                                Siivoaja = (T.LWV.S() || T.RWV.S());

                            }
                            else if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.rh)
                            {
                                Siivoaja = (T.LWV.S() || T.CV.S());

                            }
                            else
                            {
                                Siivoaja = (T.LWV.S() || T.CV.S() || T.RWV.S());
                            }

                            Clsumma = T.LDH.Cl() + T.RDH.Cl();
                            Plkm1 = T.PlkmH;
                            Plkm2 = T.PlkmV;
                        }
                        // Siivoustulos() is read again for each branch test. Kiekkomenettely and
                        // Vaara are handled explicitly, and any other result ends in a faceoff or,
                        // with a delayed penalty pending, in that penalty.
                        Yleisfunktiot.Clearing SiivousTulos = new Yleisfunktiot.Clearing(T.Noppakoodi, Clsumma, Siivoaja, T.KiekollisenPaikka, Plkm1, Plkm2);
                        LisaaTeksti(Environment.NewLine + SiivousTulos.Teksti());
                        if (SiivousTulos.Siivoustulos() == Yleisfunktiot.Siivous.Kiekkomenettely) //Kiekkomenettely
                        {
                            LisaaTeksti(Environment.NewLine);
                            // Without a delayed penalty, the other team takes the puck at the same
                            // spot and the new carrier's name is logged. With one pending, the
                            // penalty applies instead.
                            if (!T.DelayedPenaOnTulossa)
                            {
                                T.KieJouKoti = !T.KieJouKoti;
                                T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                                T.Reboundindex = Yleisfunktiot.Rebound.ei;
                                Ruutuvahennys();
                                PelaajanVaihto(T.KiekollisenPaikka, T.KieJouKoti);
                                LisaaTeksti(T.Kiekollinen.LastName + Environment.NewLine);
                                Selostusloppuun();

                                if (T.BenchTuleeNyt == true)
                                {
                                    T.OffZoneV = false;
                                    T.OffZoneH = false;
                                    TilaOnAloitus();
                                    T.Odotus = true;
                                }
                                KetjujenVaihtoTarkistus();
                            }

                            else
                            {
                                SiirrettyPenaTodeksi();
                                KetjujenVaihtoTarkistus();
                            }
                        }
                        else if (SiivousTulos.Siivoustulos() == Yleisfunktiot.Siivous.Vaara) //Vaara
                        {
                            LisaaTeksti(Environment.NewLine);
                            // Danger: the player at the spot shoots, with NVeto on and rebound
                            // vaaraTeoria. The delayed-penalty flag is not checked here; the shot
                            // roll receives it.
                            T.Tila = Yleisfunktiot.Pelintila.Nvaara;
                            T.NVeto = true;
                            T.Reboundindex = Yleisfunktiot.Rebound.vaaraTeoria;
                            PelaajanVaihto(T.KiekollisenPaikka, T.KieJouKoti);
                            LisaaTeksti(T.Kiekollinen.LastName + " vetää" + Environment.NewLine);
                            T.Odotus = true;
                            Selostusloppuun();


                        }
                        else
                        {
                            // Without a delayed penalty, the clearing ends in a faceoff in the
                            // other team's end. With one pending, the penalty applies.
                            if (!T.DelayedPenaOnTulossa)
                            {


                                // With the home team clearing, OffZoneH is set and the visitors'
                                // end is appended to the result text.
                                if (T.KieJouKoti)
                                {
                                    T.OffZoneH = true;
                                    T.OffZoneV = false;
                                    LisaaTeksti(" vierasjoukkueen päästä");
                                }
                                else
                                {
                                    T.OffZoneV = true;
                                    T.OffZoneH = false;
                                    LisaaTeksti(" kotijoukkueen päästä");
                                }
                                T.Reboundindex = Yleisfunktiot.Rebound.ei;
                                T.Odotus = true;
                                Nappi.Text = "OK";

                                // PenaStackTyhjennys runs before Ruutuvahennys and the faceoff,
                                // the same order as the finish of the penalty roll.
                                PenaStackTyhjennys();
                                LisaaTeksti(Environment.NewLine);
                                Selostusloppuun();
                                Ruutuvahennys();
                                TilaOnAloitus();
                                KetjujenVaihtoTarkistus();
                            }
                            else
                            {
                                SiirrettyPenaTodeksi();
                                KetjujenVaihtoTarkistus();
                            }
                        }
                        Selostus.Select(Selostus.TextLength, 0);
                        Selostus.ScrollToCaret();
                        T.YVsyotto = 0;

                        break;
                    // Goalie attack or breakaway. If the defending team's sixth-skater flag is on,
                    // it is scored at once. Otherwise a single roll decides.
                    case Yleisfunktiot.Pelintila.Maalivahtihyokkays:
                        // With the home team attacking, the test reads KuudesV, the visitors'
                        // sixth-skater flag.
                        if ((T.KieJouKoti && T.KuudesV))
                        {
                            // In all three paths of this case VetoTilastot runs before the team's
                            // shot and danger counters rise, and KiekolliselleIRveto runs before
                            // Maali.
                            VetoTilastot();
                            T.VedotH++;
                            T.VaaratH++;
                            LisaaTeksti("Vastustajalla mokke poissa -> Siellä!" + Environment.NewLine);
                            KiekolliselleIRveto();
                            Maali();
                        }
                        else if ((!T.KieJouKoti && T.KuudesH))
                        {
                            VetoTilastot();
                            T.VedotV++;
                            T.VaaratV++;
                            LisaaTeksti("Vastustajalla mokke poissa -> Siellä!" + Environment.NewLine);
                            KiekolliselleIRveto();
                            Maali();
                        }

                        else
                        {
                            Nopat();
                            Pikkuteksti.Text = T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString() + "(" + T.Noppakoodi[2].ToString() + ")";
                            LisaaTeksti(Environment.NewLine + Pikkuteksti.Text);

                            // The breakaway text promises a goal on 3-3 or lower. The roll is
                            // compared with {3, 3, 0} through Inrange.
                            bool Maaliin = Yleisfunktiot.KoodiMuunnokset.Inrange(new int[] { 3, 3, 0 }, T.Noppakoodi);
                            VetoTilastot();
                            if (T.KieJouKoti)
                            {
                                T.VedotH++;
                                T.VaaratH++;
                            }
                            else
                            {
                                T.VedotV++;
                                T.VaaratV++;
                            }
                            KiekolliselleIRveto();
                            if (Maaliin)
                            {
                                LisaaTeksti(" -> Siellä!" + Environment.NewLine);
                                Maali();
                            }
                            else
                            {
                                if (T.KieJouKoti)
                                {
                                    // A miss leaves the puck with the goalie (Stakki) and no wait,
                                    // so the next press rolls the goalie table. With a delayed
                                    // penalty pending, the penalty is applied right after the
                                    // state is set.
                                    T.Tila = Yleisfunktiot.Pelintila.Stakki;
                                    LisaaTeksti(" -> Ei maalia!" + Environment.NewLine);
                                    if (T.DelayedPenaOnTulossa)
                                    {
                                        SiirrettyPenaTodeksi();
                                        KetjujenVaihtoTarkistus();
                                    }
                                }
                                else
                                {
                                    T.Tila = Yleisfunktiot.Pelintila.Stakki;
                                    LisaaTeksti(" -> Ei maalia!" + Environment.NewLine);
                                    if (T.DelayedPenaOnTulossa)
                                    {
                                        SiirrettyPenaTodeksi();
                                        KetjujenVaihtoTarkistus();
                                    }
                                }
                            }
                        }
                        Selostusloppuun();
                        Vedot.Text = T.VedotH.ToString() + "-" + T.VedotV.ToString();
                        Vaarat.Text = T.VaaratH.ToString() + "-" + T.VaaratV.ToString();
                        break;
                    // Red-die check after a danger off the goalie. A value of 1 or 2 gives a
                    // penalty shot, and 3 or more a faceoff in the defending team's end. Example:
                    // T.pun 2 goes to Maskurivetorangari, 3 to the faceoff.
                    case Yleisfunktiot.Pelintila.Maskurivaara:
                        Variennollaus();
                        Nopat();
                        Valkoinen1.Text = "";
                        Valkoinen2.Text = "";
                        Sininen.Text = "";
                        Pikkuteksti.Text = T.pun.ToString();

                        if (T.pun < 3)
                        {
                            LisaaTeksti(Environment.NewLine + "Punainen noppa " + T.pun.ToString() + " -> Rankkari, maali jos tulee 3-6 tai alle!");
                            T.Tila = Yleisfunktiot.Pelintila.Maskurivetorangari;
                            // The shooter's spot is recovered by comparing T.Kiekollinen with each
                            // slot of both teams. The sixth skater is tested first and only while
                            // that team's sixth flag is on. A player not matched by any test falls
                            // back to Dhyokkaa.
                            if (T.KuudesH == true && T.Kiekollinen == T.SixthH)
                            {
                                T.KiekollisenPaikka = Yleisfunktiot.Paikka.Mokke;
                            }
                            else if (T.KuudesV == true && T.Kiekollinen == T.SixthV)
                            {
                                T.KiekollisenPaikka = Yleisfunktiot.Paikka.Mokke;
                            }
                            else if (T.Kiekollinen == T.LWH || T.Kiekollinen == T.LWV)
                            {
                                T.KiekollisenPaikka = Yleisfunktiot.Paikka.lwh;
                            }
                            else if (T.Kiekollinen == T.CH || T.Kiekollinen == T.CV)
                            {
                                T.KiekollisenPaikka = Yleisfunktiot.Paikka.lh;
                            }
                            else if (T.Kiekollinen == T.RWH || T.Kiekollinen == T.RWV)
                            {
                                T.KiekollisenPaikka = Yleisfunktiot.Paikka.rh;
                            }
                            else if (T.Kiekollinen == T.LDH || T.Kiekollinen == T.LDV)
                            {
                                T.KiekollisenPaikka = Yleisfunktiot.Paikka.Dvasema;
                            }
                            else
                            {
                                T.KiekollisenPaikka = Yleisfunktiot.Paikka.Dhyokkaa;
                            }
                            // The shooter is selected again and the step waits for an OK before
                            // the penalty shot.
                            PelaajanVaihto(T.KiekollisenPaikka, T.KieJouKoti);
                            T.Odotus = true;
                            Nappi.Text = "OK";
                        }
                        else
                        {
                            LisaaTeksti(Environment.NewLine + "Punainen noppa " + T.pun.ToString() + " -> Ei rankkaria -> Aloitus");
                            // With the home team holding the puck, OffZoneH is set and OffZoneV
                            // cleared, the same pairing as after a save.
                            if (T.KieJouKoti)
                            {
                                T.OffZoneH = true;
                                T.OffZoneV = false;
                            }
                            else
                            {
                                T.OffZoneV = true;
                                T.OffZoneH = false;
                            }
                            T.Odotus = true;
                            Nappi.Text = "OK";
                            Ruutuvahennys();
                            TilaOnAloitus();
                            KetjujenVaihtoTarkistus();
                        }
                        Selostusloppuun();
                        break;
                    // Penalty shot: a goal when Inrange accepts the roll against T.PSkoodi.
                    case Yleisfunktiot.Pelintila.Maskurivetorangari:
                        Variennollaus();
                        Nopat();
                        Pikkuteksti.Text = T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString();
                        LisaaTeksti(Environment.NewLine + Environment.NewLine + Pikkuteksti.Text);
                        bool RankkariMaali = Yleisfunktiot.KoodiMuunnokset.Inrange(T.PSkoodi, T.Noppakoodi);
                        // The shooter's PS and the defending goalie's PSA are counted before the
                        // outcome, and PSG and PSGA only on a goal.
                        T.Kiekollinen.Tilasto.PS++;

                        if (T.KieJouKoti)
                        {
                            T.GV.Tilasto.PSA++;
                        }
                        else
                        {
                            T.GH.Tilasto.PSA++;
                        }
                        VetoTilastot();
                        if (RankkariMaali)
                        {
                            LisaaTeksti(Environment.NewLine + "-> SIELLÄ!!!");
                            T.Kiekollinen.Tilasto.PSG++;
                            KiekolliselleIRveto();
                            if (T.KieJouKoti)
                            {
                                T.GV.Tilasto.PSGA++;
                            }
                            else
                            {
                                T.GH.Tilasto.PSGA++;
                            }
                            // MaaliOliPSG is set before Maali() runs.
                            MaaliOliPSG = true;
                            Maali();
                        }
                        else
                        {
                            // A save ends in a faceoff in the defending end, and the carrier may
                            // be replaced.
                            LisaaTeksti(Environment.NewLine + "-> TORJUU!!! " + Environment.NewLine + "-> Aloitus");
                            if (T.KieJouKoti)
                            {
                                T.OffZoneH = true;
                                T.OffZoneV = false;
                            }
                            else
                            {
                                T.OffZoneV = true;
                                T.OffZoneH = false;
                            }
                            T.Odotus = true;
                            Nappi.Text = "OK";
                            Ruutuvahennys();
                            T.KiekollisenSaaVaihtaa = true;
                            KorvaaKiekollinen();
                            TilaOnAloitus();
                            KetjujenVaihtoTarkistus();
                        }
                        // Scored or saved, the attempt counts as a shot and a danger for the
                        // shooting team.
                        if (T.KieJouKoti)
                        {
                            T.VedotH++;
                            T.VaaratH++;
                        }
                        else
                        {
                            T.VedotV++;
                            T.VaaratV++;
                        }
                        Selostusloppuun();
                        Vedot.Text = T.VedotH.ToString() + "-" + T.VedotV.ToString();
                        Vaarat.Text = T.VaaratH.ToString() + "-" + T.VaaratV.ToString();

                        break;
                    // Penalty roll. Penakoodit decides the kind of penalty, whether it is delayed
                    // and, for some kinds, that an opponent is drawn into it. T.PitaaPompauttaa is
                    // set at the start, and the Erikoispena case clears it again.
                    case Yleisfunktiot.Pelintila.Nvetorangari:
                        T.PitaaPompauttaa = true;
                        T.KiekollisenSaaVaihtaa = false; //Ei saa pompata uutta kieköä koska Kiekollista ei ole vielä korvattu
                        // KiekollinenOnVaihdettava is cleared before the roll, together with the
                        // flag in the comment above.
                        T.KiekollinenOnVaihdettava = false;
                        Variennollaus();
                        Nopat();
                        Pikkuteksti.Text = T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString() + "(" + T.Noppakoodi[2].ToString() + ")";
                        LisaaTeksti(Environment.NewLine + Environment.NewLine + Pikkuteksti.Text);
                        // Left column as in the card tables. The OE table then marks the odd or
                        // even sub-column of the row by the blue die.
                        Kortti_Ruudukko_vasen.Select(((T.val1 + T.val2) - 2) * 3, 2);
                        Kortti_Ruudukko_vasen.SelectionBackColor = System.Drawing.Color.Red;
                        Kortti_Ruudukko_vasen.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);

                        // Odd T.sin (1, 3, 5) selects the first character of the row, and even
                        // T.sin the second. Example: val1 + val2 = 6 and T.sin 4 select offset 4 ×
                        // 3 + 1 = 13.
                        if (T.sin == 1 || T.sin == 3 || T.sin == 5)
                        {
                            Kortti_OE.Select((((T.val1 + T.val2) - 2) * 3), 1);
                            Kortti_OEotsikko.Select(0, 1);
                        }
                        else
                        {
                            Kortti_OE.Select((((T.val1 + T.val2) - 2) * 3) + 1, 1);
                            Kortti_OEotsikko.Select(1, 1);
                        }

                        Kortti_OE.SelectionBackColor = System.Drawing.Color.Red;
                        Kortti_OE.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);
                        Kortti_OEotsikko.SelectionBackColor = System.Drawing.Color.Red;
                        Kortti_OEotsikko.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);

                        Yleisfunktiot.Penakoodit Penat;

                        // With the puck at Stakki, the penalty belongs to the goalie of the team
                        // in KieJouKoti. The Veto result of the goalie roll flips that flag to the
                        // goalie's team before coming here.
                        if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki)
                        {
                            Penat = new Yleisfunktiot.Penakoodit(T.Kiekollinen, T.Noppakoodi);
                        }
                        else
                        {
                            if (T.KieJouKoti)
                            {
                                Penat = new Yleisfunktiot.Penakoodit(T.GH, T.Noppakoodi);
                            }
                            else
                            {
                                Penat = new Yleisfunktiot.Penakoodit(T.GV, T.Noppakoodi);
                            }
                        }
                        LisaaTeksti(" " + Penat.Teksti());
                        Yleisfunktiot.Pena Penalaji = Penat.Penatyyppi();
                        bool Siirretty = Penat.Siirretty();
                        // Vastapaikka stays Stakki until an opponent is drawn. Stakki returned by
                        // Retaliationarvonta means no opponent was found.
                        Yleisfunktiot.Paikka Vastapaikka = Yleisfunktiot.Paikka.Stakki;
                        bool PlusKakkonen = false;
                        bool Pelirangaistukseen = false;
                        // Only the Misconduct kind reads Penat.Misconduct() for the game-penalty
                        // flag. The downgrades below set it from the red die.
                        if (Penalaji == Yleisfunktiot.Pena.Misconduct)
                        {
                            Pelirangaistukseen = Penat.Misconduct();
                        }
                        // Maalivahti here is the goalie of the offending team. It is used when the
                        // offence is committed at the Stakki spot.
                        if (T.KieJouKoti)
                        {
                            Maalivahti = T.GH;
                        }
                        else
                        {
                            Maalivahti = T.GV;
                        }
                        // First pass: kinds that involve an opponent draw one from the other team.
                        // If none is found, the kind is downgraded. Retaliation becomes Minor,
                        // Double10 and Retaliation10 become DoubleMinor, Major and Erikoispena
                        // become Misconduct, and the two major-plus-game kinds become Misconduct
                        // with an extra minor.
                        switch (Penalaji)
                        {
                            case Yleisfunktiot.Pena.Retaliation:
                                // The team argument is the other team, so the drawn player is
                                // always an opponent of the offender.
                                Vastapaikka = Retaliationarvonta(!(T.KieJouKoti), false);
                                if (Vastapaikka == Yleisfunktiot.Paikka.Stakki)
                                {
                                    // Downgraded minor kinds log a faceoff in the offending team's
                                    // end here and set its zone flag.
                                    Penalaji = Yleisfunktiot.Pena.Minor;
                                    LisaaTeksti(" -> Pena muuttuu tavalliseksi kakkoseksi" + Environment.NewLine);
                                    if (T.KieJouKoti)
                                    {
                                        T.OffZoneV = true;
                                        LisaaTeksti(Environment.NewLine + "Aloitus kotijoukkueen päästä");

                                    }
                                    else
                                    {
                                        T.OffZoneH = true;
                                        LisaaTeksti(Environment.NewLine + "Aloitus vierasjoukkueen päästä");
                                    }
                                }
                                break;
                            case Yleisfunktiot.Pena.Double10:
                            case Yleisfunktiot.Pena.Retaliation10:
                                Vastapaikka = Retaliationarvonta(!(T.KieJouKoti), false);
                                if (Vastapaikka == Yleisfunktiot.Paikka.Stakki)
                                {
                                    Penalaji = Yleisfunktiot.Pena.DoubleMinor;
                                    LisaaTeksti(" -> Pena muuttuu D:ksi (siis 2+2 ja toiselle ei mitään)"+Environment.NewLine);
                                    if (T.KieJouKoti)
                                    {
                                        T.OffZoneV = true;
                                        LisaaTeksti(Environment.NewLine+"Aloitus kotijoukkueen päästä");
                                        
                                    }
                                    else
                                    {
                                        T.OffZoneH = true;
                                        LisaaTeksti(Environment.NewLine + "Aloitus vierasjoukkueen päästä");
                                    }
                                }
                                break;
                            case Yleisfunktiot.Pena.Major:
                            case Yleisfunktiot.Pena.Erikoispena:
                                // The second argument is true for the major kinds and false for
                                // the minor ones.
                                Vastapaikka = Retaliationarvonta(!(T.KieJouKoti), true);
                                if (Vastapaikka == Yleisfunktiot.Paikka.Stakki)
                                {
                                    Penalaji = Yleisfunktiot.Pena.Misconduct;
                                    LisaaTeksti(" -> Pena muuttuu M:ksi (siis vitonen ja toiselle ei mitään)" + Environment.NewLine);
                                    // Red die 6 spares the game penalty, and any other value sets
                                    // Pelirangaistukseen. Blue die 1 or 2 makes the penalty
                                    // delayed; otherwise the faceoff message is logged. Example:
                                    // T.pun 4 and T.sin 3 give a game penalty and an immediate
                                    // faceoff.
                                    if (T.pun == 6)
                                    {
                                        LisaaTeksti(Environment.NewLine + "Punainen noppa 6 -> Ei pelirangaistusta" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        LisaaTeksti(Environment.NewLine + "Punainen noppa " + T.pun.ToString() + " -> Pelirangaistus" + Environment.NewLine);
                                        Pelirangaistukseen = true;
                                    }
                                    if (T.sin <= 2)
                                    {
                                        LisaaTeksti("Sininen noppa " + T.sin.ToString() + "-> Siirretty rangaistus" + Environment.NewLine);
                                        Siirretty = true;
                                    }
                                    else
                                    {
                                        if (T.KieJouKoti)
                                        {
                                            T.OffZoneV = true;
                                            LisaaTeksti(Environment.NewLine + "Aloitus kotijoukkueen päästä");

                                        }
                                        else
                                        {
                                            T.OffZoneH = true;
                                            LisaaTeksti(Environment.NewLine + "Aloitus vierasjoukkueen päästä");
                                        }
                                    }
                                }
                                break;
                            case Yleisfunktiot.Pena.Majorpluspelirangaistus:
                            case Yleisfunktiot.Pena.Majormisconduct:
                                Vastapaikka = Retaliationarvonta(!(T.KieJouKoti), true);
                                if (Vastapaikka == Yleisfunktiot.Paikka.Stakki)
                                {
                                    Penalaji = Yleisfunktiot.Pena.Misconduct;
                                    LisaaTeksti(" -> Pena muuttuu M:ksi ja kakkoseksi (siis 5+2 ja toiselle ei mitään)" + Environment.NewLine);
                                    // PlusKakkonen makes the Misconduct case below use MajorMinor
                                    // instead of Major.
                                    PlusKakkonen = true;
                                    if (T.pun == 6)
                                    {
                                        LisaaTeksti(Environment.NewLine + "Punainen noppa 6 -> Ei pelirangaistusta" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        
                                        LisaaTeksti(Environment.NewLine + "Punainen noppa " + T.pun.ToString() + " -> Pelirangaistus" + Environment.NewLine);
                                        Pelirangaistukseen = true;
                                    }
                                    if (T.sin <= 2)
                                    {
                                        LisaaTeksti("Sininen noppa " + T.sin.ToString() + "-> Siirretty rangaistus" + Environment.NewLine);
                                        Siirretty = true;
                                    }
                                    else
                                    {
                                        if (T.KieJouKoti)
                                        {
                                            T.OffZoneV = true;
                                            LisaaTeksti(Environment.NewLine + "Aloitus kotijoukkueen päästä");
                                        }
                                        else
                                        {
                                            T.OffZoneH = true;
                                            LisaaTeksti(Environment.NewLine + "Aloitus vierasjoukkueen päästä");
                                        }
                                    }
                                }
                                break;
                            case Yleisfunktiot.Pena.DoubleMinor:

                                break;
                        }

                        // The skater counts before the penalty are kept, so a shrinking power-play
                        // gap can be detected after the penalties are recorded.
                        int PlkmHEnnen = T.PlkmH;
                        int PlkmVEnnen = T.PlkmV;
                        Yleisfunktiot.Penaluokka Luokka;
                        Yleisfunktiot.Player Vastapelaaja;
                        bool MokkeUlos;
                        // Second pass: applies the final kind, after any downgrade above.
                        switch (Penalaji)
                        {
                            case Yleisfunktiot.Pena.Minor:
                            case Yleisfunktiot.Pena.DoubleMinor:

                                Luokka = Yleisfunktiot.Penaluokka.Minor;
                                if (Penalaji == Yleisfunktiot.Pena.DoubleMinor)
                                {
                                    Luokka = Yleisfunktiot.Penaluokka.DoubleMinor;
                                }
                                // Delayed minor. The other team's goalie is marked as pulled
                                // unless its sixth skater is already on, and the earlier state is
                                // kept in T.DelayedinTapauksessaOlikoMokkeJoPoissa.
                                if (Siirretty) //Siirretty rangaistus
                                {
                                    if (T.KieJouKoti)
                                    {
                                        T.DelayedinTapauksessaOlikoMokkeJoPoissa = T.KuudesV;
                                        if (T.KuudesV == false)
                                        {
                                            // The box is enabled, checked and disabled again, so
                                            // it ends checked and cannot be edited.
                                            GVvaara.Enabled = true;
                                            GVvaara.Checked = true;
                                            GVvaara.Enabled = false;
                                            // Both the goalie and the sixth skater get
                                            // NytLahteeVainPuolikasRuutu set.
                                            T.GV.Tilasto.NytLahteeVainPuolikasRuutu = true;
                                            T.SixthV.Tilasto.NytLahteeVainPuolikasRuutu = true; //Myös mokke
                                        }
                                    }
                                    else
                                    {
                                        T.DelayedinTapauksessaOlikoMokkeJoPoissa = T.KuudesH;
                                        if (T.KuudesH == false)
                                        {
                                            GHvaara.Enabled = true;
                                            GHvaara.Checked = true;
                                            GHvaara.Enabled = false;
                                            T.GH.Tilasto.NytLahteeVainPuolikasRuutu = true;
                                            T.SixthH.Tilasto.NytLahteeVainPuolikasRuutu = true;//Myös mokke
                                        }
                                    }

                                    // The message differs only in whether the goalie was pulled
                                    // now.
                                    if (T.DelayedinTapauksessaOlikoMokkeJoPoissa)
                                    {
                                        LisaaTeksti("Heitä punaista noppaa");
                                    }
                                    else
                                    {
                                        LisaaTeksti(Environment.NewLine + "Mokke on otettu pois, heitä punaista noppaa");
                                    }
                                    Selostusloppuun();
                                    // The offender, his team and his spot are stored in T with the
                                    // penalty class, and T.DelayedPenaOnTulossa is set. The next
                                    // press rolls the red die in Siirrettypena.
                                    T.Tila = Yleisfunktiot.Pelintila.Siirrettypena;
                                    T.Penansaava = T.Kiekollinen;
                                    T.PenanSaavanJoukkueOnKoti = T.KieJouKoti;
                                    T.PenanSaavanPaikka = T.KiekollisenPaikka;
                                    T.DelayedPenaOnTulossa = true;
                                    T.DelayedPenaLuokka = Luokka;


                                }
                                else
                                {
                                    // Immediate minor: applied by MinorTaiDoubleMinorTodeksi,
                                    // followed by the faceoff in the offending team's end.
                                    MinorTaiDoubleMinorTodeksi(Luokka);

                                    if (T.KieJouKoti)
                                    {
                                        T.OffZoneV = true;

                                        LisaaTeksti(Environment.NewLine + "Aloitus kotijoukkueen päästä");

                                    }
                                    else
                                    {
                                        T.OffZoneH = true;
                                        LisaaTeksti(Environment.NewLine + "Aloitus vierasjoukkueen päästä");

                                    }
                                }
                                break;
                            // Retaliation: both the offender and the drawn opponent are penalised.
                            // The opponent's Rangaistukset is replaced with the class before the
                            // penalties are recorded.
                            case Yleisfunktiot.Pena.Retaliation:
                            case Yleisfunktiot.Pena.Retaliation10:
                                Luokka = Yleisfunktiot.Penaluokka.Minor;
                                if (Penalaji == Yleisfunktiot.Pena.Retaliation10)
                                {
                                    Luokka = Yleisfunktiot.Penaluokka.DoubleMinor;
                                }
                                Vastapelaaja = Pelaajapaikasta(Vastapaikka, !(T.KieJouKoti));
                                Vastapelaaja.Tilasto.Rangaistukset = new Yleisfunktiot.PelaajanRangaistukset(Luokka);
                                // TuleekoMisconduct runs before T.KiekolliselleMisconduct is read
                                // in the branches below.
                                TuleekoMisconduct();
                                if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki)
                                {
                                    if (T.KiekolliselleMisconduct == true)
                                    {
                                        // A misconduct links the offender's penalties through
                                        // T.Tilasto.ConnectionLuvut, which is raised by one and
                                        // passed on as Yhteys.
                                        T.Tilasto.ConnectionLuvut++;
                                        double Yhteys = T.Tilasto.ConnectionLuvut;
                                        // At 5-on-5 a plain Retaliation gives both minors
                                        // PenanTila.Sijainen. With a misconduct, the offender's
                                        // entry is Misconduct with Major10 and his team gets a
                                        // RangaistusSijainen with the same link. At other counts,
                                        // both sides get Joutuu.
                                        if (Penalaji == Yleisfunktiot.Pena.Retaliation && T.PlkmH == 5 && T.PlkmV == 5)
                                        {
                                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Misconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major10, true, true, Yhteys);
                                            Rangaistus(Vastapelaaja, !(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Sijainen, Luokka);
                                            RangaistusSijainen(T.KieJouKoti, Luokka, Yleisfunktiot.PenanTila.Sijainen, Yhteys);
                                        }
                                        else if (Penalaji == Yleisfunktiot.Pena.Retaliation)
                                        {
                                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Major10, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major10);
                                            Rangaistus(Vastapelaaja, !(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Joutuu, Luokka);
                                        }
                                        else
                                        {
                                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconduct10, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMisconduct10);
                                            Rangaistus(Vastapelaaja, !(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Joutuu, Luokka);
                                        }
                                    }
                                    else if (T.PlkmH == 5 && T.PlkmV == 5 && Penalaji == Yleisfunktiot.Pena.Retaliation)
                                    {
                                        // 5-on-5 plain Retaliation without a misconduct: both
                                        // minors are recorded with Sijainen.
                                        Rangaistus(T.Kiekollinen, T.KieJouKoti, Luokka, Yleisfunktiot.PenanTila.Sijainen, Luokka);
                                        Rangaistus(Vastapelaaja, !(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Sijainen, Luokka);
                                    }
                                    else
                                    {
                                        Rangaistus(T.Kiekollinen, T.KieJouKoti, Luokka, Yleisfunktiot.PenanTila.Joutuu, Luokka);
                                        Rangaistus(Vastapelaaja, !(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Joutuu, Luokka);
                                    }
                                }
                                else //Slashataan tomaattia
                                {
                                    // Offence at the Stakki spot: the goalie's penalty is recorded
                                    // with RangaistusMokelle instead of Rangaistus, with the same
                                    // count and misconduct rules as the skater path.
                                    if (T.KiekolliselleMisconduct == true)
                                    {
                                        if (T.PlkmH == 5 && T.PlkmV == 5 && Penalaji == Yleisfunktiot.Pena.Retaliation)
                                        {
                                            RangaistusMokelle(T.KieJouKoti, Luokka, Yleisfunktiot.PenanTila.Sijainen, Luokka);
                                            RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Misconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Ei);
                                            Rangaistus(Vastapelaaja, !(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Sijainen, Luokka);
                                        }
                                        else if (Penalaji == Yleisfunktiot.Pena.Retaliation)
                                        {
                                            RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major10, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major10);
                                            Rangaistus(Vastapelaaja, !(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Joutuu, Luokka);
                                        }
                                        else
                                        {
                                            RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconduct10, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMisconduct10);
                                            Rangaistus(Vastapelaaja, !(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Joutuu, Luokka);
                                        }
                                    }
                                    else if (T.PlkmH == 5 && T.PlkmV == 5 && Penalaji == Yleisfunktiot.Pena.Retaliation)
                                    {
                                        RangaistusMokelle(T.KieJouKoti, Luokka, Yleisfunktiot.PenanTila.Sijainen, Luokka);
                                        Rangaistus(Vastapelaaja, !(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Sijainen, Luokka);
                                    }
                                    else
                                    {
                                        RangaistusMokelle(T.KieJouKoti, Luokka, Yleisfunktiot.PenanTila.Joutuu, Luokka);
                                        Rangaistus(Vastapelaaja, !(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Joutuu, Luokka);
                                    }
                                }

                                break;
                            // Major: the offender (skater or goalie) and the opponent each count
                            // one more major. A third major (MajorLuku == 3) turns a penalty into
                            // an ejection variant and adds a substitute through
                            // RangaistusSijainen. A goalie on his third major is removed by
                            // MaalivahtiUlos.
                            case Yleisfunktiot.Pena.Major:
                            case Yleisfunktiot.Pena.Majormisconduct:
                                Luokka = Yleisfunktiot.Penaluokka.Major;
                                if (Penalaji == Yleisfunktiot.Pena.Majormisconduct)
                                {
                                    Luokka = Yleisfunktiot.Penaluokka.MajorMinor;
                                }
                                Vastapelaaja = Pelaajapaikasta(Vastapaikka, !(T.KieJouKoti));
                                if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki)
                                {
                                    T.Kiekollinen.Tilasto.MajorLuku++;
                                }
                                else
                                {
                                    Maalivahti.Tilasto.MajorLuku++;
                                }
                                Vastapelaaja.Tilasto.MajorLuku++;

                                MokkeUlos = false;
                                TuleekoMisconduct();
                                // Example: a player with 2 earlier majors reaches 3 here and is
                                // ejected with MajorPelirangaistus, or MajorMisconductGame when a
                                // misconduct was also called.
                                if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki && T.Kiekollinen.Tilasto.MajorLuku == 3)
                                {
                                    LisaaTeksti(T.Kiekollinen.LastName + ": Kolme vitosta täynnä -> Ulos");
                                    if (Luokka == Yleisfunktiot.Penaluokka.Major)
                                    {
                                        if (T.KiekolliselleMisconduct == true)
                                        {
                                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconductGame, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorMisconductGame);
                                        }
                                        else
                                        {
                                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                        }
                                    }
                                    else
                                    {
                                        if (T.KiekolliselleMisconduct == true)
                                        {
                                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Majormisconductgame10, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.Majormisconductgame10);
                                        }
                                        else
                                        {
                                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Majorpluspelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.Majorpluspelirangaistus);
                                        }
                                    }
                                    RangaistusSijainen(T.KieJouKoti, Luokka, Yleisfunktiot.PenanTila.Joutuu, 0);
                                }
                                else if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.Stakki && Maalivahti.Tilasto.MajorLuku == 3)
                                {
                                    // A goalie on his third major gets the game variant as the
                                    // last argument of RangaistusMokelle and is then sent out.
                                    LisaaTeksti(Maalivahti.LastName + ": Kolme vitosta täynnä -> Ulos");
                                    if (T.KiekolliselleMisconduct == true)
                                    {
                                        if (Luokka == Yleisfunktiot.Penaluokka.Major)
                                        {
                                            RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMisconductGame);
                                        }
                                        else
                                        {
                                            RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMinorMisconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Majormisconductgame10);
                                        }
                                    }
                                    else
                                    {

                                        if (Luokka == Yleisfunktiot.Penaluokka.Major)
                                        {
                                            RangaistusMokelle(T.KieJouKoti, Luokka, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                        }
                                        else
                                        {
                                            RangaistusMokelle(T.KieJouKoti, Luokka, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Majorpluspelirangaistus);
                                        }
                                    }
                                    // MokkeUlos records that the goalie is already out, so
                                    // LentaakoMokke below is skipped for him.
                                    MaalivahtiUlos(T.KieJouKoti);
                                    MokkeUlos = true;
                                }
                                else
                                {
                                    // No third major: the misconduct variants depend on the kind
                                    // and on whether the offender is the goalie.
                                    if (T.KiekolliselleMisconduct == true)
                                    {
                                        if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.Stakki)
                                        {
                                            if (Penalaji == Yleisfunktiot.Pena.Majormisconduct)
                                            {
                                                RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMinorMisconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMinorMisconduct);
                                            }
                                            else
                                            {
                                                RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMisconduct);
                                            }
                                        }
                                        else if (Penalaji == Yleisfunktiot.Pena.Majormisconduct)
                                        {
                                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMinorMisconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMinorMisconduct);
                                        }
                                        else
                                        {
                                            Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMisconduct);
                                        }
                                    }
                                    else if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki)
                                    {
                                        Rangaistus(T.Kiekollinen, T.KieJouKoti, Luokka, Yleisfunktiot.PenanTila.Joutuu, Luokka);
                                    }
                                    else
                                    {
                                        RangaistusMokelle(T.KieJouKoti, Luokka, Yleisfunktiot.PenanTila.Joutuu, Luokka);
                                    }
                                }
                                // The opponent's third major is handled the same way, without the
                                // misconduct variants.
                                if (Vastapelaaja.Tilasto.MajorLuku == 3)
                                {
                                    LisaaTeksti(Vastapelaaja.LastName + ": Kolme vitosta täynnä -> Ulos");
                                    if (Luokka == Yleisfunktiot.Penaluokka.Major)
                                    {
                                        Rangaistus(Vastapelaaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                    }
                                    else
                                    {
                                        Rangaistus(Vastapelaaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Majorpluspelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.Majorpluspelirangaistus);
                                    }
                                    RangaistusSijainen(!(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Joutuu, 0);
                                }
                                else
                                {
                                    Rangaistus(Vastapelaaja, !(T.KieJouKoti), Luokka, Yleisfunktiot.PenanTila.Joutuu, Luokka);
                                }
                                // A goalie offender who is still in the game goes through
                                // LentaakoMokke.
                                if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.Stakki && MokkeUlos == false)
                                {
                                    LentaakoMokke(Maalivahti);
                                }
                                // TuleekoGM runs last, after all penalties of this case are
                                // recorded.
                                TuleekoGM();
                                break;
                            // Major plus game penalty. The offender gets a Major recorded as
                            // MajorMinor together with a minor with PenanTila.Ei. In the skater
                            // paths the two entries are linked through ConnectionLuvut.
                            case Yleisfunktiot.Pena.Majorpluspelirangaistus:
                                TuleekoMisconduct();
                                Vastapelaaja = Pelaajapaikasta(Vastapaikka, !(T.KieJouKoti));
                                if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki)
                                {
                                    T.Kiekollinen.Tilasto.MajorLuku++;
                                }
                                else
                                {
                                    Maalivahti.Tilasto.MajorLuku++;
                                }
                                Vastapelaaja.Tilasto.MajorLuku++;
                                MokkeUlos = false;
                                if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki && T.Kiekollinen.Tilasto.MajorLuku == 3)
                                {
                                    LisaaTeksti(T.Kiekollinen.LastName + ": Kolme vitosta täynnä -> Ulos");
                                    if (T.KiekolliselleMisconduct)
                                    {
                                        Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Majormisconductgame10, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.Majormisconductgame10);
                                    }
                                    else
                                    {
                                        Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Majorpluspelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.Majorpluspelirangaistus);
                                    }
                                    // Ejected skater: a substitute serves the major, and a second
                                    // substitute entry records the minor with PenanTila.Ei.
                                    RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                                    RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, 0);
                                }
                                else if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.Stakki && Maalivahti.Tilasto.MajorLuku == 3)
                                {
                                    LisaaTeksti(Maalivahti.LastName + ": Kolme vitosta täynnä -> Ulos");
                                    MokkeUlos = true;
                                    if (T.KiekolliselleMisconduct)
                                    {
                                        RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Majormisconductgame10);
                                    }
                                    else
                                    {
                                        RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Majorpluspelirangaistus);
                                    }
                                    RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yleisfunktiot.Penaluokka.Ei);
                                    MaalivahtiUlos(T.KieJouKoti);

                                }
                                else if (T.KiekolliselleMisconduct == true)
                                {
                                    // The link number is raised before use, so each linked group
                                    // gets a new value.
                                    T.Tilasto.ConnectionLuvut++;
                                    double Yhteys = T.Tilasto.ConnectionLuvut;

                                    if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.Stakki)
                                    {
                                        RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMinorMisconduct);
                                        RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yleisfunktiot.Penaluokka.Ei);
                                    }
                                    else
                                    {
                                        Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMinorMisconduct, true, true, Yhteys);
                                        RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yhteys);
                                    }
                                }
                                else if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki)
                                {
                                    T.Tilasto.ConnectionLuvut++;
                                    double Yhteys = T.Tilasto.ConnectionLuvut;
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMinor, true, true, Yhteys);
                                    RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yhteys);
                                }
                                else
                                {
                                    RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMinor);
                                    RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yleisfunktiot.Penaluokka.Ei);
                                }

                                // The opponent gets a plain Major unless this is his third, in
                                // which case he is ejected and a substitute serves it.
                                if (Vastapelaaja.Tilasto.MajorLuku == 3)
                                {
                                    LisaaTeksti(Vastapelaaja.LastName + ": Kolme vitosta täynnä -> Ulos");
                                    Rangaistus(Vastapelaaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                    RangaistusSijainen(!(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                                }
                                else
                                {
                                    Rangaistus(Vastapelaaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major);
                                }
                                if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.Stakki && MokkeUlos == false)
                                {
                                    LentaakoMokke(Maalivahti);
                                }
                                TuleekoGM();
                                break;
                            // Double10: the opponent always gets a minor. The offender gets a
                            // double minor, or with a misconduct a Major10 recorded as
                            // MajorMisconduct10, plus a substitute minor.
                            case Yleisfunktiot.Pena.Double10:
                                TuleekoMisconduct();
                                Vastapelaaja = Pelaajapaikasta(Vastapaikka, !(T.KieJouKoti));
                                // The opponent's Rangaistukset is replaced with a minor before the
                                // penalties are recorded.
                                Vastapelaaja.Tilasto.Rangaistukset = new Yleisfunktiot.PelaajanRangaistukset(Yleisfunktiot.Penaluokka.Minor);

                                if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki && T.KiekolliselleMisconduct)
                                {
                                    T.Tilasto.ConnectionLuvut++;
                                    double Yhteys = T.Tilasto.ConnectionLuvut;
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Major10, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMisconduct10, true, true, Yhteys);
                                    RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yhteys);

                                }
                                else if (T.KiekollisenPaikka == Yleisfunktiot.Paikka.Stakki && T.KiekolliselleMisconduct)
                                {
                                    RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major10, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMisconduct10);
                                    RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yleisfunktiot.Penaluokka.Ei);
                                }
                                else if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki)
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.DoubleMinor, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.DoubleMinor);
                                    RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, 0);

                                }
                                else
                                {
                                    RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.DoubleMinor);
                                    RangaistusMokelle(T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yleisfunktiot.Penaluokka.Ei);
                                }
                                Rangaistus(Vastapelaaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Minor);
                                break;
                            // Misconduct counts as a major for the offender, the skater or the
                            // goalie at Stakki.
                            case Yleisfunktiot.Pena.Misconduct:
                                if (T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki)
                                {
                                    T.Kiekollinen.Tilasto.MajorLuku++;
                                }
                                else
                                {
                                    Maalivahti.Tilasto.MajorLuku++;
                                }
                                Luokka = Yleisfunktiot.Penaluokka.Major;
                                if (PlusKakkonen)
                                {
                                    Luokka = Yleisfunktiot.Penaluokka.MajorMinor;
                                }
                                // Delayed misconduct: the goalie box state and the goalie menu
                                // index are saved before the box is checked.
                                if (Siirretty)
                                {
                                    if (T.KieJouKoti)
                                    {
                                        // Unlike the delayed minor, the earlier state is read from
                                        // the checkbox, and the menu index is stored as well.
                                        T.DelayedinTapauksessaOlikoMokkeJoPoissa = GVvaara.Checked;
                                        T.DelayedinTapaukasessaMokenIndeksi = GVmenu.SelectedIndex;
                                        GVvaara.Enabled = true;
                                        GVvaara.Checked = true;
                                        GVvaara.Enabled = false;
                                    }
                                    else
                                    {
                                        T.DelayedinTapauksessaOlikoMokkeJoPoissa = GHvaara.Checked;
                                        T.DelayedinTapaukasessaMokenIndeksi = GHmenu.SelectedIndex;
                                        GHvaara.Enabled = true;
                                        GHvaara.Checked = true;
                                        GHvaara.Enabled = false;
                                    }
                                    if (T.DelayedinTapauksessaOlikoMokkeJoPoissa)
                                    {
                                        LisaaTeksti("Heitä punaista noppaa");
                                    }
                                    else
                                    {
                                        LisaaTeksti(Environment.NewLine + "Mokke on otettu pois,  heitä punaista noppaa");
                                    }
                                    T.Tila = Yleisfunktiot.Pelintila.Siirrettypena;
                                    T.Penansaava = T.Kiekollinen;
                                    T.PenanSaavanJoukkueOnKoti = T.KieJouKoti;
                                    T.PenanSaavanPaikka = T.KiekollisenPaikka;
                                    T.DelayedPenaOnTulossa = true;
                                    // The stored class is raised to a game variant when the red
                                    // die called for it or when this was the offender's third
                                    // major. At the Stakki spot, the goalie's count is used
                                    // instead.
                                    if ((Pelirangaistukseen || T.Kiekollinen.Tilasto.MajorLuku == 3) && T.KiekollisenPaikka != Yleisfunktiot.Paikka.Stakki)
                                    {
                                        if (!Pelirangaistukseen)
                                        {
                                            LisaaTeksti(T.Kiekollinen.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);
                                        }
                                        if (Luokka == Yleisfunktiot.Penaluokka.Major)
                                        {
                                            T.DelayedPenaLuokka = Yleisfunktiot.Penaluokka.MajorPelirangaistus;
                                        }
                                        else
                                        {
                                            T.DelayedPenaLuokka = Yleisfunktiot.Penaluokka.Majorpluspelirangaistus;
                                        }
                                    }
                                    else if ((Pelirangaistukseen || Maalivahti.Tilasto.MajorLuku == 3) && T.KiekollisenPaikka == Yleisfunktiot.Paikka.Stakki)
                                    {
                                        if (Luokka == Yleisfunktiot.Penaluokka.Major)
                                        {
                                            T.DelayedPenaLuokka = Yleisfunktiot.Penaluokka.MajorPelirangaistus;
                                        }
                                        else
                                        {
                                            T.DelayedPenaLuokka = Yleisfunktiot.Penaluokka.Majorpluspelirangaistus;
                                        }
                                    }
                                    else
                                    {
                                        T.DelayedPenaLuokka = Luokka;
                                    }
                                    Selostusloppuun();
                                }
                                else
                                {
                                    // Immediate misconduct: applied by MajorTaiMajorMinorTodeksi
                                    // with the offender's goalie and the game-penalty flag.
                                    MajorTaiMajorMinorTodeksi(Luokka, Maalivahti, Pelirangaistukseen);
                                }
                                break;
                            // Special penalty: the roll is made on the next press. The opponent
                            // spot drawn above is stored in T.ExtraPenaArvontaPaikka, and the
                            // special tables are made visible.
                            case Yleisfunktiot.Pena.Erikoispena:
                                T.Tila = Yleisfunktiot.Pelintila.Erikoispenalty;
                                T.KiekollisenSaaVaihtaa = false;
                                Erikoispena.Visible = true;
                                Erikoispena_vasen.Visible = true;
                                Erikoispena_yla.Visible = true;
                                T.ExtraPenaArvontaPaikka = Vastapaikka;
                                T.PitaaPompauttaa = false;
                                break;
                        }
                        // Power-play statistics: when the home team had more skaters and the gap
                        // shrank, the home power play and the visitors' penalty kill are counted.
                        // Going from 5 against 3 down to 3 home skaters counts 2; any other shrink
                        // counts 1. Example: 5-on-4 becoming 4-on-4 adds 1, and 5-on-3 becoming
                        // 3-on-3 adds 2.
                        if (PlkmHEnnen > PlkmVEnnen && T.PlkmH - T.PlkmV < PlkmHEnnen - PlkmVEnnen) //Pitää erikoistapaus tehdä
                        {
                            if (PlkmHEnnen == 5 && PlkmVEnnen == 3 && T.PlkmH == 3)
                            {
                                T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara += 2;
                                T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara += 2;
                                T.Tilasto.Ylivoimat2H += 2;
                            }
                            else
                            {
                                T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara += 1;
                                T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara += 1;
                                T.Tilasto.Ylivoimat2H += 1;
                            }
                        }
                        // Mirror for the visitors' power play.
                        if (PlkmVEnnen > PlkmHEnnen && T.PlkmV - T.PlkmH < PlkmVEnnen - PlkmHEnnen) //Pitää erikoistapaus tehdä
                        {
                            if (PlkmVEnnen == 5 && PlkmHEnnen == 3 && T.PlkmV == 3)
                            {
                                T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara += 2;
                                T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara += 2;
                                T.Tilasto.Ylivoimat2V += 2;
                            }
                            else
                            {
                                T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara += 1;
                                T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara += 1;
                                T.Tilasto.Ylivoimat2V += 1;
                            }
                        }
                        // Unless the step waits for the special roll or the delayed-penalty roll,
                        // play restarts with a faceoff after an OK.
                        if (T.Tila != Yleisfunktiot.Pelintila.Erikoispenalty && T.Tila != Yleisfunktiot.Pelintila.Siirrettypena)
                        {
                            T.Odotus = true;
                            Nappi.Text = "OK";
                            PenaStackTyhjennys();
                            Ruutuvahennys();
                            TilaOnAloitus();
                            KetjujenVaihtoTarkistus();
                            T.YVsyotto = 0; //Ylivoimasyötön indeksi voi okkupoida normaalin vaaran tultua pelirangaistuksen jälkeen, joka viiväs johtaisi uudelleen Ysovaaralle
                        }
                        Selostus.Select(Selostus.TextLength, 0);
                        Selostus.ScrollToCaret();

                        break;
                    // Delayed penalty in progress. The red die T.pun chooses, through
                    // T.Kiekollinen.Syotto, a spot on the non-offending team, which keeps the
                    // puck.
                    case Yleisfunktiot.Pelintila.Siirrettypena:
                        Variennollaus();
                        Nopat();
                        Sininen.Text = "";
                        Valkoinen1.Text = "";
                        Valkoinen2.Text = "";
                        Pikkuteksti.Text = T.pun.ToString();
                        Yleisfunktiot.Paikka Syottopaikka;

                        Syottopaikka = Yleisfunktiot.Paikka.Stakki;
                        bool TyhjaPaikka = false;
                        if (T.KieJouKoti)
                        {
                            // The count and sixth-skater flag of the non-offending team are passed
                            // first.
                            Syottopaikka = T.Kiekollinen.Syotto(T.pun, T.PlkmV, T.PlkmH, T.KuudesV);
                            // Spots that are empty at that team's skater count: lh at 4, lwh or rh
                            // at 3. A pass to an empty spot applies the penalty at once. Example:
                            // the other team has 4 skaters and the result is lh, so the penalty
                            // applies.
                            if (T.PlkmV == 4 && Syottopaikka == Yleisfunktiot.Paikka.lh)
                            {
                                TyhjaPaikka = true;
                            }
                            else if (T.PlkmV == 3 && Syottopaikka == Yleisfunktiot.Paikka.lwh)
                            {
                                TyhjaPaikka = true;
                            }
                            else if (T.PlkmV == 3 && Syottopaikka == Yleisfunktiot.Paikka.rh)
                            {
                                TyhjaPaikka = true;
                            }
                        }
                        else
                        {
                            Syottopaikka = T.Kiekollinen.Syotto(T.pun, T.PlkmH, T.PlkmV, T.KuudesH);
                            if (T.PlkmH == 4 && Syottopaikka == Yleisfunktiot.Paikka.lh)
                            {
                                TyhjaPaikka = true;
                            }
                            else if (T.PlkmH == 3 && Syottopaikka == Yleisfunktiot.Paikka.lwh)
                            {
                                TyhjaPaikka = true;
                            }
                            else if (T.PlkmH == 3 && Syottopaikka == Yleisfunktiot.Paikka.rh)
                            {
                                TyhjaPaikka = true;
                            }
                        }
                        if (TyhjaPaikka)
                        {
                            LisaaTeksti(Environment.NewLine + "Tyhjälle paikalle -> Pena");
                            SiirrettyPenaTodeksi();
                            KetjujenVaihtoTarkistus();
                        }
                        else
                        {
                            T.Odotus = true;
                            Nappi.Text = "OK";
                            // Otherwise the player at that spot of the non-offending team is
                            // selected, play continues in Eteneminen after an OK, and the delayed
                            // penalty stays pending.
                            PelaajanVaihto(Syottopaikka, !(T.KieJouKoti));
                            LisaaTeksti(Environment.NewLine + Syottopaikka.ToString() + ":lle");
                            T.Tila = Yleisfunktiot.Pelintila.Eteneminen;
                            T.DelayedPenaOnTulossa = true;
                        }
                        Selostus.Select(Selostus.TextLength, 0);
                        Selostus.ScrollToCaret();
                        break;
                    // Only raises the flag. The roll itself runs after the switch.
                    case Yleisfunktiot.Pelintila.Erikoispenalty:
                        ErikoispenaArvotaan = true;
                        break;
                }
                // Special penalty roll. It uses the same left column and odd/even choice as the
                // penalty roll, but this table has 4 characters per row and the even sub-column at
                // +2. Example: a sum of 6 and T.sin 2 start at 16 + 2 = 18.
                if (ErikoispenaArvotaan)
                {
                    Variennollaus();
                    T.PitaaPompauttaa = true;
                    Nopat();
                    Pikkuteksti.Text = T.Noppakoodi[0].ToString() + "-" + T.Noppakoodi[1].ToString() + "(" + T.Noppakoodi[2].ToString() + ")";
                    Erikoispena_vasen.Select(((T.val1 + T.val2) - 2) * 3, 2);
                    Erikoispena_vasen.SelectionBackColor = System.Drawing.Color.Red;
                    Erikoispena_vasen.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);

                    if (T.sin == 1 || T.sin == 3 || T.sin == 5)
                    {
                        Erikoispena.Select(((T.val1 + T.val2) - 2) * 4, 1);
                        Erikoispena_yla.Select(0, 1);
                    }
                    else
                    {
                        Erikoispena.Select((((T.val1 + T.val2) - 2) * 4) + 2, 1);
                        Erikoispena_yla.Select(2, 1);
                    }

                    Erikoispena.SelectionBackColor = System.Drawing.Color.Red;
                    Erikoispena.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);
                    Erikoispena_yla.SelectionBackColor = System.Drawing.Color.Red;
                    Erikoispena_yla.SelectionFont = new System.Drawing.Font("Courier New", 9, FontStyle.Bold);

                    LisaaTeksti(Environment.NewLine + Environment.NewLine + Pikkuteksti.Text + " -> ");
                    // This Penakoodit overload takes the offender's MA rating. Every special kind
                    // counts one major for T.Kiekollinen before the kind is handled, so
                    // KolmasVitonen is true when this is his third.
                    Yleisfunktiot.Penakoodit Erikoispenat = new Yleisfunktiot.Penakoodit(T.Noppakoodi, T.Kiekollinen.MA);
                    LisaaTeksti(Erikoispenat.Teksti() + Environment.NewLine);
                    Yleisfunktiot.Pena Erikoislaji = Erikoispenat.Penatyyppi();
                    bool KolmasVitonen = false;
                    T.Kiekollinen.Tilasto.MajorLuku++;
                    if (T.Kiekollinen.Tilasto.MajorLuku == 3)
                    {
                        KolmasVitonen = true;
                    }
                    TuleekoMisconduct();
                    Yleisfunktiot.Paikka OmaPaikka = Yleisfunktiot.Paikka.Stakki;
                    Yleisfunktiot.Paikka VastaPaikka = Yleisfunktiot.Paikka.Stakki;
                    Yleisfunktiot.Player Oma1 = new Yleisfunktiot.Player();
                    Yleisfunktiot.Player Vasta1 = new Yleisfunktiot.Player();
                    Yleisfunktiot.Player Oma2 = new Yleisfunktiot.Player();
                    Yleisfunktiot.Player Vasta2 = new Yleisfunktiot.Player();
                    // Counts kept for the power-play statistics after the switch.
                    int PlkmHAlussa = T.PlkmH;
                    int PlkmVAlussa = T.PlkmV;
                    switch (Erikoislaji)
                    {
                        // Major10 and Slperkele: the offender is ejected when his MA exceeds the
                        // limit, 10 or 20. Example: MA 15 is ejected on Major10 but not on
                        // Slperkele.
                        case Yleisfunktiot.Pena.Major10:
                        case Yleisfunktiot.Pena.Slperkele:
                            int Raja = 10;
                            if (Erikoislaji == Yleisfunktiot.Pena.Slperkele)
                            {
                                Raja = 20;
                            }
                            // The opponent comes from the spot drawn in the penalty roll and
                            // always counts one more major here.
                            Yleisfunktiot.Player Vastustaja = Pelaajapaikasta(T.ExtraPenaArvontaPaikka, !(T.KieJouKoti));
                            Vastustaja.Tilasto.MajorLuku++;
                            if (T.Kiekollinen.MA > Raja)
                            {
                                LisaaTeksti(T.Kiekollinen.LastName + " ulos" + Environment.NewLine);
                                if (T.KiekolliselleMisconduct)
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorSlash, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorSlash);
                                }
                                else
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorpelirangaistusSlash, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorpelirangaistusSlash);
                                }
                                // An ejection by MA adds two substitute entries, one with
                                // PenanTila.Ei and one with Joutuu.
                                RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Ei, 0);
                                RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                            }
                            else if (KolmasVitonen == true)
                            {
                                LisaaTeksti(T.Kiekollinen.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);
                                if (T.KiekolliselleMisconduct == true)
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconductGame, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorMisconductGame);
                                }
                                else
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                }
                                RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                            }
                            else
                            {
                                if (T.KiekolliselleMisconduct)
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMisconduct);
                                }
                                else
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major);
                                }
                            }

                            // An opponent on his third major is ejected with MajorMisconduct.
                            if (Vastustaja.Tilasto.MajorLuku == 3)
                            {
                                Rangaistus(Vastustaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.MajorMisconduct, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorMisconduct);
                                RangaistusSijainen(!(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                            }
                            else
                            {
                                Rangaistus(Vastustaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major);
                            }
                            TuleekoGM();
                            break;
                        // Game penalty: both players are sent out with Ulos, and no major count is
                        // raised for the opponent.
                        case Yleisfunktiot.Pena.Pelirangaistus:
                            Vastustaja = Pelaajapaikasta(T.ExtraPenaArvontaPaikka, !(T.KieJouKoti));
                            if (T.KiekolliselleMisconduct)
                            {
                                Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.PelirangaistusConduct, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.PelirangaistusConduct);
                            }
                            else
                            {
                                Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Pelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.Pelirangaistus);
                            }

                            Rangaistus(Vastustaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Pelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.Pelirangaistus);
                            break;
                        // These three kinds add a major to the drawn opponent. Extra minors go to
                        // the players with the highest MI values found by KorkeinMIMAarvo, where
                        // Stakki means no candidate. The offender's and opponent's majors follow.
                        case Yleisfunktiot.Pena.Minorpluspelirangaistus:
                        case Yleisfunktiot.Pena.MajorMisconduct10:
                        case Yleisfunktiot.Pena.Majormisconductgame:
                            Vastustaja = Pelaajapaikasta(T.ExtraPenaArvontaPaikka, !(T.KieJouKoti));
                            Vastustaja.Tilasto.MajorLuku++;
                            Yleisfunktiot.Paikka MIpaikka;
                            switch (Erikoislaji)
                            {
                                // Both sides found: both minors use Joutuu. Only one side found:
                                // that minor uses PenanTila.Ei.
                                case Yleisfunktiot.Pena.Minorpluspelirangaistus:
                                    LisaaTeksti(Environment.NewLine + "Katsotaan korkeimmat MI-arvot: " + Environment.NewLine);
                                    LisaaTeksti(Environment.NewLine + "Kiekollisen joukkue: " + Environment.NewLine);
                                    OmaPaikka = KorkeinMIMAarvo(T.KieJouKoti, T.KiekollisenPaikka, false);
                                    LisaaTeksti(Environment.NewLine + Environment.NewLine + "Toinen joukkue: " + Environment.NewLine);
                                    VastaPaikka = KorkeinMIMAarvo(!(T.KieJouKoti), T.ExtraPenaArvontaPaikka, false);
                                    if (OmaPaikka != Yleisfunktiot.Paikka.Stakki && VastaPaikka != Yleisfunktiot.Paikka.Stakki)
                                    {
                                        Oma1 = Pelaajapaikasta(OmaPaikka, T.KieJouKoti);
                                        Vasta1 = Pelaajapaikasta(VastaPaikka, !(T.KieJouKoti));
                                        LisaaTeksti(Environment.NewLine + "Kakkoset saavat " + Oma1.LastName + " ja " + Vasta1.LastName + Environment.NewLine);
                                        Rangaistus(Oma1, T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Minor);
                                        Rangaistus(Vasta1, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Minor);
                                    }
                                    else if (OmaPaikka != Yleisfunktiot.Paikka.Stakki && VastaPaikka == Yleisfunktiot.Paikka.Stakki)
                                    {
                                        Oma1 = Pelaajapaikasta(OmaPaikka, T.KieJouKoti);
                                        LisaaTeksti(Environment.NewLine + "Kakkosen saa vain " + Oma1.LastName + Environment.NewLine);
                                        Rangaistus(Oma1, T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yleisfunktiot.Penaluokka.Minor);
                                    }
                                    else if (OmaPaikka == Yleisfunktiot.Paikka.Stakki && VastaPaikka != Yleisfunktiot.Paikka.Stakki)
                                    {
                                        Vasta1 = Pelaajapaikasta(VastaPaikka, !(T.KieJouKoti));
                                        LisaaTeksti(Environment.NewLine + "Kakkosen saa vain " + Vasta1.LastName + Environment.NewLine);
                                        Rangaistus(Vasta1, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yleisfunktiot.Penaluokka.Minor);
                                    }
                                    else
                                    {
                                        LisaaTeksti(Environment.NewLine + "Ei voi tulla penoja..." + Environment.NewLine);
                                    }
                                    break;
                                // MajorMisconduct10 looks only at the offender's team, and
                                // Majormisconductgame only at the other team.
                                case Yleisfunktiot.Pena.MajorMisconduct10:
                                    LisaaTeksti(Environment.NewLine + "Katsotaan korkein MI-arvo: " + Environment.NewLine);
                                    MIpaikka = KorkeinMIMAarvo(T.KieJouKoti, T.KiekollisenPaikka, false);
                                    if (MIpaikka != Yleisfunktiot.Paikka.Stakki)
                                    {
                                        Yleisfunktiot.Player Saaja = Pelaajapaikasta(MIpaikka, T.KieJouKoti);
                                        LisaaTeksti(Environment.NewLine + "Kakkosen saa  " + Saaja.LastName + Environment.NewLine);
                                        Rangaistus(Saaja, T.KieJouKoti, Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yleisfunktiot.Penaluokka.Minor);
                                    }
                                    else
                                    {
                                        LisaaTeksti(Environment.NewLine + "Ei voi tulla penoja..." + Environment.NewLine);
                                    }
                                    break;
                                case Yleisfunktiot.Pena.Majormisconductgame:
                                    LisaaTeksti(Environment.NewLine + "Katsotaan korkein MI-arvo: " + Environment.NewLine);
                                    MIpaikka = KorkeinMIMAarvo(!(T.KieJouKoti), T.ExtraPenaArvontaPaikka, false);
                                    if (MIpaikka != Yleisfunktiot.Paikka.Stakki)
                                    {
                                        Yleisfunktiot.Player Saaja = Pelaajapaikasta(MIpaikka, !(T.KieJouKoti));
                                        LisaaTeksti(Environment.NewLine + "Kakkosen saa  " + Saaja.LastName + Environment.NewLine);
                                        Rangaistus(Saaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Minor, Yleisfunktiot.PenanTila.Ei, Yleisfunktiot.Penaluokka.Minor);
                                    }
                                    else
                                    {
                                        LisaaTeksti(Environment.NewLine + "Ei voi tulla penoja..." + Environment.NewLine);
                                    }
                                    break;
                            }
                            // The offender's major is recorded after the extra minors, with the
                            // third-major ejection rule.
                            if (KolmasVitonen == true)
                            {
                                LisaaTeksti(T.Kiekollinen.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);
                                if (T.KiekolliselleMisconduct == true)
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconductGame, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorMisconductGame);
                                }
                                else
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                }
                                RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                            }
                            else
                            {
                                if (T.KiekolliselleMisconduct)
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMisconduct);
                                }
                                else
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major);
                                }
                            }
                            if (Vastustaja.Tilasto.MajorLuku == 3)
                            {
                                LisaaTeksti(Vastustaja.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);
                                Rangaistus(Vastustaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                RangaistusSijainen(!(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                            }
                            else
                            {
                                Rangaistus(Vastustaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major);
                            }
                            TuleekoGM();
                            break;
                        // Fight kinds: the offender and the opponent get Major entries. The
                        // highest-MA players of both teams form a first fighting pair. A second
                        // pair is looked up, excluding the first picks, unless the kind is
                        // Misconductgame15 or the first pair was incomplete.
                        case Yleisfunktiot.Pena.Misconductgame:
                        case Yleisfunktiot.Pena.Misconductgame10:
                        case Yleisfunktiot.Pena.Misconductgame15:
                            Vastustaja = Pelaajapaikasta(T.ExtraPenaArvontaPaikka, !(T.KieJouKoti));
                            Vastustaja.Tilasto.Rangaistukset = new Yleisfunktiot.PelaajanRangaistukset(Yleisfunktiot.Penaluokka.Major);

                            Vastustaja.Tilasto.MajorLuku++;
                            T.Kiekollinen.Tilasto.Rangaistukset = new Yleisfunktiot.PelaajanRangaistukset(Yleisfunktiot.Penaluokka.Major);
                            // Tappelut counts complete pairs: 1 after the first and 2 after the
                            // second. The pair players' majors are counted after the main
                            // penalties.
                            int Tappelut = 0;
                            LisaaTeksti(Environment.NewLine + "Katsotaan korkeimmat MA-arvot: " + Environment.NewLine);
                            LisaaTeksti(Environment.NewLine + "Kiekollisen joukkue: " + Environment.NewLine);
                            OmaPaikka = KorkeinMIMAarvo(T.KieJouKoti, T.KiekollisenPaikka, true);
                            LisaaTeksti(Environment.NewLine + Environment.NewLine + "Toinen joukkue: " + Environment.NewLine);
                            VastaPaikka = KorkeinMIMAarvo(!(T.KieJouKoti), T.ExtraPenaArvontaPaikka, true);

                            // A pair needs a candidate on both teams. When either side returns
                            // Stakki, no fight is recorded and no second pair is sought.
                            if (OmaPaikka != Yleisfunktiot.Paikka.Stakki && VastaPaikka != Yleisfunktiot.Paikka.Stakki)
                            {
                                Tappelut++;
                                Oma1 = Pelaajapaikasta(OmaPaikka, T.KieJouKoti);
                                Vasta1 = Pelaajapaikasta(VastaPaikka, !(T.KieJouKoti));
                                LisaaTeksti(Environment.NewLine + "Viitosen tappelusta saavat " + Oma1.LastName + " ja " + Vasta1.LastName + Environment.NewLine);
                                Oma1.Tilasto.Rangaistukset = new Yleisfunktiot.PelaajanRangaistukset(Yleisfunktiot.Penaluokka.Major);
                                Vasta1.Tilasto.Rangaistukset = new Yleisfunktiot.PelaajanRangaistukset(Yleisfunktiot.Penaluokka.Major);
                            }
                            else
                            {
                                LisaaTeksti(Environment.NewLine + "Toisella joukkueella ei MA-arvoja -> Ei lisää penoja" + Environment.NewLine);
                            }

                            if (Erikoislaji != Yleisfunktiot.Pena.Misconductgame15 && OmaPaikka != Yleisfunktiot.Paikka.Stakki && VastaPaikka != Yleisfunktiot.Paikka.Stakki)
                            {
                                LisaaTeksti(Environment.NewLine + "Katsotaan toiseksi korkeimmat MA-arvot: " + Environment.NewLine);
                                LisaaTeksti(Environment.NewLine + "Kiekollisen joukkue: " + Environment.NewLine);
                                Yleisfunktiot.Paikka OmaPaikka2 = KorkeinMIMAarvo(T.KieJouKoti, T.KiekollisenPaikka, OmaPaikka, true);
                                LisaaTeksti(Environment.NewLine + Environment.NewLine + "Toinen joukkue: " + Environment.NewLine);
                                Yleisfunktiot.Paikka VastaPaikka2 = KorkeinMIMAarvo(!(T.KieJouKoti), T.ExtraPenaArvontaPaikka, VastaPaikka, true);

                                if (OmaPaikka2 != Yleisfunktiot.Paikka.Stakki && VastaPaikka2 != Yleisfunktiot.Paikka.Stakki)
                                {
                                    Tappelut++;
                                    Oma2 = Pelaajapaikasta(OmaPaikka2, T.KieJouKoti);
                                    Vasta2 = Pelaajapaikasta(VastaPaikka2, !(T.KieJouKoti));
                                    LisaaTeksti(Environment.NewLine + "Viitosen tappelusta saavat " + Oma2.LastName + " ja " + Vasta2.LastName + Environment.NewLine);
                                    Oma2.Tilasto.Rangaistukset = new Yleisfunktiot.PelaajanRangaistukset(Yleisfunktiot.Penaluokka.Major);
                                    Vasta2.Tilasto.Rangaistukset = new Yleisfunktiot.PelaajanRangaistukset(Yleisfunktiot.Penaluokka.Major);
                                }
                                else
                                {
                                    LisaaTeksti(Environment.NewLine + "Toisella joukkueella ei enää MA-arvoja -> Ei lisää penoja" + Environment.NewLine);
                                }
                            }
                            if (KolmasVitonen == true)
                            {
                                LisaaTeksti(T.Kiekollinen.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);
                                if (T.KiekolliselleMisconduct == true)
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconductGame, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorMisconductGame);
                                }
                                else
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                }
                                RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                            }
                            else
                            {
                                if (T.KiekolliselleMisconduct)
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorMisconduct, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.MajorMisconduct);
                                }
                                else
                                {
                                    Rangaistus(T.Kiekollinen, T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major);
                                }
                            }
                            if (Vastustaja.Tilasto.MajorLuku == 3)
                            {
                                LisaaTeksti(Vastustaja.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);
                                Rangaistus(Vastustaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                RangaistusSijainen(!(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                            }
                            else
                            {
                                Rangaistus(Vastustaja, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major);
                            }
                            // The fighting pairs' majors are counted and recorded here, with the
                            // third-major ejection rule applied to each player.
                            if (Tappelut > 0)
                            {
                                Oma1.Tilasto.MajorLuku++;
                                if (Oma1.Tilasto.MajorLuku == 3)
                                {
                                    LisaaTeksti(Oma1.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);
                                    Rangaistus(Oma1, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                    RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                                }
                                else
                                {
                                    Rangaistus(Oma1, T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major);
                                }
                                Vasta1.Tilasto.MajorLuku++;
                                if (Vasta1.Tilasto.MajorLuku == 3)
                                {
                                    LisaaTeksti(Vasta1.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);

                                    Rangaistus(Vasta1, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                    RangaistusSijainen(!(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                                }
                                else
                                {
                                    Rangaistus(Vasta1, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major);
                                }
                                // The second pair is handled only when Tappelut reached 2.
                                if (Tappelut > 1)
                                {
                                    Oma2.Tilasto.MajorLuku++;
                                    if (Oma2.Tilasto.MajorLuku == 3)
                                    {
                                        LisaaTeksti(Oma2.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);
                                        Rangaistus(Oma2, T.KieJouKoti, Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                        RangaistusSijainen(T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                                    }
                                    else
                                    {
                                        Rangaistus(Oma2, T.KieJouKoti, Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major);
                                    }
                                    Vasta2.Tilasto.MajorLuku++;
                                    if (Vasta2.Tilasto.MajorLuku == 3)
                                    {
                                        LisaaTeksti(Vasta2.LastName + ": kolmas viitonen -> ulos" + Environment.NewLine);
                                        Rangaistus(Vasta2, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.MajorPelirangaistus, Yleisfunktiot.PenanTila.Ulos, Yleisfunktiot.Penaluokka.MajorPelirangaistus);
                                        RangaistusSijainen(!(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, 0);
                                    }
                                    else
                                    {
                                        Rangaistus(Vasta2, !(T.KieJouKoti), Yleisfunktiot.Penaluokka.Major, Yleisfunktiot.PenanTila.Joutuu, Yleisfunktiot.Penaluokka.Major);
                                    }
                                }
                            }
                            // Misconductgame also calls TuleeGM for both teams before TuleekoGM.
                            if (Erikoislaji == Yleisfunktiot.Pena.Misconductgame)
                            {
                                TuleeGM(false);
                                TuleeGM(true);
                            }
                            TuleekoGM();
                            break;
                    }
                    // Same power-play statistics rule as after the penalty roll.
                    if (PlkmHAlussa > PlkmVAlussa && T.PlkmH - T.PlkmV < PlkmHAlussa - PlkmVAlussa) //Pitää erikoistapaus tehdä
                    {
                        if (PlkmHAlussa == 5 && PlkmVAlussa == 3 && T.PlkmH == 3)
                        {
                            T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara += 2;
                            T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara += 2;
                            T.Tilasto.Ylivoimat2H += 2;
                        }
                        else
                        {
                            T.Tilasto.JoukkueenPeliTilastoH.Ylivoimien2Maara += 1;
                            T.Tilasto.JoukkueenPeliTilastoV.Alivoimien2Maara += 1;
                            T.Tilasto.Ylivoimat2H += 1;
                        }
                    }
                    if (PlkmVAlussa > PlkmHAlussa && T.PlkmV - T.PlkmH < PlkmVAlussa - PlkmHAlussa)//Pitää erikoistapaus tehdä
                    {
                        if (PlkmVAlussa == 5 && PlkmHAlussa == 3 && T.PlkmV == 3)
                        {
                            T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara += 2;
                            T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara += 2;
                            T.Tilasto.Ylivoimat2V += 2;
                        }
                        else
                        {
                            T.Tilasto.JoukkueenPeliTilastoV.Ylivoimien2Maara += 1;
                            T.Tilasto.JoukkueenPeliTilastoH.Alivoimien2Maara += 1;
                            T.Tilasto.Ylivoimat2V += 1;
                        }
                    }
                    // The special penalty always ends waiting for an OK, with the power-play pass
                    // counter reset.
                    T.Odotus = true;
                    Nappi.Text = "OK";
                    T.YVsyotto = 0; //Ylivoimasyötön indeksi voi okkupoida normaalin vaaran tultua pelirangaistuksen jälkeen, joka viiväs johtaisi uudelleen Ysovaaralle
                    // This finish uses RuutuvahennysEiViivaa instead of Ruutuvahennys, then the
                    // usual faceoff setup and line check.
                    RuutuvahennysEiViivaa();
                    TilaOnAloitus();
                    KetjujenVaihtoTarkistus();
                    Selostus.Select(Selostus.TextLength, 0);
                    Selostus.ScrollToCaret();
                }
            }
            // Runs after every branch, including the blocked and wait branches, so each press ends
            // with a position check and a save.
            PaikkojenTarkistus();
            Tallenna();
            
            if (T.Pausentila == Yleisfunktiot.PausenTila.OnEnsinSeuraavaNappiPain) //Efektiivisin tapa siirtyä pausetilasta seurataviin, koska monet suoritukset aloittuvat gettereillä, eikä Nappin Picturebit tällöin päde.
            {
                // In this pause mode the next press is simulated right away, except in Jaahalli,
                // where the pause button is clicked instead.
                bool PainetaanSeuraava = true;
                if (T.Tila == Yleisfunktiot.Pelintila.Jaahalli)
                {
                    PainetaanSeuraava = false;
                }
                if (PainetaanSeuraava == true)
                {
                    // NapinPainallus runs before this method returns.
                    NapinPainallus();

                }
                else
                {
                    // PerformClick raises the pause button's Click event as if the user had
                    // clicked it.
                    Pause.PerformClick();
                }
            }
        }



    }
}
