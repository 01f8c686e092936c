/*
 * Event handlers for a lineup editor form built on WinForms, covering row menus, line and
 * defence-pair buttons, "vaara" checkboxes and a per-position visibility switch. Most handlers
 * first ask which of seven mode radio buttons is checked, always in the order Tasa5, Tasa4, Tasa3,
 * Ylivoima5, Ylivoima4, Alivoima4, Alivoima3. The first checked one decides which Koksu lineup, or
 * which per-mode Ketju_/Pakkipari_ field, receives the change. Each handler then passes the row's
 * controls to a shared helper (Menumuutokset, PelaajatMenuun, PalautaNapit or PalautaPakkiNapit)
 * to refresh the display. While EiTehdaMuutoksia is true, the checkbox handlers skip both the
 * model write and the refresh.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli;

public partial class Kentalliset : Form
{
    /// <summary>
    /// Stores the player chosen in row 5's RD menu into Kentta5 of whichever lineup matches the
    /// checked mode. If no mode is checked, nothing is stored, but Menumuutokset still runs. A null
    /// selection casts to null and is stored as null. An item that is not a Player throws
    /// InvalidCastException at the cast.
    /// </summary>
    private void RDmenu5_SelectedValueChanged(object sender, EventArgs e)
    {
        if (Tasa5.Checked)
        {
            Koksu.Tasa5.Kentta5.RD = (Player)RDmenu5.SelectedItem;
        }
        else if (Tasa4.Checked)
        {
            Koksu.Tasa4.Kentta5.RD = (Player)RDmenu5.SelectedItem;
        }
        else if (Tasa3.Checked)
        {
            Koksu.Tasa3.Kentta5.RD = (Player)RDmenu5.SelectedItem;
        }
        else if (Ylivoima5.Checked)
        {
            Koksu.Ylivoima5.Kentta5.RD = (Player)RDmenu5.SelectedItem;
        }
        else if (Ylivoima4.Checked)
        {
            Koksu.Ylivoima4.Kentta5.RD = (Player)RDmenu5.SelectedItem;
        }
        else if (Alivoima4.Checked)
        {
            Koksu.Alivoima4.Kentta5.RD = (Player)RDmenu5.SelectedItem;
        }
        else if (Alivoima3.Checked)
        {
            Koksu.Alivoima3.Kentta5.RD = (Player)RDmenu5.SelectedItem;
        }

        // Runs after the model write on every path, so the row's lisa, lisa-b and info controls
        // are refreshed for the RD position even when the mode chain stored nothing.
        Menumuutokset(RDmenu5, RDlisa5, RDlisa5b, RDinfo5, Paikka.RD);
    }

    /// <summary>
    /// Gmenu drives two different things depending on Gvaara. When Gvaara is checked, the selection
    /// goes to Sixth and the row is refreshed through Menumuutokset. Otherwise nothing is stored
    /// and the row's labels are reset by hand.
    /// </summary>
    private void Gmenu_SelectedValueChanged(object sender, EventArgs e)
    {
        if (Gvaara.Checked)
        {
            // With Gvaara checked, the pick is written to Sixth rather than to G, so G itself is
            // not changed by this menu.
            Sixth = (Player)Gmenu.SelectedItem;
            Menumuutokset(Gmenu, Glisa, Glisab, Ginfo, Paikka.G);
        }
        else
        {
            // Resets the three labels to the form's base colour. This clears any highlight a
            // previous Menumuutokset call may have left while Gvaara was checked.
            Ginfo.BackColor = TaustaVari;
            Glisa.BackColor = TaustaVari;
            Glisab.BackColor = TaustaVari;
            // Shows G.IRPC only when G is non-null and its FirstName is anything other than the
            // empty string. Otherwise the info label is blanked, so a null G never gets
            // dereferenced here.
            Ginfo.Text = G is { FirstName: not "" } ? G.IRPC : "";
            Glisa.Text = "";
            Glisab.Text = "";
        }
    }

    /// <summary>
    /// Opens the Arvot dialog with its team menu preselected to the team of Koksu's starting
    /// goaltender. The match compares Lyhytnimi against every team returned by
    /// Tiedostofunktiot.Joukkueet().
    /// </summary>
    private void Nappi_arvot_Click(object sender, EventArgs e)
    {
        Arvot a = new Arvot();
        // Reads the starting goaltender's current team. A null AloittavaMaalivahti or
        // NykyinenJoukkue would throw a NullReferenceException here or in the loop.
        Joukkue V = Koksu.AloittavaMaalivahti.NykyinenJoukkue;
        // Stays 0 when no team in the list has the same Lyhytnimi, and it is also 0 when the list
        // is empty.
        int i = 0;
        ArrayList lista = Tiedostofunktiot.Joukkueet();
        // The loop does not stop at the first hit. If two teams share a Lyhytnimi, the last one
        // found sets i.
        for (int j = 0; j < lista.Count; j++)
        {
            if (V.Lyhytnimi == ((Joukkue)lista[j]).Lyhytnimi)
            {
                // The menu index is the list index plus one. For example, a match at lista[2]
                // selects Menu_Joukkueet index 3.
                i = j + 1;
            }
        }
        a.Menu_Joukkueet.SelectedIndex = i;
        // Shown modally, so this handler only returns after the dialog is closed.
        a.ShowDialog();
    }

    /// <summary>
    /// Opens a player detail dialog, but only when the first selected cell is in column 0. That
    /// cell's Value must be a Player, or the cast throws.
    /// </summary>
    private void Pelaajalista2_Click(object sender, EventArgs e)
    {
        // The Count check comes first so that indexing SelectedCells[0] cannot fail when nothing
        // is selected. With several cells selected, only the first one is considered.
        if (Pelaajalista2.SelectedCells.Count > 0 && Pelaajalista2.SelectedCells[0].ColumnIndex == 0)
        {
            PelaajaNaytto naytto = new PelaajaNaytto((Player)Pelaajalista2.SelectedCells[0].Value);
            naytto.ShowDialog();
        }
    }

    /// <summary>
    /// Shows or hides the whole column of controls for one position across all five rows: menu,
    /// info, vaara checkbox, lisa and lisa-b. Enabled and Visible are always set to the same value,
    /// so a hidden control is also disabled. Only LW, C and RW are handled; any other Paikka value
    /// falls through the switch and changes nothing.
    /// </summary>
    private void MuutaMenunTila(Paikka Pelipaikka, bool Sallittu)
    {
        switch (Pelipaikka)
        {
            // Ten controls per row times five rows are switched for LW. The C and RW cases below
            // touch the same ten kinds of control for their own prefix.
            case Paikka.LW:
                LWmenu1.Enabled = Sallittu;
                LWmenu1.Visible = Sallittu;
                LWmenu2.Enabled = Sallittu;
                LWmenu2.Visible = Sallittu;
                LWmenu3.Enabled = Sallittu;
                LWmenu3.Visible = Sallittu;
                LWmenu4.Enabled = Sallittu;
                LWmenu4.Visible = Sallittu;
                LWmenu5.Enabled = Sallittu;
                LWmenu5.Visible = Sallittu;
                LWinfo1.Enabled = Sallittu;
                LWinfo1.Visible = Sallittu;
                LWinfo2.Enabled = Sallittu;
                LWinfo2.Visible = Sallittu;
                LWinfo3.Enabled = Sallittu;
                LWinfo3.Visible = Sallittu;
                LWinfo4.Enabled = Sallittu;
                LWinfo4.Visible = Sallittu;
                LWinfo5.Enabled = Sallittu;
                LWinfo5.Visible = Sallittu;
                LWvaara1.Enabled = Sallittu;
                LWvaara1.Visible = Sallittu;
                LWvaara2.Enabled = Sallittu;
                LWvaara2.Visible = Sallittu;
                LWvaara3.Enabled = Sallittu;
                LWvaara3.Visible = Sallittu;
                LWvaara4.Enabled = Sallittu;
                LWvaara4.Visible = Sallittu;
                LWvaara5.Enabled = Sallittu;
                LWvaara5.Visible = Sallittu;
                LWlisa1.Enabled = Sallittu;
                LWlisa1.Visible = Sallittu;
                LWlisa2.Enabled = Sallittu;
                LWlisa2.Visible = Sallittu;
                LWlisa3.Enabled = Sallittu;
                LWlisa3.Visible = Sallittu;
                LWlisa4.Enabled = Sallittu;
                LWlisa4.Visible = Sallittu;
                LWlisa5.Enabled = Sallittu;
                LWlisa5.Visible = Sallittu;
                LWlisa1b.Enabled = Sallittu;
                LWlisa1b.Visible = Sallittu;
                LWlisa2b.Enabled = Sallittu;
                LWlisa2b.Visible = Sallittu;
                LWlisa3b.Enabled = Sallittu;
                LWlisa3b.Visible = Sallittu;
                LWlisa4b.Enabled = Sallittu;
                LWlisa4b.Visible = Sallittu;
                LWlisa5b.Enabled = Sallittu;
                LWlisa5b.Visible = Sallittu;
                break;
            // Same set of controls as the LW case, for the C prefix.
            case Paikka.C:
                Cmenu1.Enabled = Sallittu;
                Cmenu1.Visible = Sallittu;
                Cmenu2.Enabled = Sallittu;
                Cmenu2.Visible = Sallittu;
                Cmenu3.Enabled = Sallittu;
                Cmenu3.Visible = Sallittu;
                Cmenu4.Enabled = Sallittu;
                Cmenu4.Visible = Sallittu;
                Cmenu5.Enabled = Sallittu;
                Cmenu5.Visible = Sallittu;
                Cinfo1.Enabled = Sallittu;
                Cinfo1.Visible = Sallittu;
                Cinfo2.Enabled = Sallittu;
                Cinfo2.Visible = Sallittu;
                Cinfo3.Enabled = Sallittu;
                Cinfo3.Visible = Sallittu;
                Cinfo4.Enabled = Sallittu;
                Cinfo4.Visible = Sallittu;
                Cinfo5.Enabled = Sallittu;
                Cinfo5.Visible = Sallittu;
                Cvaara1.Enabled = Sallittu;
                Cvaara1.Visible = Sallittu;
                Cvaara2.Enabled = Sallittu;
                Cvaara2.Visible = Sallittu;
                Cvaara3.Enabled = Sallittu;
                Cvaara3.Visible = Sallittu;
                Cvaara4.Enabled = Sallittu;
                Cvaara4.Visible = Sallittu;
                Cvaara5.Enabled = Sallittu;
                Cvaara5.Visible = Sallittu;
                Clisa1.Enabled = Sallittu;
                Clisa1.Visible = Sallittu;
                Clisa2.Enabled = Sallittu;
                Clisa2.Visible = Sallittu;
                Clisa3.Enabled = Sallittu;
                Clisa3.Visible = Sallittu;
                Clisa4.Enabled = Sallittu;
                Clisa4.Visible = Sallittu;
                Clisa5.Enabled = Sallittu;
                Clisa5.Visible = Sallittu;
                Clisa1b.Enabled = Sallittu;
                Clisa1b.Visible = Sallittu;
                Clisa2b.Enabled = Sallittu;
                Clisa2b.Visible = Sallittu;
                Clisa3b.Enabled = Sallittu;
                Clisa3b.Visible = Sallittu;
                Clisa4b.Enabled = Sallittu;
                Clisa4b.Visible = Sallittu;
                Clisa5b.Enabled = Sallittu;
                Clisa5b.Visible = Sallittu;
                break;
            // Same set of controls as the LW case, for the RW prefix.
            case Paikka.RW:
                RWmenu1.Enabled = Sallittu;
                RWmenu1.Visible = Sallittu;
                RWmenu2.Enabled = Sallittu;
                RWmenu2.Visible = Sallittu;
                RWmenu3.Enabled = Sallittu;
                RWmenu3.Visible = Sallittu;
                RWmenu4.Enabled = Sallittu;
                RWmenu4.Visible = Sallittu;
                RWmenu5.Enabled = Sallittu;
                RWmenu5.Visible = Sallittu;
                RWinfo1.Enabled = Sallittu;
                RWinfo1.Visible = Sallittu;
                RWinfo2.Enabled = Sallittu;
                RWinfo2.Visible = Sallittu;
                RWinfo3.Enabled = Sallittu;
                RWinfo3.Visible = Sallittu;
                RWinfo4.Enabled = Sallittu;
                RWinfo4.Visible = Sallittu;
                RWinfo5.Enabled = Sallittu;
                RWinfo5.Visible = Sallittu;
                RWvaara1.Enabled = Sallittu;
                RWvaara1.Visible = Sallittu;
                RWvaara2.Enabled = Sallittu;
                RWvaara2.Visible = Sallittu;
                RWvaara3.Enabled = Sallittu;
                RWvaara3.Visible = Sallittu;
                RWvaara4.Enabled = Sallittu;
                RWvaara4.Visible = Sallittu;
                RWvaara5.Enabled = Sallittu;
                RWvaara5.Visible = Sallittu;
                RWlisa1.Enabled = Sallittu;
                RWlisa1.Visible = Sallittu;
                RWlisa2.Enabled = Sallittu;
                RWlisa2.Visible = Sallittu;
                RWlisa3.Enabled = Sallittu;
                RWlisa3.Visible = Sallittu;
                RWlisa4.Enabled = Sallittu;
                RWlisa4.Visible = Sallittu;
                RWlisa5.Enabled = Sallittu;
                RWlisa5.Visible = Sallittu;
                RWlisa1b.Enabled = Sallittu;
                RWlisa1b.Visible = Sallittu;
                RWlisa2b.Enabled = Sallittu;
                RWlisa2b.Visible = Sallittu;
                RWlisa3b.Enabled = Sallittu;
                RWlisa3b.Visible = Sallittu;
                RWlisa4b.Enabled = Sallittu;
                RWlisa4b.Visible = Sallittu;
                RWlisa5b.Enabled = Sallittu;
                RWlisa5b.Visible = Sallittu;
                break;
        }
    }

    private void Ketju1_Click(object sender, EventArgs e)
    {
        // PalautaNapit is called before the recolouring below, so the pressed colours set on this
        // button are the last ones applied.
        PalautaNapit();
        Ketju1.BackColor = PainettuVari;
        Ketju1.ForeColor = PainettuVariEtu;

        // Only the field for the first checked mode changes. For example, with Ylivoima4 checked,
        // Ketju1 sets Ketju_YV4 to 1 and every other mode keeps its earlier line number. If no
        // mode is checked, the button is still recoloured but no number is stored.
        if (Tasa5.Checked)
        {
            Ketju_5vs5 = 1;
        }
        else if (Tasa4.Checked)
        {
            Ketju_4vs4 = 1;
        }
        else if (Tasa3.Checked)
        {
            Ketju_3vs3 = 1;
        }
        else if (Ylivoima5.Checked)
        {
            Ketju_YV5 = 1;
        }
        else if (Ylivoima4.Checked)
        {
            Ketju_YV4 = 1;
        }
        else if (Alivoima4.Checked)
        {
            Ketju_AV4 = 1;
        }
        else if (Alivoima3.Checked)
        {
            Ketju_AV3 = 1;
        }
    }

    /// <summary>
    /// Same flow as Ketju1_Click, storing 2 for the checked mode.
    /// </summary>
    private void Ketju2_Click(object sender, EventArgs e)
    {
        PalautaNapit();
        Ketju2.BackColor = PainettuVari;
        Ketju2.ForeColor = PainettuVariEtu;

        if (Tasa5.Checked)
        {
            Ketju_5vs5 = 2;
        }
        else if (Tasa4.Checked)
        {
            Ketju_4vs4 = 2;
        }
        else if (Tasa3.Checked)
        {
            Ketju_3vs3 = 2;
        }
        else if (Ylivoima5.Checked)
        {
            Ketju_YV5 = 2;
        }
        else if (Ylivoima4.Checked)
        {
            Ketju_YV4 = 2;
        }
        else if (Alivoima4.Checked)
        {
            Ketju_AV4 = 2;
        }
        else if (Alivoima3.Checked)
        {
            Ketju_AV3 = 2;
        }
    }

    /// <summary>
    /// Same flow as Ketju1_Click, storing 3 for the checked mode.
    /// </summary>
    private void Ketju3_Click(object sender, EventArgs e)
    {
        PalautaNapit();
        Ketju3.BackColor = PainettuVari;
        Ketju3.ForeColor = PainettuVariEtu;

        if (Tasa5.Checked)
        {
            Ketju_5vs5 = 3;
        }
        else if (Tasa4.Checked)
        {
            Ketju_4vs4 = 3;
        }
        else if (Tasa3.Checked)
        {
            Ketju_3vs3 = 3;
        }
        else if (Ylivoima5.Checked)
        {
            Ketju_YV5 = 3;
        }
        else if (Ylivoima4.Checked)
        {
            Ketju_YV4 = 3;
        }
        else if (Alivoima4.Checked)
        {
            Ketju_AV4 = 3;
        }
        else if (Alivoima3.Checked)
        {
            Ketju_AV3 = 3;
        }
    }

    /// <summary>
    /// Same flow as Ketju1_Click, storing 4 for the checked mode.
    /// </summary>
    private void Ketju4_Click(object sender, EventArgs e)
    {
        PalautaNapit();
        Ketju4.BackColor = PainettuVari;
        Ketju4.ForeColor = PainettuVariEtu;

        if (Tasa5.Checked)
        {
            Ketju_5vs5 = 4;
        }
        else if (Tasa4.Checked)
        {
            Ketju_4vs4 = 4;
        }
        else if (Tasa3.Checked)
        {
            Ketju_3vs3 = 4;
        }
        else if (Ylivoima5.Checked)
        {
            Ketju_YV5 = 4;
        }
        else if (Ylivoima4.Checked)
        {
            Ketju_YV4 = 4;
        }
        else if (Alivoima4.Checked)
        {
            Ketju_AV4 = 4;
        }
        else if (Alivoima3.Checked)
        {
            Ketju_AV3 = 4;
        }
    }

    /// <summary>
    /// Same flow as Ketju1_Click, storing 5 for the checked mode.
    /// </summary>
    private void Ketju5_Click(object sender, EventArgs e)
    {
        PalautaNapit();
        Ketju5.BackColor = PainettuVari;
        Ketju5.ForeColor = PainettuVariEtu;

        if (Tasa5.Checked)
        {
            Ketju_5vs5 = 5;
        }
        else if (Tasa4.Checked)
        {
            Ketju_4vs4 = 5;
        }
        else if (Tasa3.Checked)
        {
            Ketju_3vs3 = 5;
        }
        else if (Ylivoima5.Checked)
        {
            Ketju_YV5 = 5;
        }
        else if (Ylivoima4.Checked)
        {
            Ketju_YV4 = 5;
        }
        else if (Alivoima4.Checked)
        {
            Ketju_AV4 = 5;
        }
        else if (Alivoima3.Checked)
        {
            Ketju_AV3 = 5;
        }
    }
    /// <summary>
    /// Selects defence pair 1 for the checked mode, mirroring the Ketju handlers. It uses
    /// PalautaPakkiNapit and the Pakkipari_ fields, so line and pair selections are kept apart.
    /// </summary>
    private void PakkiPari1_Click(object sender, EventArgs e)
    {
        // Called before this button gets the pressed colours, so the colours set next are not
        // overwritten by the reset.
        PalautaPakkiNapit();
        PakkiPari1.BackColor = PainettuVari;
        PakkiPari1.ForeColor = PainettuVariEtu;

        // Only one Pakkipari_ field changes per click. For example, with Alivoima3 checked,
        // Pakkipari_AV3 becomes 1 and the other six keep their values.
        if (Tasa5.Checked)
        {
            Pakkipari_5vs5 = 1;
        }
        else if (Tasa4.Checked)
        {
            Pakkipari_4vs4 = 1;
        }
        else if (Tasa3.Checked)
        {
            Pakkipari_3vs3 = 1;
        }
        else if (Ylivoima5.Checked)
        {
            Pakkipari_YV5 = 1;
        }
        else if (Ylivoima4.Checked)
        {
            Pakkipari_YV4 = 1;
        }
        else if (Alivoima4.Checked)
        {
            Pakkipari_AV4 = 1;
        }
        else if (Alivoima3.Checked)
        {
            Pakkipari_AV3 = 1;
        }
    }

    /// <summary>
    /// Same flow as PakkiPari1_Click, storing 2 for the checked mode.
    /// </summary>
    private void PakkiPari2_Click(object sender, EventArgs e)
    {
        PalautaPakkiNapit();
        PakkiPari2.BackColor = PainettuVari;
        PakkiPari2.ForeColor = PainettuVariEtu;

        if (Tasa5.Checked)
        {
            Pakkipari_5vs5 = 2;
        }
        else if (Tasa4.Checked)
        {
            Pakkipari_4vs4 = 2;
        }
        else if (Tasa3.Checked)
        {
            Pakkipari_3vs3 = 2;
        }
        else if (Ylivoima5.Checked)
        {
            Pakkipari_YV5 = 2;
        }
        else if (Ylivoima4.Checked)
        {
            Pakkipari_YV4 = 2;
        }
        else if (Alivoima4.Checked)
        {
            Pakkipari_AV4 = 2;
        }
        else if (Alivoima3.Checked)
        {
            Pakkipari_AV3 = 2;
        }
    }

    /// <summary>
    /// Same flow as PakkiPari1_Click, storing 3 for the checked mode.
    /// </summary>
    private void PakkiPari3_Click(object sender, EventArgs e)
    {
        PalautaPakkiNapit();
        PakkiPari3.BackColor = PainettuVari;
        PakkiPari3.ForeColor = PainettuVariEtu;

        if (Tasa5.Checked)
        {
            Pakkipari_5vs5 = 3;
        }
        else if (Tasa4.Checked)
        {
            Pakkipari_4vs4 = 3;
        }
        else if (Tasa3.Checked)
        {
            Pakkipari_3vs3 = 3;
        }
        else if (Ylivoima5.Checked)
        {
            Pakkipari_YV5 = 3;
        }
        else if (Ylivoima4.Checked)
        {
            Pakkipari_YV4 = 3;
        }
        else if (Alivoima4.Checked)
        {
            Pakkipari_AV4 = 3;
        }
        else if (Alivoima3.Checked)
        {
            Pakkipari_AV3 = 3;
        }
    }
    /// <summary>
    /// Same flow as PakkiPari1_Click, storing 4 for the checked mode.
    /// </summary>
    private void PakkiPari4_Click(object sender, EventArgs e)
    {
        PalautaPakkiNapit();
        PakkiPari4.BackColor = PainettuVari;
        PakkiPari4.ForeColor = PainettuVariEtu;

        if (Tasa5.Checked)
        {
            Pakkipari_5vs5 = 4;
        }
        else if (Tasa4.Checked)
        {
            Pakkipari_4vs4 = 4;
        }
        else if (Tasa3.Checked)
        {
            Pakkipari_3vs3 = 4;
        }
        else if (Ylivoima5.Checked)
        {
            Pakkipari_YV5 = 4;
        }
        else if (Ylivoima4.Checked)
        {
            Pakkipari_YV4 = 4;
        }
        else if (Alivoima4.Checked)
        {
            Pakkipari_AV4 = 4;
        }
        else if (Alivoima3.Checked)
        {
            Pakkipari_AV3 = 4;
        }
    }

    /// <summary>
    /// Same flow as PakkiPari1_Click, storing 5 for the checked mode.
    /// </summary>
    private void PakkiPari5_Click(object sender, EventArgs e)
    {
        PalautaPakkiNapit();
        PakkiPari5.BackColor = PainettuVari;
        PakkiPari5.ForeColor = PainettuVariEtu;

        if (Tasa5.Checked)
        {
            Pakkipari_5vs5 = 5;
        }
        else if (Tasa4.Checked)
        {
            Pakkipari_4vs4 = 5;
        }
        else if (Tasa3.Checked)
        {
            Pakkipari_3vs3 = 5;
        }
        else if (Ylivoima5.Checked)
        {
            Pakkipari_YV5 = 5;
        }
        else if (Ylivoima4.Checked)
        {
            Pakkipari_YV4 = 5;
        }
        else if (Alivoima4.Checked)
        {
            Pakkipari_AV4 = 5;
        }
        else if (Alivoima3.Checked)
        {
            Pakkipari_AV3 = 5;
        }
    }


    /// <summary>
    /// Mirrors LWvaara1 into Kentta1 of the checked lineup, then rebuilds row 1's LW menu and its
    /// lisa and info labels through PelaajatMenuun. The menu's current selection and the new
    /// checkbox state are passed along.
    /// </summary>
    private void LWvaara1_CheckedChanged(object sender, EventArgs e)
    {
        // When EiTehdaMuutoksia is true, the whole handler is skipped. Setting the checkbox from
        // code while the flag is set therefore neither writes to Koksu nor rebuilds the menu.
        if (!EiTehdaMuutoksia)
        {
            // Only the Tasa5 and Ylivoima5 lineups receive the vaara flag. In any other mode the
            // model is left unchanged, but the menu is still rebuilt below.
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta1.LWvaara = LWvaara1.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta1.LWvaara = LWvaara1.Checked;
            }

            // Runs after the model write, with the checkbox's new state. The (Player) cast throws
            // if the menu holds a non-Player item, and passes null when nothing is selected.
            PelaajatMenuun(LWmenu1, Paikka.LW, (Player)LWmenu1.SelectedItem, LWvaara1.Checked, LWlisa1, LWlisa1b, LWinfo1);
        }
    }

    /// <summary>
    /// Same pattern as LWvaara1_CheckedChanged, for row 2 (Kentta2 and the LW*2 controls).
    /// </summary>
    private void LWvaara2_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta2.LWvaara = LWvaara2.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta2.LWvaara = LWvaara2.Checked;
            }

            PelaajatMenuun(LWmenu2, Paikka.LW, (Player)LWmenu2.SelectedItem, LWvaara2.Checked, LWlisa2, LWlisa2b, LWinfo2);
        }
    }

    /// <summary>
    /// Same pattern as LWvaara1_CheckedChanged, for row 3.
    /// </summary>
    private void LWvaara3_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta3.LWvaara = LWvaara3.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta3.LWvaara = LWvaara3.Checked;
            }

            PelaajatMenuun(LWmenu3, Paikka.LW, (Player)LWmenu3.SelectedItem, LWvaara3.Checked, LWlisa3, LWlisa3b, LWinfo3);
        }
    }

    /// <summary>
    /// Same pattern as LWvaara1_CheckedChanged, for row 4.
    /// </summary>
    private void LWvaara4_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta4.LWvaara = LWvaara4.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta4.LWvaara = LWvaara4.Checked;
            }

            PelaajatMenuun(LWmenu4, Paikka.LW, (Player)LWmenu4.SelectedItem, LWvaara4.Checked, LWlisa4, LWlisa4b, LWinfo4);
        }
    }

    /// <summary>
    /// Same pattern as LWvaara1_CheckedChanged, for row 5.
    /// </summary>
    private void LWvaara5_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta5.LWvaara = LWvaara5.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta5.LWvaara = LWvaara5.Checked;
            }

            PelaajatMenuun(LWmenu5, Paikka.LW, (Player)LWmenu5.SelectedItem, LWvaara5.Checked, LWlisa5, LWlisa5b, LWinfo5);
        }
    }


    /// <summary>
    /// C-position counterpart of the LWvaara handlers. It writes Cvaara into Kentta1 of the Tasa5
    /// or Ylivoima5 lineup only, then refreshes row 1's C controls.
    /// </summary>
    private void Cvaara1_CheckedChanged(object sender, EventArgs e)
    {
        // The same EiTehdaMuutoksia guard applies: with the flag set, there is no model write and
        // no menu rebuild.
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta1.Cvaara = Cvaara1.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta1.Cvaara = Cvaara1.Checked;
            }

            PelaajatMenuun(Cmenu1, Paikka.C, (Player)Cmenu1.SelectedItem, Cvaara1.Checked, Clisa1, Clisa1b, Cinfo1);
        }
    }

    /// <summary>
    /// Same as Cvaara1_CheckedChanged, for row 2.
    /// </summary>
    private void Cvaara2_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta2.Cvaara = Cvaara2.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta2.Cvaara = Cvaara2.Checked;
            }

            PelaajatMenuun(Cmenu2, Paikka.C, (Player)Cmenu2.SelectedItem, Cvaara2.Checked, Clisa2, Clisa2b, Cinfo2);
        }
    }

    /// <summary>
    /// Same as Cvaara1_CheckedChanged, for row 3.
    /// </summary>
    private void Cvaara3_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta3.Cvaara = Cvaara3.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta3.Cvaara = Cvaara3.Checked;
            }

            PelaajatMenuun(Cmenu3, Paikka.C, (Player)Cmenu3.SelectedItem, Cvaara3.Checked, Clisa3, Clisa3b, Cinfo3);
        }
    }

    /// <summary>
    /// Same as Cvaara1_CheckedChanged, for row 4.
    /// </summary>
    private void Cvaara4_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta4.Cvaara = Cvaara4.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta4.Cvaara = Cvaara4.Checked;
            }

            PelaajatMenuun(Cmenu4, Paikka.C, (Player)Cmenu4.SelectedItem, Cvaara4.Checked, Clisa4, Clisa4b, Cinfo4);
        }
    }

    /// <summary>
    /// Same as Cvaara1_CheckedChanged, for row 5.
    /// </summary>
    private void Cvaara5_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta5.Cvaara = Cvaara5.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta5.Cvaara = Cvaara5.Checked;
            }

            PelaajatMenuun(Cmenu5, Paikka.C, (Player)Cmenu5.SelectedItem, Cvaara5.Checked, Clisa5, Clisa5b, Cinfo5);
        }
    }


    /// <summary>
    /// RW-position counterpart of the LWvaara handlers. Kentta1.RWvaara is set only in the Tasa5 or
    /// Ylivoima5 mode, while the RW row 1 menu is rebuilt in every mode when the guard allows.
    /// </summary>
    private void RWvaara1_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta1.RWvaara = RWvaara1.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta1.RWvaara = RWvaara1.Checked;
            }

            PelaajatMenuun(RWmenu1, Paikka.RW, (Player)RWmenu1.SelectedItem, RWvaara1.Checked, RWlisa1, RWlisa1b, RWinfo1);
        }
    }

    /// <summary>
    /// Same as RWvaara1_CheckedChanged, for row 2.
    /// </summary>
    private void RWvaara2_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta2.RWvaara = RWvaara2.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta2.RWvaara = RWvaara2.Checked;
            }

            PelaajatMenuun(RWmenu2, Paikka.RW, (Player)RWmenu2.SelectedItem, RWvaara2.Checked, RWlisa2, RWlisa2b, RWinfo2);
        }
    }

    /// <summary>
    /// Same as RWvaara1_CheckedChanged, for row 3.
    /// </summary>
    private void RWvaara3_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta3.RWvaara = RWvaara3.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta3.RWvaara = RWvaara3.Checked;
            }

            PelaajatMenuun(RWmenu3, Paikka.RW, (Player)RWmenu3.SelectedItem, RWvaara3.Checked, RWlisa3, RWlisa3b, RWinfo3);
        }
    }

    /// <summary>
    /// Same as RWvaara1_CheckedChanged, for row 4.
    /// </summary>
    private void RWvaara4_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta4.RWvaara = RWvaara4.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta4.RWvaara = RWvaara4.Checked;
            }

            PelaajatMenuun(RWmenu4, Paikka.RW, (Player)RWmenu4.SelectedItem, RWvaara4.Checked, RWlisa4, RWlisa4b, RWinfo4);
        }
    }

    /// <summary>
    /// Same as RWvaara1_CheckedChanged, for row 5.
    /// </summary>
    private void RWvaara5_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta5.RWvaara = RWvaara5.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta5.RWvaara = RWvaara5.Checked;
            }

            PelaajatMenuun(RWmenu5, Paikka.RW, (Player)RWmenu5.SelectedItem, RWvaara5.Checked, RWlisa5, RWlisa5b, RWinfo5);
        }
    }


    /// <summary>
    /// LD-position counterpart of the LWvaara handlers. Only the Tasa5 or Ylivoima5 lineup's
    /// Kentta1.LDvaara is written, then PelaajatMenuun refreshes row 1's LD controls with
    /// Paikka.LD.
    /// </summary>
    private void LDvaara1_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta1.LDvaara = LDvaara1.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta1.LDvaara = LDvaara1.Checked;
            }

            PelaajatMenuun(LDmenu1, Paikka.LD, (Player)LDmenu1.SelectedItem, LDvaara1.Checked, LDlisa1, LDlisa1b, LDinfo1);
        }
    }

    /// <summary>
    /// Same as LDvaara1_CheckedChanged, for row 2.
    /// </summary>
    private void LDvaara2_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta2.LDvaara = LDvaara2.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta2.LDvaara = LDvaara2.Checked;
            }

            PelaajatMenuun(LDmenu2, Paikka.LD, (Player)LDmenu2.SelectedItem, LDvaara2.Checked, LDlisa2, LDlisa2b, LDinfo2);
        }
    }

    /// <summary>
    /// Same as LDvaara1_CheckedChanged, for row 3.
    /// </summary>
    private void LDvaara3_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta3.LDvaara = LDvaara3.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta3.LDvaara = LDvaara3.Checked;
            }

            PelaajatMenuun(LDmenu3, Paikka.LD, (Player)LDmenu3.SelectedItem, LDvaara3.Checked, LDlisa3, LDlisa3b, LDinfo3);
        }
    }

    /// <summary>
    /// Same as LDvaara1_CheckedChanged, for row 4 (Kentta4 and the LD*4 controls).
    /// </summary>
    private void LDvaara4_CheckedChanged(object sender, EventArgs e)
    {
        if (!EiTehdaMuutoksia)
        {
            if (Tasa5.Checked)
            {
                Koksu.Tasa5.Kentta4.LDvaara = LDvaara4.Checked;
            }
            else if (Ylivoima5.Checked)
            {
                Koksu.Ylivoima5.Kentta4.LDvaara = LDvaara4.Checked;
            }

            // As in the other vaara handlers, the refresh uses the checkbox's new state even when
            // the checked mode stores no LDvaara flag.
            PelaajatMenuun(LDmenu4, Paikka.LD, (Player)LDmenu4.SelectedItem, LDvaara4.Checked, LDlisa4, LDlisa4b, LDinfo4);
        }
    }
}
