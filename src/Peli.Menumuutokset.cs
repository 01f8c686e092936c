/*
 * Checks the players picked in the form's position combo boxes and colours the text boxes beside
 * one position's box. PaikkojenTarkistus first calls AjatLisaRuutuihin, then walks each visible,
 * enabled position menu, H-suffixed ones first and V-suffixed ones after. Each finding adds one
 * line to T.Valitusteksti and clears T.SaaEdeta; if there were no findings, it then looks for a
 * player who fills two slots within the H-suffixed set or within the V-suffixed set. T.SaaEdeta is
 * both the "nothing appended yet" marker while the text is built and the method's result
 * afterwards, so it must be set to true before the first check. Menumuutokset fills one position's
 * three text boxes from the selected Player, taking every colour, the info text and the font from
 * a Pelivarit built from that player.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using Yleisfunktiot;
using System.Collections;


namespace Peli
{
    public partial class Peli : Form
    {
        /// <summary>
        /// Leaves T.SaaEdeta true only when every visible, enabled menu passes its checks and no
        /// player repeats within either suffix set. Otherwise T.Valitusteksti holds the findings
        /// separated by newlines, and a ValitusOK is constructed with "Pelaajat!" and that text.
        /// Hidden or disabled menus are skipped, so their players are never checked.
        /// </summary>
        private void PaikkojenTarkistus()
        {
            // Called before the flag and text are reset, so every check below reads player state
            // after it has run.
            AjatLisaRuutuihin();
            // While SaaEdeta is still true nothing has been appended, so the first finding gets no
            // leading newline and each later one does. Example: a penalised T.LWH and then an
            // empty T.RWH give "<LastName> pois kentältä", then NewLine, then "Oikea laita?".
            T.SaaEdeta = true;
            T.Valitusteksti = "";
            // For this menu the four tests form one else-if chain, so it adds at most one line.
            // The order is penalty, then empty FirstName, then injury, then the Pullassa case.
            if (LWHmenu.Visible && LWHmenu.Enabled)
            {
                // Any Penantyyppi other than Penaluokka.Eiantoa counts as a penalty; injuries are
                // tested the same way against Loukkaantunut.Eiantoa.
                if (T.LWH.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    // The flag is cleared after the newline test, not before; in the other order
                    // even the first finding would start with a newline.
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LWH.LastName + " pois kentältä";
                }
                else if (T.LWH.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    // An empty FirstName marks an unfilled slot, so the message names the position
                    // rather than a player.
                    T.Valitusteksti += "Vasen laita?";
                }
                else if (T.LWH.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LWH.LastName + " pois kentältä";
                }
                else if (T.LWH.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.LWH))
                {
                    // Reached when Pullassa is set, no delayed penalty is pending, and either
                    // KiekollisenSaaVaihtaa is true or this player is not T.Kiekollinen. A
                    // Pullassa player therefore passes while T.DelayedPenaOnTulossa is true, or
                    // when he is T.Kiekollinen and KiekollisenSaaVaihtaa is false.
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LWH.LastName + " pois kentältä";
                }
            }

            // Same chain as for LWHmenu, applied to T.CH; only the empty-name message differs.
            if (CHmenu.Visible && CHmenu.Enabled)
            {
                if (T.CH.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.CH.LastName + " pois kentältä";
                }
                else if (T.CH.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "Keskushyökkääjä?";
                }
                else if (T.CH.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.CH.LastName + " pois kentältä";
                }
                else if (T.CH.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.CH))
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.CH.LastName + " pois kentältä";
                }
            }

            // From RWHmenu on, the penalty and empty-name tests are separate ifs outside the
            // chain, so one player can add up to three lines. Example: a penalised player who is
            // also injured adds "<LastName> pois kentältä" twice. Only the injury and Pullassa
            // tests stay mutually exclusive.
            if (RWHmenu.Visible && RWHmenu.Enabled)
            {
                if (T.RWH.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RWH.LastName + " pois kentältä";
                }
                if (T.RWH.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "Oikea laita?";
                }
                if (T.RWH.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RWH.LastName + " pois kentältä";
                }
                else if (T.RWH.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.RWH))
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RWH.LastName + " pois kentältä";
                }
            }
            // LDHmenu and RDHmenu follow the same pattern as RWHmenu, with their own empty-slot
            // messages.
            if (LDHmenu.Visible && LDHmenu.Enabled)
            {
                if (T.LDH.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LDH.LastName + " pois kentältä";
                }
                if (T.LDH.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "Vasen pakki?";
                }
                if (T.LDH.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LDH.LastName + " pois kentältä";
                }
                else if (T.LDH.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.LDH))
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LDH.LastName + " pois kentältä";
                }
            }
            if (RDHmenu.Visible && RDHmenu.Enabled)
            {

                if (T.RDH.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RDH.LastName + " pois kentältä";
                }
                if (T.RDH.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "Oikea pakki?";
                }
                if (T.RDH.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RDH.LastName + " pois kentältä";
                }
                else if (T.RDH.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.RDH))
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RDH.LastName + " pois kentältä";
                }
            }

            // GHlisa is reset on every call before its checks, so a colour set on an earlier
            // failing call does not stay once the problem is gone. It keeps TaustaVari when the
            // menu is skipped or when T.KuudesH is set.
            GHlisa.BackColor = TaustaVari;

            // With T.KuudesH false, GHmenu is checked against T.GH, and this branch has no
            // Pullassa test. The colour follows the last test that matches: Lime for a penalty,
            // Red for an empty name or an injury. A penalised and injured player therefore ends
            // Red.
            if (GHmenu.Visible && GHmenu.Enabled && !T.KuudesH)
            {
                if (T.GH.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.GH.LastName + " pois kentältä";
                    GHlisa.BackColor = Color.Lime;
                }
                if (T.GH.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "Maalivahti?";
                    GHlisa.BackColor = Color.Red;
                }
                if (T.GH.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.GH.LastName + " pois kentältä";
                    GHlisa.BackColor = Color.Red;
                }
            }
            else if (GHmenu.Visible && GHmenu.Enabled && T.KuudesH)
            {
                // With T.KuudesH set, the same GHmenu slot is checked against T.SixthH instead,
                // using the skater tests including Pullassa, and GHlisa is not recoloured.
                if (T.SixthH.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.SixthH.LastName + " pois kentältä";
                }
                if (T.SixthH.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "6. kenttäpelaaja?";
                }
                if (T.SixthH.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.SixthH.LastName + " pois kentältä";
                }
                else if (T.SixthH.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.SixthH))
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.SixthH.LastName + " pois kentältä";
                }
            }

            // The V-suffixed menus repeat the checks above; here every slot, LWVmenu and CVmenu
            // included, uses separate penalty and empty-name ifs.
            if (LWVmenu.Visible && LWVmenu.Enabled)
            {
                if (T.LWV.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LWV.LastName + " pois kentältä";
                }
                if (T.LWV.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "Vasen laita?";
                }
                if (T.LWV.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LWV.LastName + " pois kentältä";
                }
                else if (T.LWV.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.LWV))
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LWV.LastName + " pois kentältä";
                }
            }

            if (CVmenu.Visible && CVmenu.Enabled)
            {
                if (T.CV.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.CV.LastName + " pois kentältä";
                }
                if (T.CV.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "Keskushyökkääjä?";
                }
                if (T.CV.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.CV.LastName + " pois kentältä";
                }
                else if (T.CV.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.CV))
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.CV.LastName + " pois kentältä";
                }
            }

            if (RWVmenu.Visible && RWVmenu.Enabled)
            {
                if (T.RWV.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RWV.LastName + " pois kentältä";
                }
                if (T.RWV.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "Oikea laita?";
                }
                if (T.RWV.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RWV.LastName + " pois kentältä";
                }
                else if (T.RWV.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.RWV))
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RWV.LastName + " pois kentältä";
                }
            }
            if (LDVmenu.Visible && LDVmenu.Enabled)
            {
                if (T.LDV.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LDV.LastName + " pois kentältä";
                }
                if (T.LDV.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "Vasen pakki?";
                }
                if (T.LDV.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LDV.LastName + " pois kentältä";
                }
                else if (T.LDV.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.LDV))
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.LDV.LastName + " pois kentältä";
                }
            }
            if (RDVmenu.Visible && RDVmenu.Enabled)
            {
                if (T.RDV.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RDV.LastName + " pois kentältä";
                }
                if (T.RDV.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "Oikea pakki??";
                }
                if (T.RDV.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RDV.LastName + " pois kentältä";
                }
                else if (T.RDV.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.RDV))
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.RDV.LastName + " pois kentältä";
                }
            }

            // GVlisa is reset and coloured exactly like GHlisa, based on T.GV. When T.KuudesV is
            // set, T.SixthV is checked instead and GVlisa is not recoloured.
            GVlisa.BackColor = TaustaVari;

            if (GVmenu.Visible && GVmenu.Enabled && !T.KuudesV)
            {
                if (T.GV.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.GV.LastName + " pois kentältä";
                    GVlisa.BackColor = Color.Lime;
                }
                if (T.GV.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "Maalivahti??";
                    GVlisa.BackColor = Color.Red;
                }
                if (T.GV.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.GV.LastName + " pois kentältä";
                    GVlisa.BackColor = Color.Red;
                }
            }
            else if (GVmenu.Visible && GVmenu.Enabled && T.KuudesV)
            {
                if (T.SixthV.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.SixthV.LastName + " pois kentältä";
                }
                if (T.SixthV.FirstName == "")
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += "6. kenttäpelaaja?";
                }
                if (T.SixthV.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Eiantoa)
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.SixthV.LastName + " pois kentältä";
                }
                else if (T.SixthV.Tilasto.Pullassa && !T.DelayedPenaOnTulossa && (T.KiekollisenSaaVaihtaa || T.Kiekollinen != T.SixthV))
                {
                    if (!T.SaaEdeta) T.Valitusteksti += Environment.NewLine;
                    T.SaaEdeta = false;
                    T.Valitusteksti += T.SixthV.LastName + " pois kentältä";
                }
            }
            // The repeat checks run only when no finding was recorded, and they add no text; a
            // repeat only clears SaaEdeta. Both suffix sets are checked even when the first one
            // has already failed.
            if (T.SaaEdeta)
            {
                // If the two defence slots compare equal with ==, this set fails at once and its
                // other slots are not compared.
                if (T.LDH == T.RDH)
                {
                    T.SaaEdeta = false;
                }
                else
                {
                    // The list holds the slots accepted so far. Each later slot is tested with
                    // Contains, which compares with Equals, before it is added. Example: if T.LWH
                    // and T.RWH are the same player, LWH is added, then Contains finds it when RWH
                    // is tested.
                    var ArrayList = new ArrayList();
                    ArrayList.Add(T.LDH);
                    ArrayList.Add(T.RDH);
                    // T.PlkmH decides which forwards are compared. A value of 4 leaves T.CH out, 3
                    // leaves out both wingers, and any other value compares all three. Example:
                    // PlkmH = 4 compares LDH, RDH, LWH and RWH; PlkmH = 3 compares LDH, RDH and
                    // CH.
                    if (T.PlkmH != 4)
                    {
                        if (ArrayList.Contains(T.CH))
                        {
                            T.SaaEdeta = false;
                        }
                        else
                        {
                            ArrayList.Add(T.CH);
                        }
                    }
                    if (T.PlkmH != 3)
                    {
                        if (ArrayList.Contains(T.LWH))
                        {
                            // A repeat clears the flag and is not added again, but the later slots
                            // are still compared.
                            T.SaaEdeta = false;
                        }
                        else
                        {
                            ArrayList.Add(T.LWH);
                        }

                        if (ArrayList.Contains(T.RWH))
                        {
                            T.SaaEdeta = false;
                        }
                        else
                        {
                            ArrayList.Add(T.RWH);
                        }
                    }

                    // T.SixthH joins the comparison only when T.KuudesH is set.
                    if (T.KuudesH)
                    {
                        if (ArrayList.Contains(T.SixthH))
                        {
                            T.SaaEdeta = false;
                        }
                        else
                        {
                            ArrayList.Add(T.SixthH);
                        }
                    }
                }
                // The V-suffixed slots get the same comparison, governed by T.PlkmV and T.KuudesV.
                // They use a new list, so no player is compared across the two suffix sets.
                if (T.LDV == T.RDV)
                {
                    T.SaaEdeta = false;
                }
                else
                {
                    var ArrayList = new ArrayList();
                    ArrayList.Add(T.LDV);
                    ArrayList.Add(T.RDV);
                    if (T.PlkmV != 4)
                    {
                        if (ArrayList.Contains(T.CV))
                        {
                            T.SaaEdeta = false;
                        }
                        else
                        {
                            ArrayList.Add(T.CV);
                        }
                    }
                    if (T.PlkmV != 3)
                    {
                        if (ArrayList.Contains(T.LWV))
                        {
                            T.SaaEdeta = false;
                        }
                        else
                        {
                            ArrayList.Add(T.LWV);
                        }

                        if (ArrayList.Contains(T.RWV))
                        {
                            T.SaaEdeta = false;
                        }
                        else
                        {
                            ArrayList.Add(T.RWV);
                        }
                    }

                    if (T.KuudesV)
                    {
                        if (ArrayList.Contains(T.SixthV))
                        {
                            T.SaaEdeta = false;
                        }
                        else
                        {
                            ArrayList.Add(T.SixthV);
                        }
                    }
                }
            }
            else
            {
                // Reached when at least one slot check cleared SaaEdeta; the flag stays false.
                T.SaaEdeta = false;
                // If the collected text is empty or is only a newline, a general message replaces
                // it before it is passed to ValitusOK.
                if (T.Valitusteksti == "" || T.Valitusteksti == Environment.NewLine)
                {
                    T.Valitusteksti = "Siellä on jotain häikkää pelaajien kanssa";
                }
            }
            // Covers both ways of failing: the slot checks and the repeat checks. After a
            // repeat-only failure, Valitusteksti is still the empty string set at the start.
            if (!T.SaaEdeta)
            {
                new ValitusOK("Pelaajat!", T.Valitusteksti);
            }
        }
        /// <summary>
        /// Fills one position's boxes from KysMenu. KysLisa gets the player's PelaajanPeliAika
        /// text, KysLisa2 the PelaajanVaihtoAika text, and KysInfo the Pelivarit info text, with
        /// colours from that Pelivarit. Lisa2Vari forces the PeliAjan colours onto KysLisa whatever
        /// player is chosen. Pelipaikka chooses the test that marks the info box as a wrong
        /// position.
        /// </summary>
        private void Menumuutokset(ComboBox KysMenu, TextBox KysLisa, TextBox KysLisa2, TextBox KysInfo, bool Lisa2Vari, Paikka Pelipaikka)
        {
            // Casting a null SelectedItem yields null, which the p != null tests below handle; an
            // item of another type would throw InvalidCastException.
            Player p = (Player)KysMenu.SelectedItem;
            // Pelivarit is built even when p is null, and KysLisa2's background and all of
            // KysInfo's first settings come from it.
            var V = new Pelivarit(p,TaustaVari,InfoFontti);
            KysLisa2.BackColor = V.VaihtoAjanTaustaVari();
            KysLisa.BackColor = TaustaVari;
            KysLisa.ForeColor = Color.Black;
            // The p != null test comes first, so p.FirstName is never read on a null selection.
            // KysLisa takes the PeliAjan colours when Lisa2Vari is true, or when a named player's
            // PelaajanPeliAika().Ruudut() is zero or below; otherwise it keeps TaustaVari with
            // black text. Example: with Lisa2Vari false, a named player with Ruudut() = 0 gets the
            // PeliAjan colours.
            if (Lisa2Vari || (p != null && p.FirstName != "" && p.Tilasto.PelaajanPeliAika().Ruudut() <= 0))
            {
                KysLisa.BackColor = V.PeliAjanTaustaVari();
                KysLisa.ForeColor = V.PeliAjanTekstiVari();
            }
            else
            {
                KysLisa.BackColor = TaustaVari;
            }
            // KysInfo's colours, text and font are set before the position test, so a wrong
            // position can override the colours.
            KysInfo.BackColor = V.PelaajanTaustaVari();
            KysInfo.ForeColor = V.PelaajanTekstiVari();
            KysInfo.Text = V.PelaajanInfoTeksti();
            KysInfo.Font = V.OutputFontti();
            // A null selection or an empty FirstName counts as no player. The else branch then
            // clears all three texts, including the info text just taken from V, while KysInfo
            // keeps the colours and font set above.
            if (p != null && p.FirstName != "")
            {
                KysLisa.Text = p.Tilasto.PelaajanPeliAika().Teksti();
                KysLisa2.Text = p.Tilasto.PelaajanVaihtoAika().Teksti();

                // Only the four listed Paikka cases can flag a wrong position; any other
                // Pelipaikka leaves vaarapaikka false. LD and RD share one rule: the player passes
                // if p.LD() or p.RD() is true. So a player for whom only p.RD() is true passes in
                // the LD slot.
                bool vaarapaikka = false;
                if (Pelipaikka == Paikka.LW && !p.LW())
                {
                    vaarapaikka = true;
                }
                else if (Pelipaikka == Paikka.C && !p.C())
                {
                    vaarapaikka = true;
                }
                else if (Pelipaikka == Paikka.RW && !p.RW())
                {
                    vaarapaikka = true;
                }
                else if (Pelipaikka == Paikka.LD || Pelipaikka == Paikka.RD)
                {
                    if (!p.LD() && !p.RD())
                    {
                        vaarapaikka = true;
                    }
                }
                // The VaaranPaikan colours replace the Pelaajan colours set above, and the info
                // text stays as it is.
                if (vaarapaikka)
                {
                    KysInfo.ForeColor = V.VaaranPaikanTekstiVari();
                    KysInfo.BackColor = V.VaaranPaikanTaustaVari();
                }
            }
            else
            {
                KysLisa.Text = "";
                KysLisa2.Text = "";
                KysInfo.Text = "";
            }
        }
    }
}
