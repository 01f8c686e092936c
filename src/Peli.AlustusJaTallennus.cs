/*
 * Sets up and runs the game form's side controls and saving, all working on the shared game state
 * T. AlkuMaaritelmat wires event handlers, fills both teams' tactic menus and styles the player
 * labels. Alkumaaritelmat2 builds the file-name prefix Tiedostonimi from the season, game type and
 * teams, and loads the logos. Tallenna and TallennaLopputilasto use that prefix, so it must be
 * built before either runs. The button handlers switch pause, unstick the game or force a line
 * change, often by cancelling the Back worker and calling NapinPainallus. The two Korttimuutos
 * overloads fill the shared card controls for a skater or a goalie.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Peli
{
    public partial class Peli : Form
    {
        #region FORM-MÄÄRITÄ
        /// <summary>
        /// Wires the form's handlers, fills menus and styles the labels; it relies on T, TaustaVari
        /// and the team line-up dialogs already existing.
        /// </summary>
        private void AlkuMaaritelmat()
        {
            TilastoNappi.Click += new EventHandler(TilastoNappi_Click);
            Ketjunvaihto.CheckStateChanged += new EventHandler(Ketjunvaihto_CheckStateChanged);
            this.Back.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Back_RunWorkerCompleted);
            this.Back.DoWork += new DoWorkEventHandler(this.Back_DoWork);
            // Only Back is set to support cancellation; the pause and line-change handlers call
            // Back.CancelAsync, which throws InvalidOperationException unless this flag is true.
            this.Back.WorkerSupportsCancellation = true;
            this.Back2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Back2_RunWorkerCompleted);
            this.Back2.DoWork += new DoWorkEventHandler(this.Back2_DoWork);
            this.PelinNopeus.ValueChanged += new EventHandler(this.PelinNopeus_ValueChanged);
            this.IkkunanViive.ValueChanged += new EventHandler(this.IkkunanViive_ValueChanged);
            this.Nappi_Tallenna.Click += new EventHandler(this.Nappi_Tallenna_Click);
            this.Pause.Click += new EventHandler(this.Pause_Click);
            this.Disposed += new EventHandler(Peli_Disposed);
            #region Kokoonpano
            // Both teams' tactic menus get the same four tactics in the same order, so a menu
            // index means the same tactic for either team.
            KentallisetH.TaktiikkaMenu.Items.Add(Yleisfunktiot.Taktiikka.Glove);
            KentallisetH.TaktiikkaMenu.Items.Add(Yleisfunktiot.Taktiikka.Stick);
            KentallisetH.TaktiikkaMenu.Items.Add(Yleisfunktiot.Taktiikka.Board);
            KentallisetH.TaktiikkaMenu.Items.Add(Yleisfunktiot.Taktiikka.Neutral);
            KentallisetV.TaktiikkaMenu.Items.Add(Yleisfunktiot.Taktiikka.Glove);
            KentallisetV.TaktiikkaMenu.Items.Add(Yleisfunktiot.Taktiikka.Stick);
            KentallisetV.TaktiikkaMenu.Items.Add(Yleisfunktiot.Taktiikka.Board);
            KentallisetV.TaktiikkaMenu.Items.Add(Yleisfunktiot.Taktiikka.Neutral);
            // Only the away team's dialog has its OK and Cancel buttons moved, to fixed pixel
            // positions.
            KentallisetV.OKnappi.Location = new Point(873, 443);
            KentallisetV.Cancel.Location = new Point(873, 505);
            #endregion
            Jumissa.Click += new EventHandler(Jumissa_Click);
            Nappi.Click += new EventHandler(Nappi_Click);
            KetjukutsuH.Click += new EventHandler(KetjukutsuH_Click);
            KetjukutsuV.Click += new EventHandler(KetjukutsuV_Click);
            GVvaara.CheckedChanged += new EventHandler(GVvaara_CheckedChanged);
            GHvaara.CheckedChanged += new EventHandler(GHvaara_CheckedChanged);
            Nappi.Focus();
            NoppienValinta.CheckedChanged += new EventHandler(NoppienValinta_CheckedChanged);
            NoppienValinta.Visible = true;
            NoppienValinta.Enabled = true;
            // The dice-choice control is made visible and enabled just above, so
            // T.NoppienValintaOnKaytossa, which follows that visibility, is set to true here.
            AjatLisaRuutuihin();
            if (NoppienValinta.Visible)
            {
                T.NoppienValintaOnKaytossa = true;
            }
            else
            {
                T.NoppienValintaOnKaytossa = false;
            }
            #region Laitaväri
            // Each line colours one group of six labels (LW, C, RW, LD, RD, G) for one team, 36
            // labels in all, with the form's background colour.
            LWHinfo.BackColor = TaustaVari; CHinfo.BackColor = TaustaVari; RWHinfo.BackColor = TaustaVari; LDHinfo.BackColor = TaustaVari; RDHinfo.BackColor = TaustaVari; GHinfo.BackColor = TaustaVari;
            LWVinfo.BackColor = TaustaVari; CVinfo.BackColor = TaustaVari; RWVinfo.BackColor = TaustaVari; LDVinfo.BackColor = TaustaVari; RDVinfo.BackColor = TaustaVari; GVinfo.BackColor = TaustaVari;
            LWHlisa.BackColor = TaustaVari; CHlisa.BackColor = TaustaVari; RWHlisa.BackColor = TaustaVari; LDHlisa.BackColor = TaustaVari; RDHlisa.BackColor = TaustaVari; GHlisa.BackColor = TaustaVari;
            LWVlisa.BackColor = TaustaVari; CVlisa.BackColor = TaustaVari; RWVlisa.BackColor = TaustaVari; LDVlisa.BackColor = TaustaVari; RDVlisa.BackColor = TaustaVari; GVlisa.BackColor = TaustaVari;
            LWHlisa2.BackColor = TaustaVari; CHlisa2.BackColor = TaustaVari; RWHlisa2.BackColor = TaustaVari; LDHlisa2.BackColor = TaustaVari; RDHlisa2.BackColor = TaustaVari; GHlisa2.BackColor = TaustaVari;
            LWVlisa2.BackColor = TaustaVari; CVlisa2.BackColor = TaustaVari; RWVlisa2.BackColor = TaustaVari; LDVlisa2.BackColor = TaustaVari; RDVlisa2.BackColor = TaustaVari; GVlisa2.BackColor = TaustaVari;
            #endregion
            #region Vaihdafontit
            // Two Font objects with the same settings are kept: InfoFontti goes to the info labels
            // and AikaFontti to both extra-label rows, so either group can be changed on its own.
            InfoFontti = new Font("Verdana", 9, FontStyle.Regular);
            AikaFontti = new Font("Verdana", 9, FontStyle.Regular);
            LWHlisa2.Font = AikaFontti; LWHinfo.Font = InfoFontti; LWHlisa.Font = AikaFontti;
            CHlisa2.Font = AikaFontti; CHinfo.Font = InfoFontti; CHlisa.Font = AikaFontti;
            RWHlisa2.Font = AikaFontti; RWHinfo.Font = InfoFontti; RWHlisa.Font = AikaFontti;
            LDHlisa2.Font = AikaFontti; LDHinfo.Font = InfoFontti; LDHlisa.Font = AikaFontti;
            RDHlisa2.Font = AikaFontti; RDHinfo.Font = InfoFontti; RDHlisa.Font = AikaFontti;
            GHlisa2.Font = AikaFontti; GHinfo.Font = InfoFontti; GHlisa.Font = AikaFontti;
            LWVlisa2.Font = AikaFontti; LWVinfo.Font = InfoFontti; LWVlisa.Font = AikaFontti;
            CVlisa2.Font = AikaFontti; CVinfo.Font = InfoFontti; CVlisa.Font = AikaFontti;
            RWVlisa2.Font = AikaFontti; RWVinfo.Font = InfoFontti; RWVlisa.Font = AikaFontti;
            LDVlisa2.Font = AikaFontti; LDVinfo.Font = InfoFontti; LDVlisa.Font = AikaFontti;
            RDVlisa2.Font = AikaFontti; RDVinfo.Font = InfoFontti; RDVlisa.Font = AikaFontti;
            GVlisa2.Font = AikaFontti; GVinfo.Font = InfoFontti; GVlisa.Font = AikaFontti;
            #endregion
        }
        private void Peli_Disposed(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds the prefix every save and statistics file name starts with, then sets the logos;
        /// it needs T.Tilasto, T.KotiJoukkue and T.VierasJoukkue already filled.
        /// </summary>
        private void Alkumaaritelmat2()
        {
            // The season folder and file stem join Kausi - 2000 and Kausi - 1999 with no zero
            // padding, so Kausi 2005 gives "5" and "6", that is folder "56" and stem
            // "Tilasto_56_".
            Tiedostonimi = path + "\\Tilastot\\" + (T.Tilasto.Kausi - 2000).ToString() + ((T.Tilasto.Kausi - 1999).ToString()) + "/Tilasto_" + (T.Tilasto.Kausi - 2000).ToString() + (T.Tilasto.Kausi - 1999).ToString() + "_";
            // Each game type adds its own segment; Cup and MasterCup share the same "CUP_" plus
            // round form, the two practice types share "Harjoitus_", and any type not listed adds
            // nothing.
            switch (T.Tilasto.Pelintyyppi)
            {
                case Yleisfunktiot.Pelityyppi.SuperCup:
                    Tiedostonimi += "SuperCUP_";
                    break;
                case Yleisfunktiot.Pelityyppi.Cup:
                case Yleisfunktiot.Pelityyppi.MasterCup:
                    Tiedostonimi += "CUP_" + T.Tilasto.Kierros.ToString() + "_";
                    break;
                case Yleisfunktiot.Pelityyppi.Harjoitus_Joukkue:
                case Yleisfunktiot.Pelityyppi.Harjoitus_Pelaaja:
                    Tiedostonimi += "Harjoitus_";
                    break;
                case Yleisfunktiot.Pelityyppi.Playoff:
                    Tiedostonimi += "Playoff_kierros_" + T.Tilasto.Kierros.ToString() + "_ottelu_" + T.Tilasto.Osaottelu.ToString() + "_";
                    break;
                case Yleisfunktiot.Pelityyppi.Runkosarja:
                    Tiedostonimi += "Runkosarja_kierros_" + T.Tilasto.Kierros.ToString() + "_";
                    break;
                case Yleisfunktiot.Pelityyppi.AllStar:
                    Tiedostonimi += "AllStar_";
                    break;
            }
            // Home and away short names end the prefix, e.g. "..._Runkosarja_kierros_3_ABC-XYZ_",
            // to which the save and statistics suffixes are added later.
            Tiedostonimi += T.KotiJoukkue.Lyhytnimi + "-" + T.VierasJoukkue.Lyhytnimi + "_";
            KentallisetH.TaustaVari = TaustaVari;
            KentallisetV.TaustaVari = TaustaVari;
            // The home dialog takes its logo from LogoH and the away one from Logo, while both
            // small logos use LogoT and the arena logo is the home team's.
            KentallisetH.Logo.Image = Aputiedostot.LogoH(T.KotiJoukkue);
            KentallisetV.Logo.Image = Aputiedostot.Logo(T.VierasJoukkue);
            LogoH.Image = Aputiedostot.LogoT(T.KotiJoukkue);
            LogoV.Image = Aputiedostot.LogoT(T.VierasJoukkue);
            ArenaLogoBox.Image = Aputiedostot.LogoS(T.KotiJoukkue);
        }
        /// <summary>
        /// Copies the control's value into the game state as an int whenever it changes.
        /// </summary>
        private void PelinNopeus_ValueChanged(object sender, EventArgs e)
        {
            T.PelinNopeus = (int)PelinNopeus.Value;
        }
        private void IkkunanViive_ValueChanged(object sender, EventArgs e)
        {
            T.IkkunanViive = (int)IkkunanViive.Value;
        }
        /// <summary>
        /// Asks for confirmation first; on OK both line-change buttons are re-enabled, changing the
        /// puck holder is allowed again and the game state returns to normal play.
        /// </summary>
        private void Jumissa_Click(object sender, EventArgs e)
        {
            Yleisfunktiot.ValitusOKCancel Kysely = new Yleisfunktiot.ValitusOKCancel("Kysymys", "Tällä napilla voi saada jumissa olevan pelin jatkumaan. Tämä aiheuttaa pelikatkon. Älä paina jos peli ei ole jumissa! Haluatko jatkaa?");
            Kysely.ShowDialog();
            if (Kysely.DialogResult == DialogResult.OK)
            {
                KetjukutsuH.Enabled = true;
                KetjukutsuV.Enabled = true;
                T.KiekollisenSaaVaihtaa = true;
                T.Tila = Yleisfunktiot.Pelintila.NormaaliPeli;
                Kysely.Dispose();
            }
            if(Kysely.DialogResult == DialogResult.Cancel)
            {
                Kysely.Dispose();
            }
        }
        /// <summary>
        /// Toggles between the two pause states: leaving Pausella turns off automatic advancing,
        /// cancels Back and hands control to the Nappi button; entering Pausella turns automatic
        /// advancing back on, disables Nappi and calls NapinPainallus to continue at once.
        /// </summary>
        private void Pause_Click(object sender, EventArgs e)
        {
            if(T.Pausentila == Yleisfunktiot.PausenTila.Pausella)
            {
                T.Pausentila = Yleisfunktiot.PausenTila.Pelialla;
                SaaEdetaAutomaattisesti = false;
                Back.CancelAsync();
                Nappi.Enabled = true;
                Pause.BackColor = Color.LightSalmon;
                Pause.Text = "JATKA";
            }
            else
            {
                T.Pausentila = Yleisfunktiot.PausenTila.Pausella;
                SaaEdetaAutomaattisesti = true;
                Nappi.Enabled = false;
                Pause.BackColor = Color.LightCoral;
                Pause.Text = "PAUSE";
                this.NapinPainallus();
            }
        }
        private void Nappi_Tallenna_Click(object sender, EventArgs e)
        {
            Tallenna();
            // The form closes as soon as both save files are written (Close, so that the main
            // menu is enabled again). The final statistics are not written on this path.
            this.Close();
        }
        /// <summary>
        /// Writes the whole game state T twice with the same formatter, first to the .backup file
        /// and then to the .bin file, so both hold identical contents; FileMode.Create overwrites
        /// earlier saves.
        /// </summary>
        private void Tallenna()
        {
            // Skipped once TallennaLopputilasto has switched the state to Tilastonakyma, so a
            // finished game is not saved again as a resumable game.
            if (T.Tila != Yleisfunktiot.Pelintila.Tilastonakyma)
            {
                BinaryFormatter formatter = new BinaryFormatter();
                Stream stream = new FileStream(Tiedostonimi + "Tallennustiedosto.backup", FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(stream, T);
                stream.Close();
                stream = new FileStream(Tiedostonimi + "Tallennustiedosto.bin", FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(stream, T);
                stream.Close();
            }
        }
        /// <summary>
        /// Writes the finished game as a statistics file and removes the two save files for the
        /// same game.
        /// </summary>
        private void TallennaLopputilasto()
        {
            // The state is changed before serializing, so the stored statistics carry
            // Tilastonakyma, and any later Tallenna call does nothing.
            T.Tila = Yleisfunktiot.Pelintila.Tilastonakyma;
            IFormatter formatter = new BinaryFormatter();
            // The score is part of the name: with MaalitH 3 and MaalitV 2 the file is Tiedostonimi
            // + "3-2.Tilasto".
            Stream stream = new FileStream(Tiedostonimi + T.Tilasto.MaalitH.ToString() + "-" + T.Tilasto.MaalitV.ToString() + ".Tilasto", FileMode.Create, FileAccess.Write, FileShare.None);
            formatter.Serialize(stream, T);
            stream.Close();
            // File.Delete raises no error when the file is missing, so this works even if the game
            // was never saved mid-way.
            System.IO.File.Delete(Tiedostonimi + "Tallennustiedosto.bin");
            System.IO.File.Delete(Tiedostonimi + "Tallennustiedosto.backup");
        }
        /// <summary>
        /// Stops the background worker before forcing a home line change (argument true), then
        /// NapinPainallus carries the game on from the new line-up.
        /// </summary>
        private void KetjukutsuH_Click(object sender, EventArgs e)
        {
            Back.CancelAsync();
            Kentallistenvaihto(true);
            NapinPainallus();
        }
        /// <summary>
        /// Same as the home handler but passes false to change the away team's line.
        /// </summary>
        private void KetjukutsuV_Click(object sender, EventArgs e)
        {
            Back.CancelAsync();
            Kentallistenvaihto(false);
            NapinPainallus();
        }
        /// <summary>
        /// ManipulaatioTosi simply follows the checkbox state.
        /// </summary>
        private void NoppienValinta_CheckedChanged(object sender, EventArgs e)
        {
            if (NoppienValinta.Checked)
            {
                ManipulaatioTosi = true;
            }
            else
            {
                ManipulaatioTosi = false;
            }
        }
        /// <summary>
        /// Fills the shared card controls for a skater; the goalie overload fills the same
        /// controls, so every control it may hide or change is set here too.
        /// </summary>
        private void Korttimuutos(Yleisfunktiot.Player Pelaaja)
        {
            Korttitausta.Visible = true;
            Kortti_PASSotsikko.Text = ("PASS");
            Kortti_MIMAotsikko.Lines = new string[] { "MI", "MA", "GM", "MC" };
            Kortti_Tilastorivi.Text = "             " + Yleisfunktiot.KausiVuosi.Vuosi1S() + " AHF " + Yleisfunktiot.KausiVuosi.Vuosi2S() + Environment.NewLine
                + "   GLS  AST  SOG  PIM  PPG  SHG" + Environment.NewLine + Pelaaja.Tilastorivi;
            // When the star mark is shown, Kortti_FC is brought in front of it so it stays visible
            // where the two overlap.
            if (Pelaaja.Tahti() == 1)
            {
                this.Kortti_Tahti.Visible = true;
                this.Kortti_FC.BringToFront();
            }
            else
            {
                this.Kortti_Tahti.Visible = false;
            }
            this.Kortti_Nimi.Text = Pelaaja.FirstName + " " + Pelaaja.LastName;
            this.Kortti_Nimi.BringToFront();
            // The first three characters of Arvorivi are replaced by the D and Cl values joined
            // with "/", so Arvorivi must have at least three characters or Substring throws.
            this.Kortti_Arvorivi.Text = Pelaaja.D().ToString() + "/" + Pelaaja.Cl().ToString() + Pelaaja.Arvorivi.Substring(3);
            Kortti_AS.Text = Pelaaja.AS.ToString();
            if (Pelaaja.Cl() > 0)
            {
                Kortti_C.Visible = true;
                Kortti_C.Text = Pelaaja.Cl().ToString();
            }
            else
            {
                Kortti_C.Visible = false;
            }
            if (Pelaaja.D() > 0)
            {
                Kortti_D.Text = Pelaaja.D().ToString();
                Kortti_D.Visible = true;
            }
            else
            {
                Kortti_D.Visible = false;
            }
            Kortti_MIMA.Text = Pelaaja.MI.ToString() + System.Environment.NewLine + Pelaaja.MA.ToString() + System.Environment.NewLine + Pelaaja.GM.ToString() + System.Environment.NewLine + Pelaaja.MCkoodi;
            if (Pelaaja.B() == 1)
            {
                Kortti_B.Visible = true;
            }
            else
            {
                Kortti_B.Visible = false;
            }
            if (Pelaaja.FC() == 1)
            {
                Kortti_FC.Visible = true;
                Kortti_FC.BringToFront();
            }
            else
            {
                Kortti_FC.Visible = false;
            }
            Kortti_NPSD.Text = Pelaaja.Nkoodi + System.Environment.NewLine + Pelaaja.Pkoodi + System.Environment.NewLine + Pelaaja.Dkoodi + System.Environment.NewLine + Pelaaja.Skoodi;
            Kortti_OE.Lines = Pelaaja.OE;
            Kortti_Ruudukko.Lines = Pelaaja.Kortti;
            // Reads PassMat entries 0 to 7, so PassMat needs at least eight values; entry 5 goes
            // on its own indented line under "6-", and 6 and 7 are tagged pp and pk.
            Kortti_PASS.Text = "1-" + Pelaaja.PassMat[0].ToString() + Environment.NewLine + "2-" + Pelaaja.PassMat[1].ToString() + Environment.NewLine + "3-" + Pelaaja.PassMat[2].ToString() + Environment.NewLine + "4-" + Pelaaja.PassMat[3].ToString() + Environment.NewLine + "5-" + Pelaaja.PassMat[4].ToString() + Environment.NewLine + "6-" + Environment.NewLine + "  " + Pelaaja.PassMat[5].ToString() + Environment.NewLine + " 6th" + Environment.NewLine + "pp" + Pelaaja.PassMat[6].ToString() + Environment.NewLine + "pk" + Pelaaja.PassMat[7].ToString();
            // I() of 1 shows "I", 2 shows "II", and any other value hides the mark.
            if (Pelaaja.I() == 1)
            {
                Kortti_I.Text = "I";
                Kortti_I.Visible = true;
            }
            else if (Pelaaja.I() == 2)
            {
                Kortti_I.Text = "II";
                Kortti_I.Visible = true;
            }
            else
            {
                Kortti_I.Visible = false;
            }
            // AA() is checked before A(), so a player with both shows only "AA".
            if (Pelaaja.AA() == 1)
            {
                Kortti_A.Text = "AA";
                Kortti_A.Visible = true;
            }
            else if (Pelaaja.A() == 1)
            {
                Kortti_A.Text = "A";
                Kortti_A.Visible = true;
            }
            else
            {
                Kortti_A.Visible = false;
            }
            if (Pelaaja.Sha())
            {
                Kortti_Shadow.Visible = true;
            }
            else
            {
                Kortti_Shadow.Visible = false;
            }
            Kortti_Pelipaikka.Text = Pelaaja.Pelipaikka;
            // The pass bonus box appears only for a positive bonus, e.g. Pass() of 2 shows "PASS"
            // and "+2" on two lines.
            if (Pelaaja.Pass() > 0)
            {
                Kortti_PassPlus.Text = "PASS" + System.Environment.NewLine + " +" + Pelaaja.Pass().ToString();
                Kortti_PassPlus.Visible = true;
            }
            else
            {
                Kortti_PassPlus.Visible = false;
            }
            if (Pelaaja.S())
            {
                Kortti_S.Visible = true;
            }
            else
            {
                Kortti_S.Visible = false;
            }
            Kortti_ASotsikko.Visible = true;
            Kortti_MIMAotsikko.Visible = true;
            Kortti_NPSD_Ots.Visible = true;
            Nappi.Focus();
        }
        /// <summary>
        /// Reuses the skater card for a goalie, hiding skater-only marks and clearing the fields a
        /// goalie lacks.
        /// </summary>
        private void Korttimuutos(Yleisfunktiot.Goalie Maalivahti)
        {
            Korttitausta.Visible = true;
            Korttitausta.Visible = true;
            Kortti_PASSotsikko.Text = ("RBND");
            Kortti_MIMAotsikko.Lines = new string[] { "", "AS", "MC", "GM" };
            Kortti_PASSotsikko.Text = ("PASS");
            Kortti_Tilastorivi.Text = "             14 AHF 15";
            this.Kortti_Tahti.Visible = false;
            this.Kortti_Nimi.Text = Maalivahti.FirstName + " " + Maalivahti.LastName;
            this.Kortti_Nimi.BringToFront();
            this.Kortti_Arvorivi.Text = "IR% " + Maalivahti.IRPC;
            Kortti_ASotsikko.Visible = false;
            Kortti_AS.Text = "";
            Kortti_C.Visible = false;
            Kortti_D.Visible = false;
            // The leading empty line lines up AS, MC and GM codes with the header lines set above,
            // whose first entry is empty.
            Kortti_MIMA.Text = System.Environment.NewLine + Maalivahti.ASkoodi + System.Environment.NewLine + Maalivahti.MCkoodi + System.Environment.NewLine + Maalivahti.GMkoodi;
            Kortti_B.Visible = false;
            Kortti_FC.Visible = false;
            Kortti_NPSD.Text = "";
            Kortti_NPSD_Ots.Visible = false;
            Kortti_OE.Lines = Maalivahti.OE;
            Kortti_Ruudukko.Lines = Maalivahti.Kortti;
            // Reads RBND entries 0 to 4 and ROLL entries 0 to 5, so those arrays need at least
            // five and six values; the "6-" row of the first table has no value.
            Kortti_PASS.Text = "1-" + Maalivahti.RBND[0].ToString() + Environment.NewLine + "2-" + Maalivahti.RBND[1].ToString() + Environment.NewLine + "3-" + Maalivahti.RBND[2].ToString() + Environment.NewLine + "4-" + Maalivahti.RBND[3].ToString() + Environment.NewLine + "5-" + Maalivahti.RBND[4].ToString() + Environment.NewLine + "6-" + Environment.NewLine + "ROLL" + Environment.NewLine + "1-" + Maalivahti.ROLL[0].ToString() + Environment.NewLine + "2-" + Maalivahti.ROLL[1].ToString() + Environment.NewLine + "3-" + Maalivahti.ROLL[2] .ToString()+ Environment.NewLine + "4-" + Maalivahti.ROLL[3].ToString() + Environment.NewLine + "5-" + Maalivahti.ROLL[4].ToString() + Environment.NewLine + "6-" + Maalivahti.ROLL[5].ToString();
            Kortti_I.Visible = false;
            Kortti_A.Visible = false;
            Kortti_Shadow.Visible = true;
            Kortti_Shadow.Visible = false;
            Kortti_Pelipaikka.Text = "";
            Kortti_PassPlus.Visible = false;
            Kortti_S.Visible = false;
            Nappi.Focus();
        }
        #endregion
    }
}
