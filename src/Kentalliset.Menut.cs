/*
 * Routes the line-up menus' change events through one routine, ValintaKenttaan, which writes the
 * selected player into a slot and then refreshes that slot's text boxes. Each SelectedValueChanged
 * handler passes only constants and its own controls: the line number, the position, the menu, its
 * two extra boxes and its info box. The routine reads the situation from whichever situation
 * control is checked at the moment of the event. So the same menu writes into a different Ketjut
 * set after the user switches situation.
 */
using System;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli;

public partial class Kentalliset : Form
{
    /// <summary>
    /// Stores the menu's player in line Kentta of whichever situation is checked, as the
    /// LWmenu1 and RDmenu5 handlers do, and refreshes the slot's labels in every case.
    /// </summary>
    private void ValintaKenttaan(int Kentta, Paikka Pelipaikka, ComboBox Menu, TextBox Lisa, TextBox Lisab, TextBox Info)
    {
        // The checks run in this fixed order and the first checked one wins, so Tasa5 outranks
        // Tasa4 and so on down to Alivoima3. With none checked, K stays null.
        Ketjut K = Tasa5.Checked ? Koksu.Tasa5 : Tasa4.Checked ? Koksu.Tasa4 : Tasa3.Checked ? Koksu.Tasa3
            : Ylivoima5.Checked ? Koksu.Ylivoima5 : Ylivoima4.Checked ? Koksu.Ylivoima4
            : Alivoima4.Checked ? Koksu.Alivoima4 : Alivoima3.Checked ? Koksu.Alivoima3 : null;
        // With no situation checked nothing is stored, but the labels are still refreshed below.
        if (K != null)
        {
            Kentallinen k = Kentta == 1 ? K.Kentta1 : Kentta == 2 ? K.Kentta2 : Kentta == 3 ? K.Kentta3 : Kentta == 4 ? K.Kentta4 : K.Kentta5;
            // The menu's current selection is stored as it is, cast to Player.
            Player p = (Player)Menu.SelectedItem;
            // Only LW, C, RW, LD and RD store anything; any other Paikka value leaves the line as
            // it was.
            switch (Pelipaikka)
            {
                case Paikka.LW: k.LW = p; break;
                case Paikka.C: k.C = p; break;
                case Paikka.RW: k.RW = p; break;
                case Paikka.LD: k.LD = p; break;
                case Paikka.RD: k.RD = p; break;
            }
        }
        // Runs after the store, and also when nothing was stored, so the slot's text boxes follow
        // the menu either way.
        Menumuutokset(Menu, Lisa, Lisab, Info, Pelipaikka);
    }

    /// <summary>
    /// The digit in each handler's name matches the line number it passes and the controls it hands
    /// over. For example, LWmenu2 stores into Kentta2's LW and refreshes LWlisa2, LWlisa2b and
    /// LWinfo2.
    /// </summary>
    private void LWmenu2_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(2, Paikka.LW, LWmenu2, LWlisa2, LWlisa2b, LWinfo2);
    }

    private void LWmenu3_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(3, Paikka.LW, LWmenu3, LWlisa3, LWlisa3b, LWinfo3);
    }

    private void LWmenu4_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(4, Paikka.LW, LWmenu4, LWlisa4, LWlisa4b, LWinfo4);
    }

    private void LWmenu5_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(5, Paikka.LW, LWmenu5, LWlisa5, LWlisa5b, LWinfo5);
    }

    private void Cmenu1_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(1, Paikka.C, Cmenu1, Clisa1, Clisa1b, Cinfo1);
    }

    private void Cmenu2_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(2, Paikka.C, Cmenu2, Clisa2, Clisa2b, Cinfo2);
    }

    private void Cmenu3_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(3, Paikka.C, Cmenu3, Clisa3, Clisa3b, Cinfo3);
    }

    private void Cmenu4_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(4, Paikka.C, Cmenu4, Clisa4, Clisa4b, Cinfo4);
    }

    private void Cmenu5_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(5, Paikka.C, Cmenu5, Clisa5, Clisa5b, Cinfo5);
    }

    /// <summary>
    /// The RW, LD and RD handlers below repeat the same pattern, changing only the Paikka value and
    /// the row of controls.
    /// </summary>
    private void RWmenu1_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(1, Paikka.RW, RWmenu1, RWlisa1, RWlisa1b, RWinfo1);
    }

    private void RWmenu2_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(2, Paikka.RW, RWmenu2, RWlisa2, RWlisa2b, RWinfo2);
    }

    private void RWmenu3_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(3, Paikka.RW, RWmenu3, RWlisa3, RWlisa3b, RWinfo3);
    }

    private void RWmenu4_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(4, Paikka.RW, RWmenu4, RWlisa4, RWlisa4b, RWinfo4);
    }

    private void RWmenu5_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(5, Paikka.RW, RWmenu5, RWlisa5, RWlisa5b, RWinfo5);
    }

    private void LDmenu1_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(1, Paikka.LD, LDmenu1, LDlisa1, LDlisa1b, LDinfo1);
    }

    private void LDmenu2_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(2, Paikka.LD, LDmenu2, LDlisa2, LDlisa2b, LDinfo2);
    }

    private void LDmenu3_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(3, Paikka.LD, LDmenu3, LDlisa3, LDlisa3b, LDinfo3);
    }

    private void LDmenu4_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(4, Paikka.LD, LDmenu4, LDlisa4, LDlisa4b, LDinfo4);
    }

    private void LDmenu5_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(5, Paikka.LD, LDmenu5, LDlisa5, LDlisa5b, LDinfo5);
    }

    private void RDmenu1_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(1, Paikka.RD, RDmenu1, RDlisa1, RDlisa1b, RDinfo1);
    }

    private void RDmenu2_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(2, Paikka.RD, RDmenu2, RDlisa2, RDlisa2b, RDinfo2);
    }

    private void RDmenu3_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(3, Paikka.RD, RDmenu3, RDlisa3, RDlisa3b, RDinfo3);
    }

    private void RDmenu4_SelectedValueChanged(object sender, EventArgs e)
    {
        ValintaKenttaan(4, Paikka.RD, RDmenu4, RDlisa4, RDlisa4b, RDinfo4);
    }
}
