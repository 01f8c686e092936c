/*
 * Runs the penalty and dice side of a dice-driven hockey game: a pending delayed penalty being cut
 * short or called, game misconduct and misconduct rolls, a goalie ejection roll, the four dice for
 * a play, shot statistics and the weighted choice of two passers. Every roll builds three numbers:
 * one die, the sum of two dice and one more die. KoodiMuunnokset.Inrange tests them against a
 * code, except in Nopat, where they are stored and shown. All game state is shared through T, and
 * commentary goes to Selostus through LisaaTeksti and is scrolled to its end after each step. The
 * static SyottoArvonta overloads call down from five candidates to four and then three, and map
 * each result back to the caller's positions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Web;
using Yleisfunktiot;
using System.Linq;

namespace Peli
{
    public partial class Peli : Form
    {
        /// <summary>
        /// Shrinks a pending delayed penalty. A Minor is dropped entirely by clearing
        /// DelayedPenaOnTulossa, a Double becomes a Minor, and any other class is left as it is.
        /// </summary>
        private void SiirrettyPenaMaaliTarkistus()
        {
            switch (T.DelayedPenaLuokka)
            {
                case Penaluokka.Minor: T.DelayedPenaOnTulossa = false; LisaaTeksti(Environment.NewLine + "Kakkosta ei tule" + Environment.NewLine); break;
                case Penaluokka.Double: T.DelayedPenaLuokka = Penaluokka.Minor; LisaaTeksti(Environment.NewLine + "Ekaa kakkosta ei tule" + Environment.NewLine); break;
            }
        }
        /// <summary>
        /// Carries out the pending delayed penalty and sets up a faceoff. The penalised player
        /// becomes the puck holder, and the penalty is applied by class. Power-play counts are then
        /// updated from the skater numbers before and after. DelayedPenaLuokka is not cleared here,
        /// so the goalie-menu check at the end still sees the class that was applied.
        /// </summary>
        private void SiirrettyPenaTodeksi()
        {
            T.KiekollisenSaaVaihtaa = true;
            LisaaTeksti(Environment.NewLine + "Penavihellys");
            T.Kiekollinen = T.Penansaava;
            T.KieJouKoti = T.PenanSaavanJoukkueOnKoti;
            T.KiekollisenPaikka = T.PenanSaavanPaikka;
            // The faceoff zone follows the penalised side: a home penalty sets OffZoneV and an
            // away penalty sets OffZoneH.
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
            // The new Goalie is always replaced: by GH when the penalised side is home and by GV
            // otherwise. It is then passed to the major penalty routine.
            Goalie GGG = new Goalie();
            if (T.KieJouKoti) GGG = T.GH;
            else GGG = T.GV;
            // Skater counts are captured before the penalty so the power-play check below can
            // compare them with the counts after it.
            int EnnenH1 = T.PlkmH;
            int EnnenV1 = T.PlkmV;
            // Combined classes are split up: MajorMinorMajor is applied as a Major and
            // MajorMinorMajorMinor as a MajorMinor, both with the third argument true. Classes not
            // listed, such as Misconduct, apply nothing in this switch.
            switch (T.DelayedPenaLuokka)
            {
                case Penaluokka.Minor:
                case Penaluokka.Double: { MinorTaiDoubleMinorTodeksi(T.DelayedPenaLuokka); break; }
                case Penaluokka.Major:
                case Penaluokka.MajorMinor: { MajorTaiMajorMinorTodeksi(T.DelayedPenaLuokka, GGG, false); break; }
                case Penaluokka.MajorMinorMajor: { MajorTaiMajorMinorTodeksi(Penaluokka.Major, GGG, true); break; }
                case Penaluokka.MajorMinorMajorMinor: { MajorTaiMajorMinorTodeksi(Penaluokka.MajorMinor, GGG, true); break; }
            }
            // A power play is counted when a side that was up in skaters sees its lead cut, as in
            // the penalty roll and when penalties expire. Going from 5 against 3 to 3 against 3
            // counts as two power plays, any other cut as one.
            if (EnnenH1 > EnnenV1 && T.PlkmH - T.PlkmV < EnnenH1 - EnnenV1)
            {
                // Example: home is 5 against 4 and a home penalty makes it 4 against 4. The lead
                // drops from 1 to 0, so each of the three counters goes up by one.
                if (EnnenH1 == 5 && EnnenV1 == 3 && T.PlkmH == 3)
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
            // Mirror case for the away side. Example: away 5 against 3 becoming 3 against 3 adds
            // two to the away power-play counters and two to the home Alivoimien2Maara.
            if (EnnenV1 > EnnenH1 && T.PlkmV - T.PlkmH < EnnenV1 - EnnenH1)
            {
                if (EnnenV1 == 5 && EnnenH1 == 3 && T.PlkmV == 3)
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
            // The form is left waiting with the button reading OK. KiekollisenSaaVaihtaa is set
            // again after the three calls below, so it ends true whatever they did to it.
            T.Odotus = true;
            Nappi.Text = "OK";
            Ruutuvahennys();
            KorvaaKiekollinen();
            TilaOnAloitus();
            T.KiekollisenSaaVaihtaa = true; 
            T.YVsyotto = 0;
            // Clearing DelayedPenaOnTulossa marks the delayed penalty as handled, so it is not
            // carried out a second time.
            T.DelayedPenaOnTulossa = false;
            Selostus.Select(Selostus.TextLength, 0);
            Selostus.ScrollToCaret();
            // The goalie controls are reset only when DelayedinTapauksessaOlikoMokkeJoPoissa is
            // false. A home penalty touches GVvaara and GVmenu, an away penalty GHvaara and
            // GHmenu. Moving the menu back to index 0 is skipped only for a Misconduct class with
            // the puck holder at MokissaY.
            if (T.PenanSaavanJoukkueOnKoti && !T.DelayedinTapauksessaOlikoMokkeJoPoissa)
            {
                GVvaara.Checked = false;
                if (T.DelayedPenaLuokka != Penaluokka.Misconduct || T.KiekollisenPaikka != Paikka.MokissaY)
                {
                    this.GVmenu.SelectedIndex = 0;
                }
            }
            else if (!T.PenanSaavanJoukkueOnKoti && !T.DelayedinTapauksessaOlikoMokkeJoPoissa)
            {
                GHvaara.Checked = false;
                if (T.DelayedPenaLuokka != Penaluokka.Misconduct || T.KiekollisenPaikka != Paikka.MokissaY)
                {
                    this.GHmenu.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Puts the caret at the end of Selostus and scrolls to it, so the latest commentary is
        /// visible.
        /// </summary>
        private void Selostusloppuun()
        {
            Selostus.Select(Selostus.TextLength, 0);
            Selostus.ScrollToCaret();
        }
        /// <summary>
        /// Draws who on the side picked by Koti gets a game misconduct and records it. A null or
        /// empty LastName from GMarvonta means nobody is penalised. If the drawn player already has
        /// a penalty running, the user picks a teammate to serve the rest of it before the
        /// misconduct is given.
        /// </summary>
        private void TuleeGM(Boolean Koti)
        {
            if (Koti) LisaaTeksti(Environment.NewLine + Environment.NewLine + "Kotijoukkue:" + Environment.NewLine);
            else LisaaTeksti(Environment.NewLine + Environment.NewLine + "Vierasjoukkue:" + Environment.NewLine);

            if (Koti)
            {
                Player PenanSaajaH = GMarvonta(true, (int)this.PelinNopeus.Value);
                Selostusloppuun();
                if (PenanSaajaH.LastName != null && PenanSaajaH.LastName != "")
                {
                    // Penantyyppi other than None marks a player who already holds a penalty, so
                    // his box entry must be handed to someone else first.
                    if (PenanSaajaH.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.None)
                    {
                        Pelaajavalinta PelaajaValita = new Pelaajavalinta(T.PelaajatH);
                        Player PenanJatkaja = new Player();
                        PelaajaValita.Text = "Pelaaja on boksissa, valitse pelaaja tilalle";
                        // Closing the window asks again, so a chosen player takes the remaining
                        // penalty.
                        while (PelaajaValita.ShowDialog() != DialogResult.OK) { }
                        if (PelaajaValita.DialogResult == DialogResult.OK)
                        {
                            PenanJatkaja = PelaajaValita.Pelaaja();
                            PelaajaValita.Dispose();
                        }
                        // PenaBoxH, T.PenaBoxItemsH, PenaAikaH and T.PenaAjatItemsH are kept
                        // index-aligned, so the position found in the list box is removed from all
                        // four. If the player is not listed (-1), nothing is removed but the
                        // substitute is still added.
                        int Indeksi = PenaBoxH.Items.IndexOf(PenanSaajaH);
                        if (Indeksi != -1)
                        {
                            PenaBoxH.Items.RemoveAt(Indeksi);
                            T.PenaBoxItemsH.RemoveAt(Indeksi);
                            PenaAikaH.Items.RemoveAt(Indeksi);
                            T.PenaAjatItemsH.RemoveAt(Indeksi);
                        }
                        // The substitute inherits the penalty type, PenaSaaKulua and the remaining
                        // Penaruudut. The time text is rebuilt from Penaruudut through Aika and
                        // appended, so the four lists stay aligned at the new last index.
                        PenanJatkaja.Tilasto.Rangaistukset.Penantyyppi = PenanSaajaH.Tilasto.Rangaistukset.Penantyyppi;
                        PenanJatkaja.Tilasto.PenaSaaKulua = PenanSaajaH.Tilasto.PenaSaaKulua;
                        PenanJatkaja.Tilasto.Rangaistukset.Penaruudut = PenanSaajaH.Tilasto.Rangaistukset.Penaruudut;
                        PenaBoxH.Items.Add(PenanJatkaja);
                        T.PenaBoxItemsH.Add(PenanJatkaja);
                        Aika UusiAika = new Aika(PenanJatkaja.Tilasto.Rangaistukset.Penaruudut, false);
                        PenaAikaH.Items.Add(UusiAika.Teksti());
                        T.PenaAjatItemsH.Add(UusiAika.Teksti());
                        // Each of the five penalty stacks that held the drawn player gets the
                        // substitute instead. Remove followed by Add puts him at the end, so his
                        // place in the stack order can change.
                        if (T.PenaStackTavallisetH.Contains(PenanSaajaH))
                        {
                            T.PenaStackTavallisetH.Remove(PenanSaajaH);
                            T.PenaStackTavallisetH.Add(PenanJatkaja);
                        }
                        if (T.PenaStackRetMinorViisiH.Contains(PenanSaajaH))
                        {
                            T.PenaStackRetMinorViisiH.Remove(PenanSaajaH);
                            T.PenaStackRetMinorViisiH.Add(PenanJatkaja);
                        }
                        if (T.PenaStackOdottaaKatkoaH.Contains(PenanSaajaH))
                        {
                            T.PenaStackOdottaaKatkoaH.Remove(PenanSaajaH);
                            T.PenaStackOdottaaKatkoaH.Add(PenanJatkaja);
                        }
                        if (T.PenaStackAikaEiKuluH.Contains(PenanSaajaH))
                        {
                            T.PenaStackAikaEiKuluH.Remove(PenanSaajaH);
                            T.PenaStackAikaEiKuluH.Add(PenanJatkaja);
                        }
                        if (T.PenaStackVastaKatkollaH.Contains(PenanSaajaH))
                        {
                            T.PenaStackVastaKatkollaH.Remove(PenanSaajaH);
                            T.PenaStackVastaKatkollaH.Add(PenanJatkaja);
                        }
                    }
                    PenanSaajaH.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.Misconduct;
                    Rangaistus(PenanSaajaH, true, Penaluokka.Misconduct, PenanTila.Boksissa, Penaluokka.Misconduct);
                }
            }
            else
            {
                // The away branch repeats the home steps with the V list boxes, lists and stacks.
                Player PenanSaajaV = GMarvonta(false, (int)this.PelinNopeus.Value);
                Selostusloppuun();
                if (PenanSaajaV.LastName != null && PenanSaajaV.LastName != "")
                {
                    if (PenanSaajaV.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.None)
                    {
                        Pelaajavalinta PelaajaValita = new Pelaajavalinta(T.PelaajatV);
                        Player PenanJatkaja = new Player();
                        PelaajaValita.Text = "Pelaaja on boksissa, valitse pelaaja tilalle";
                        while (PelaajaValita.ShowDialog() != DialogResult.OK) { }
                        if (PelaajaValita.DialogResult == DialogResult.OK)
                        {
                            PenanJatkaja = PelaajaValita.Pelaaja();
                            PelaajaValita.Dispose();
                        }
                        int Indeksi = PenaBoxV.Items.IndexOf(PenanSaajaV);
                        if (Indeksi != -1)
                        {
                            PenaBoxV.Items.RemoveAt(Indeksi);
                            T.PenaBoxItemsV.RemoveAt(Indeksi);
                            PenaAikaV.Items.RemoveAt(Indeksi);
                            T.PenaAjatItemsV.RemoveAt(Indeksi);
                        }
                        PenanJatkaja.Tilasto.Rangaistukset.Penantyyppi = PenanSaajaV.Tilasto.Rangaistukset.Penantyyppi;
                        PenanJatkaja.Tilasto.PenaSaaKulua = PenanSaajaV.Tilasto.PenaSaaKulua;
                        PenanJatkaja.Tilasto.Rangaistukset.Penaruudut = PenanSaajaV.Tilasto.Rangaistukset.Penaruudut;
                        PenaBoxV.Items.Add(PenanJatkaja);
                        T.PenaBoxItemsV.Add(PenanJatkaja);
                        Aika UusiAika = new Aika(PenanJatkaja.Tilasto.Rangaistukset.Penaruudut, false);
                        PenaAikaV.Items.Add(UusiAika.Teksti());
                        T.PenaAjatItemsV.Add(UusiAika.Teksti());
                        if (T.PenaStackTavallisetV.Contains(PenanSaajaV))
                        {
                            T.PenaStackTavallisetV.Remove(PenanSaajaV);
                            T.PenaStackTavallisetV.Add(PenanJatkaja);
                        }
                        if (T.PenaStackRetMinorViisiV.Contains(PenanSaajaV))
                        {
                            T.PenaStackRetMinorViisiV.Remove(PenanSaajaV);
                            T.PenaStackRetMinorViisiV.Add(PenanJatkaja);
                        }
                        if (T.PenaStackOdottaaKatkoaV.Contains(PenanSaajaV))
                        {
                            T.PenaStackOdottaaKatkoaV.Remove(PenanSaajaV);
                            T.PenaStackOdottaaKatkoaV.Add(PenanJatkaja);
                        }
                        if (T.PenaStackAikaEiKuluV.Contains(PenanSaajaV))
                        {
                            T.PenaStackAikaEiKuluV.Remove(PenanSaajaV);
                            T.PenaStackAikaEiKuluV.Add(PenanJatkaja);
                        }
                        if (T.PenaStackVastaKatkollaV.Contains(PenanSaajaV))
                        {
                            T.PenaStackVastaKatkollaV.Remove(PenanSaajaV);
                            T.PenaStackVastaKatkollaV.Add(PenanJatkaja);
                        }
                    }
                    Rangaistus(PenanSaajaV, false, Penaluokka.Misconduct, PenanTila.Boksissa, Penaluokka.Misconduct);
                }
            }
        }
        /// <summary>
        /// Rolls whether the goalie is ejected. The roll happens only when the puck holder is at
        /// MokissaY, the goalie's MajorLuku is below 3 and the first element of his GM code is
        /// positive. Example: dice 4, 2, 5 and 3 give the test {4, 7, 3}, printed as 4-7(3).
        /// </summary>
        private void LentaakoMokke(Goalie Maalivahti)
        {
            if (T.KiekollisenPaikka == Paikka.MokissaY && Maalivahti.Tilasto.MajorLuku < 3 && Maalivahti.GMkoodiNum()[0] > 0)
            {
                LisaaTeksti(Environment.NewLine + "Katsotaan lentääkö " + Maalivahti.LastName + " ulos:" + Environment.NewLine
                    + "Koodi " + Maalivahti.GMkoodi + Environment.NewLine + "Noppa-arvonta ");
                int val1 = T.Luku.Next(1, 7); int val2 = T.Luku.Next(1, 7); int val3 = T.Luku.Next(1, 7); int pun = T.Luku.Next(1, 7);
                int[] Kooditesti = new int[3];
                Kooditesti[0] = val1;
                Kooditesti[1] = val2 + val3;
                Kooditesti[2] = pun;
                LisaaTeksti(val1.ToString() + "-" + Kooditesti[1].ToString() + "(" + pun.ToString() + ")");
                if (KoodiMuunnokset.Inrange(Maalivahti.GMkoodiNum(), Kooditesti))
                {
                    // Since && binds before ||, this reads as home with more than one GHmenu
                    // entry, or away with more than one GVmenu entry. A side with a single listed
                    // goalie keeps him and only gets the message.
                    if (T.KieJouKoti && this.GHmenu.Items.Count > 1 || !T.KieJouKoti && this.GVmenu.Items.Count > 1)
                    {
                        LisaaTeksti(Environment.NewLine + "-> Lentääpi ulos"); MaalivahtiUlos(T.KieJouKoti);
                    }
                    else LisaaTeksti(Environment.NewLine + "-> Lentäisi ulos, mutta on ainoa maalivahti -> faceoffissa ei lennä, oikeasti lentäisi");
                }
                else LisaaTeksti(Environment.NewLine + "-> Ei lennä ulos");
            }
        }
        /// <summary>
        /// Makes one game-misconduct roll per team against the shared T.GMkoodi, away first and
        /// then home, and each hit calls TuleeGM for that side. The home dice are drawn only after
        /// the away roll has finished, including any player-choice dialog opened by TuleeGM.
        /// </summary>
        private void TuleekoGM()
        {
            LisaaTeksti(Environment.NewLine + "Katsotaan tuleeko pelirangaistuksia, GM-koodi on " + GMkooditext + Environment.NewLine);
            LisaaTeksti("Ensin vierasjoukkue: noppaheiton tulos on ");

            int val1 = T.Luku.Next(1, 7); int val2 = T.Luku.Next(1, 7) + T.Luku.Next(1, 7); int pun = T.Luku.Next(1, 7);
            LisaaTeksti(val1.ToString() + "-" + val2.ToString() + "(" + pun.ToString() + ")" + Environment.NewLine);
            int[] Kooditesti = new int[3];
            Kooditesti[0] = val1; Kooditesti[1] = val2; Kooditesti[2] = pun;
            // On a miss, Selostus is scrolled here, because TuleeGM, which scrolls on a hit, is
            // not called.
            if (!KoodiMuunnokset.Inrange(T.GMkoodi, Kooditesti)) { LisaaTeksti("-> Ei tule");
                Selostusloppuun();
            }
            else
            {
                LisaaTeksti("-> Tulee, katsotaan kenelle");
                TuleeGM(false);
            }

            LisaaTeksti(Environment.NewLine);
            LisaaTeksti("Sitten kotijoukkue: noppaheiton tulos on ");

            val1 = T.Luku.Next(1, 7); val2 = T.Luku.Next(1, 7) + T.Luku.Next(1, 7); pun = T.Luku.Next(1, 7);
            LisaaTeksti(val1.ToString() + "-" + val2.ToString() + "(" + pun.ToString() + ")" + Environment.NewLine);
            Kooditesti = new int[3];
            Kooditesti[0] = val1; Kooditesti[1] = val2; Kooditesti[2] = pun;
            if (!KoodiMuunnokset.Inrange(T.GMkoodi, Kooditesti)) { LisaaTeksti("-> Ei tule");
                Selostusloppuun();
            }
            else
            {
                LisaaTeksti("-> Tulee, katsotaan kenelle");
                TuleeGM(true);
            }
        }
        /// <summary>
        /// Rolls whether a misconduct is given and leaves the answer in T.KiekolliselleMisconduct.
        /// The flag is reset to false first, so a skipped roll reads as no misconduct. The code
        /// comes from the puck holder, except at MokissaY, where GV's code is used when KieJouKoti
        /// is true and GH's otherwise.
        /// </summary>
        private void TuleekoMisconduct()
        {
            T.KiekolliselleMisconduct = false;
            int[] MCkoodiTS = new int[3]; String MCkoodi = "";
            if (T.KiekollisenPaikka != Paikka.MokissaY) { MCkoodi = T.Kiekollinen.MCkoodi; MCkoodiTS = T.Kiekollinen.MCkoodiNum(); }
            else if (T.KieJouKoti) { MCkoodi = T.GV.MCkoodi; MCkoodiTS = T.GV.MCkoodiNum(); }
            else { MCkoodi = T.GH.MCkoodi; MCkoodiTS = T.GH.MCkoodiNum(); }

            // A first element of zero or less skips the roll entirely. The string form of the code
            // is only shown in the commentary; the numeric form decides.
            if (MCkoodiTS[0] > 0)
            {
                LisaaTeksti(Environment.NewLine + "Katsotaan saako kympin, koodi on " + MCkoodi + Environment.NewLine
                    + "Ja arvotaan nopat: Tulos ");
                int val1 = T.Luku.Next(1, 7);
                int val2 = T.Luku.Next(1, 7) + T.Luku.Next(1, 7); int pun = T.Luku.Next(1, 7);
                LisaaTeksti(val1.ToString() + "-" + val2.ToString() + "(" + pun.ToString() + ")" + Environment.NewLine);
                int[] Kooditesti = new int[3]; Kooditesti[0] = val1; Kooditesti[1] = val2; Kooditesti[2] = pun;
                T.KiekolliselleMisconduct = KoodiMuunnokset.Inrange(MCkoodiTS, Kooditesti);
                if (T.KiekolliselleMisconduct) LisaaTeksti("-> Tulee kymppi" + Environment.NewLine);
                else LisaaTeksti("-> Ei tule" + Environment.NewLine);
            }
        }
        /// <summary>
        /// Picks two different passers from five weighted candidates and returns their 1-based
        /// positions. Shares are normalised, and the one share above one half (at most one can
        /// exceed it) is replaced by one minus itself before renormalising, so afterwards no share
        /// is above 0.5. Example: weights 6,1,1,1,1 give .6 and four .1; the .6 becomes .4, the sum
        /// is .8, and the result is .5 and four .125.
        /// </summary>
        private static int[] SyottoArvonta(double AS1, double AS2, double AS3, double AS4, double AS5, Random Luku)
        {
            double[] Apuluku = new double[5];
            Apuluku[0] = AS1 / (AS1 + AS2 + AS3 + AS4 + AS5);
            Apuluku[1] = AS2 / (AS1 + AS2 + AS3 + AS4 + AS5);
            Apuluku[2] = AS3 / (AS1 + AS2 + AS3 + AS4 + AS5);
            Apuluku[3] = AS4 / (AS1 + AS2 + AS3 + AS4 + AS5);
            Apuluku[4] = AS5 / (AS1 + AS2 + AS3 + AS4 + AS5);
            if (Apuluku[0] > 0.5)
            {
                Apuluku[0] = 1 - Apuluku[0];
            }
            else if (Apuluku[1] > 0.5)
            {
                Apuluku[1] = 1 - Apuluku[1];
            }
            else if (Apuluku[2] > 0.5)
            {
                Apuluku[2] = 1 - Apuluku[2];
            }
            else if (Apuluku[3] > 0.5)
            {
                Apuluku[3] = 1 - Apuluku[3];
            }
            else if (Apuluku[4] > 0.5)
            {
                Apuluku[4] = 1 - Apuluku[4];
            }
            double Summa = Apuluku[0] + Apuluku[1] + Apuluku[2] + Apuluku[3] + Apuluku[4];
            Apuluku[0] = Apuluku[0] / Summa;
            Apuluku[1] = Apuluku[1] / Summa;
            Apuluku[2] = Apuluku[2] / Summa;
            Apuluku[3] = Apuluku[3] / Summa;
            Apuluku[4] = Apuluku[4] / Summa;
            // List2 holds the original positions 1 to 5. Sorting it as the items array keeps
            // List2[k] naming the candidate whose share is Apuluku[k]. The second sort finds the
            // array already ascending.
            int[] List2 = new int[5];
            for (int i = 0; i < 5; i++)
            {
                List2[i] = i + 1;
            }
            Array.Sort(Apuluku, List2);
            Array.Sort(Apuluku);
            // The two smallest shares are merged into one candidate to reduce the draw to four.
            // uusisuh is the smaller share's part of that merged weight and later splits a pick of
            // it back into the two. Example: .125 and .125 merge into .25 with uusisuh .5.
            double uusi = Apuluku[0] + Apuluku[1]; double uusi2 = Apuluku[2]; double uusi3 = Apuluku[3]; double uusi4 = Apuluku[4];
            double uusisuh = Apuluku[0] / uusi;
            int[] temp = SyottoArvonta(uusi, uusi2, uusi3, uusi4, Luku);
            int[] temp2 = new int[2];
            // The four-way call returns positions 1 to 4 of its arguments, always two different
            // ones. Position 1 is the merged candidate, resolved to List2[0] or List2[1] by one
            // more draw. Any other position k stands for Apuluku[k], so List2[k] gives its
            // original number and the two passers always differ.
            if (temp[0] == 1)
            {
                temp2[1] = List2[temp[1]];
                if (Luku.NextDouble() < uusisuh) temp2[0] = List2[0];
                else temp2[0] = List2[1];
            }
            else if (temp[1] == 1)
            {
                temp2[0] = List2[temp[0]];
                if (Luku.NextDouble() < uusisuh) temp2[1] = List2[0];
                else temp2[1] = List2[1];
            }
            else
            {
                temp2[0] = List2[temp[0]];
                temp2[1] = List2[temp[1]];
            }
            return temp2;
        }
        /// <summary>
        /// Four-candidate version with the same normalising and damping. When the third-smallest
        /// share is over half of the three smallest together, the two smallest are merged and the
        /// three-way draw does the rest. Otherwise the largest is taken with probability twice its
        /// share, which is at most 1 after damping, and paired with one of the other three in
        /// proportion to their shares. Failing that, the pair comes from the three smallest alone,
        /// and the final order is swapped by a coin flip.
        /// </summary>
        private static int[] SyottoArvonta(double AS1, double AS2, double AS3, double AS4, Random Luku)
        {
            double[] Apuluku = new double[4];
            Apuluku[0] = AS1 / (AS1 + AS2 + AS3 + AS4);
            Apuluku[1] = AS2 / (AS1 + AS2 + AS3 + AS4);
            Apuluku[2] = AS3 / (AS1 + AS2 + AS3 + AS4);
            Apuluku[3] = AS4 / (AS1 + AS2 + AS3 + AS4);
            if (Apuluku[0] > 0.5)
            {
                Apuluku[0] = 1 - Apuluku[0];
            }
            else if (Apuluku[1] > 0.5)
            {
                Apuluku[1] = 1 - Apuluku[1];
            }
            else if (Apuluku[2] > 0.5)
            {
                Apuluku[2] = 1 - Apuluku[2];
            }
            else if (Apuluku[3] > 0.5)
            {
                Apuluku[3] = 1 - Apuluku[3];
            }
            double Summa = Apuluku[0] + Apuluku[1] + Apuluku[2] + Apuluku[3];
            Apuluku[0] = Apuluku[0] / Summa;
            Apuluku[1] = Apuluku[1] / Summa;
            Apuluku[2] = Apuluku[2] / Summa;
            Apuluku[3] = Apuluku[3] / Summa;
            int[] List2 = new int[4];
            for (int i = 0; i < 4; i++)
            {
                List2[i] = i + 1;
            }
            Array.Sort(Apuluku, List2);
            Array.Sort(Apuluku);
            double uusi = Apuluku[0] + Apuluku[1] + Apuluku[2];
            double uusisuh = Apuluku[2] / uusi;
            int[] temp2 = new int[2];
            // Example: sorted shares .1,.1,.3,.5 give uusi .5 and uusisuh .6. So the two .1 shares
            // merge into .2, and the three-way draw gets .2,.3,.5.
            if (uusisuh > 0.5)
            {
                double uusi2 = Apuluku[0] + Apuluku[1]; double uusi3 = Apuluku[2]; double uusi4 = Apuluku[3];
                double uusisuh2 = Apuluku[0] / uusi2;
                int[] temp = SyottoArvonta(uusi2, uusi3, uusi4, Luku);
                if (temp[0] == 1)
                {
                    temp2[1] = List2[temp[1]];
                    if (Luku.NextDouble() < uusisuh2) temp2[0] = List2[0];
                    else temp2[0] = List2[1];
                }
                else if (temp[1] == 1)
                {
                    temp2[0] = List2[temp[0]];
                    if (Luku.NextDouble() < uusisuh2) temp2[1] = List2[0];
                    else temp2[1] = List2[1];
                }
                else
                {
                    temp2[0] = List2[temp[0]];
                    temp2[1] = List2[temp[1]];
                }
            }
            else if (Luku.NextDouble() < 2 * Apuluku[3])
            {
                temp2[0] = List2[3];
                double r3 = Luku.NextDouble();
                if (r3 < Apuluku[2] / uusi) temp2[1] = List2[2];
                else if (r3 < (Apuluku[2] + Apuluku[1]) / uusi) temp2[1] = List2[1];
                else temp2[1] = List2[0];
            }
            else
            {
                int[] temp = SyottoArvonta(Apuluku[0], Apuluku[1], Apuluku[2], Luku);
                // The three-way call returns positions 1 to 3 of the three smallest shares, so one
                // is subtracted to index List2. The merged branch above uses positions directly,
                // because its position 1 is the merged pair.
                temp2[0] = List2[temp[0] - 1];
                temp2[1] = List2[temp[1] - 1];
            }
            int[] temp3 = new int[2]; temp3[0] = temp2[1]; temp3[1] = temp2[0];
            if (Luku.NextDouble() < 0.5) return temp2;
            else return temp3;
        }
        /// <summary>
        /// Returns 1 with probability AS1/(AS1+AS2), otherwise 2. Example: weights 1 and 3 give 1
        /// when the draw is below .25.
        /// </summary>
        private static int SyottoArvontaYksi(double AS1, double AS2, Random Luku) //Kahdelle syöjälle
        {
            double r3 = Luku.NextDouble();
            if (r3 < AS1 / (AS1 + AS2)) return 1;
            else return 2;
        }
        /// <summary>
        /// Cumulative thresholds pick one candidate in proportion to its weight. Example: weights
        /// 1,1,2 give 1 below .25, 2 below .5 and 3 otherwise.
        /// </summary>
        private static int SyottoArvontaYksi(double AS1, double AS2, double AS3, Random Luku) //Kolmelle syöjälle
        {
            double r3 = Luku.NextDouble();
            if (r3 < AS1 / (AS1 + AS2 + AS3)) return 1;
            else if (r3 < (AS1 + AS2) / (AS1 + AS2 + AS3)) return 2;
            else return 3;
        }
        /// <summary>
        /// Same cumulative-threshold pick over four weights, returning 1 to 4.
        /// </summary>
        private static int SyottoArvontaYksi(double AS1, double AS2, double AS3, double AS4, Random Luku)
        {
            double r3 = Luku.NextDouble();
            if (r3 < AS1 / (AS1 + AS2 + AS3 + AS4)) return 1;
            else if (r3 < (AS1 + AS2) / (AS1 + AS2 + AS3 + AS4)) return 2;
            else if (r3 < (AS1 + AS2 + AS3) / (AS1 + AS2 + AS3 + AS4)) return 3;
            else return 4;
        }
        /// <summary>
        /// Same cumulative-threshold pick over five weights, returning 1 to 5.
        /// </summary>
        private static int SyottoArvontaYksi(double AS1, double AS2, double AS3, double AS4, double AS5, Random Luku)
        {
            double r3 = Luku.NextDouble();
            if (r3 < AS1 / (AS1 + AS2 + AS3 + AS4 + AS5)) return 1;
            else if (r3 < (AS1 + AS2) / (AS1 + AS2 + AS3 + AS4 + AS5)) return 2;
            else if (r3 < (AS1 + AS2 + AS3) / (AS1 + AS2 + AS3 + AS4 + AS5)) return 3;
            else if (r3 < (AS1 + AS2 + AS3 + AS4) / (AS1 + AS2 + AS3 + AS4 + AS5)) return 4;
            else return 5;
        }
        /// <summary>
        /// Picks two of three weighted candidates. SuhtApu[i] = 1 - 2×share is the chance that
        /// candidate i is left out; the three chances sum to 1, and because damping keeps every
        /// share at or below .5, none is negative. Each candidate therefore appears with
        /// probability twice its share. Example: weights 2,1,1 give shares .5,.25,.25, left-out
        /// chances 0,.5,.5, so candidate 1 is always picked.
        /// </summary>
        private static int[] SyottoArvonta(double AS1, double AS2, double AS3, Random Luku)
        {
            double[] Apuluku = new double[3];
            Apuluku[0] = AS1 / (AS1 + AS2 + AS3); Apuluku[1] = AS2 / (AS1 + AS2 + AS3); Apuluku[2] = AS3 / (AS1 + AS2 + AS3);
            if (Apuluku[0] > 0.5) Apuluku[0] = 1 - Apuluku[0];
            else if (Apuluku[1] > 0.5) Apuluku[1] = 1 - Apuluku[1];
            else if (Apuluku[2] > 0.5) Apuluku[2] = 1 - Apuluku[2];

            double Summaa = Apuluku[0] + Apuluku[1] + Apuluku[2];
            Apuluku[0] = Apuluku[0] / Summaa; Apuluku[1] = Apuluku[1] / Summaa; Apuluku[2] = Apuluku[2] / Summaa;
            double[] SuhtApu = new double[3];
            SuhtApu[0] = 1 - 2 * Apuluku[0];
            SuhtApu[1] = 1 - 2 * Apuluku[1];
            SuhtApu[2] = 1 - 2 * Apuluku[2];
            int[] Voittaa = new int[2];
            // One draw picks the candidate left out: below SuhtApu[0] drops 1, below SuhtApu[0] +
            // SuhtApu[1] drops 2, and anything else drops 3.
            double rand = Luku.NextDouble();
            if (rand < SuhtApu[0])
            {
                Voittaa[0] = 2; Voittaa[1] = 3;
            }
            else if (rand < SuhtApu[0] + SuhtApu[1]) { Voittaa[0] = 1; Voittaa[1] = 3; }
            else { Voittaa[0] = 1; Voittaa[1] = 2; }
            // Voittaa2 holds the same pair reversed, and a coin flip picks which order is
            // returned, so neither candidate is favoured for first place.
            int[] Voittaa2 = new int[2]; Voittaa2[0] = Voittaa[1]; Voittaa2[1] = Voittaa[0];
            if (Luku.NextDouble() < 0.5) return Voittaa;
            else return Voittaa2;
        }
        /// <summary>
        /// Counts skaters for the side given by Koti, adding one when that side's Kuudes flag is
        /// set. Example: PlkmH 5 with KuudesH true gives 6.
        /// </summary>
        private void Syottajienratkaisu(Boolean Koti, Paikka MaaliPaikka)
        {
            int Vierasplkm = T.PlkmV;
            if (T.KuudesV) Vierasplkm++;
            if (Koti)
            {
                Vierasplkm = T.PlkmH;
                if (T.KuudesH) Vierasplkm++;
            }
        }
        /// <summary>
        /// Rolls the four dice for a play into T.sin, T.val1, T.val2 and T.pun, with T.Noppakoodi
        /// as {blue, white sum, red}, then shows them on the labels. With ManipulaatioTosi the
        /// values come from a dialog instead. If that dialog closes without OK, nothing changes and
        /// the labels show the previous roll again.
        /// </summary>
        private void Nopat()  
        {
            if (ManipulaatioTosi)
            {
                Manipulaatio MMM = new Manipulaatio();
                MMM.ShowDialog();
                if (MMM.DialogResult == DialogResult.OK)
                {
                    T.Noppakoodi = MMM.Koodi();
                    T.sin = T.Noppakoodi[0];
                    // The dialog gives only the white total, so it is split into two dice. A total
                    // over 7 becomes 6 plus the rest (9 gives 6 and 3); otherwise it becomes the
                    // rest plus 1 (5 gives 4 and 1, 7 gives 6 and 1). For totals 2 to 12, both
                    // dice stay within 1 to 6.
                    if (T.Noppakoodi[1] > 7) { T.val1 = 6; T.val2 = T.Noppakoodi[1] - 6; }
                    else { T.val2 = 1; T.val1 = T.Noppakoodi[1] - 1; };
                    T.pun = T.Noppakoodi[2];
                    MMM.Dispose();
                }
            }
            else
            {
                // Next(1, 7) returns 1 to 6. Noppakoodi must already hold three slots, since it is
                // filled in place.
                T.sin = T.Luku.Next(1, 7);
                T.val1 = T.Luku.Next(1, 7);
                T.val2 = T.Luku.Next(1, 7);
                T.pun = T.Luku.Next(1, 7);
                T.Noppakoodi[0] = T.sin;
                T.Noppakoodi[1] = T.val1 + T.val2;
                T.Noppakoodi[2] = T.pun;
            }
            this.Sininen.Text = T.sin.ToString();
            this.Valkoinen1.Text = T.val1.ToString();
            this.Valkoinen2.Text = T.val2.ToString();
            this.Punainen.Text = T.pun.ToString();
        }
        /// <summary>
        /// Records a shot for the puck holder and its side. PP or SH is judged from the skater
        /// counts as seen from the holder's side, and equal counts add to neither. The goalie
        /// facing the shot, GV for a home shooter and GH for an away shooter, gets IRSA only when
        /// his side's Kuudes flag is clear. Danger counts go to the shooting side as VaaratFor and
        /// to the other side as VaaratAg.
        /// </summary>
        private void KiekolliselleIRveto()
        {
            T.Kiekollinen.Tilasto.IRShots++;
            if (T.KieJouKoti && T.PlkmH > T.PlkmV) T.Kiekollinen.Tilasto.IRShotsPP++;
            else if (T.KieJouKoti && T.PlkmH < T.PlkmV) T.Kiekollinen.Tilasto.IRShotsSH++;
            else if (!T.KieJouKoti && T.PlkmH < T.PlkmV) T.Kiekollinen.Tilasto.IRShotsPP++;
            else if (!T.KieJouKoti && T.PlkmH > T.PlkmV) T.Kiekollinen.Tilasto.IRShotsSH++;
            if (T.KieJouKoti && !T.KuudesV) T.GV.Tilasto.IRSA++;
            else if (!T.KieJouKoti && !T.KuudesH) T.GH.Tilasto.IRSA++;
            if (T.KieJouKoti) { 
                T.Tilasto.VaaratH++; 
                T.Tilasto.JoukkueenPeliTilastoH.VaaratFor++; 
                T.Tilasto.JoukkueenPeliTilastoV.VaaratAg++; 
            }
            else { 
                T.Tilasto.VaaratV++; 
                T.Tilasto.JoukkueenPeliTilastoV.VaaratFor++; 
                T.Tilasto.JoukkueenPeliTilastoH.VaaratAg++; 
            }        }
    }
}
