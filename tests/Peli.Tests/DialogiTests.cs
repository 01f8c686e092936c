/*
 * Tests each small dialog by showing it modally and pressing one of its buttons from its Shown
 * event, so ShowDialog returns whatever that button sets. Optional setup, such as choosing a list
 * item or changing a number, runs just before the press.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;
using Yleisfunktiot;

namespace Peli.Tests
{
    public class DialogiTests
    {
        // Shows the window modally and presses the named button once it is on screen.
        private static DialogResult Paina(Form Ikkuna, string Nappi, Action Ennen = null)
        {
            // Shown fires once the modal loop has put the form on screen. Ennen runs first, then
            // the click sets DialogResult and ends ShowDialog. Find(...)[0] throws if no control
            // has that name.
            Ikkuna.Shown += (s, e) =>
            {
                Ennen?.Invoke();
                ((Button)Ikkuna.Controls.Find(Nappi, true)[0]).PerformClick();
            };
            return Ikkuna.ShowDialog();
        }

        [Theory]
        [InlineData("OKCancel", "Nappi_OK", DialogResult.OK)]
        [InlineData("OKCancel", "Nappi_Cancel", DialogResult.Cancel)]
        [InlineData("OKEiCancel", "Nappi_No", DialogResult.No)]
        [InlineData("OKCancelKaikki", "Nappi_Yes", DialogResult.Yes)]
        [InlineData("OKCancelKaikki", "Nappi_No", DialogResult.No)]
        public void ValitusNappiPalauttaaVastauksensa(string Tyyppi, string Nappi, DialogResult Odotettu)
        {
            Form Ikkuna = Tyyppi == "OKCancel" ? new ValitusOKCancel("O", "T")
                : Tyyppi == "OKEiCancel" ? (Form)new ValitusOKEiCancel("O", "T")
                : new ValitusOKCancelKaikki("O", "T");
            Assert.Equal(Odotettu, Paina(Ikkuna, Nappi));
            // The result is still readable from the form after it has closed.
            Assert.Equal(Odotettu, Ikkuna.DialogResult);
        }

        [Fact]
        public void PeruutusNappiSaaUudenTekstin()
        {
            ValitusOKCancel Ikkuna = new ValitusOKCancel("O", "T");
            Ikkuna.VaihdaPeruutaTeksti("Ei");
            Assert.Equal("Ei", Ikkuna.Controls.Find("Nappi_Cancel", true)[0].Text);
        }

        [Fact]
        public void PelaajavalintaPalauttaaValitunPelaajan()
        {
            Player Eka = new Player { LastName = "Eka" };
            Player Toka = new Player { LastName = "Toka" };
            Pelaajavalinta Valinta = new Pelaajavalinta(new ArrayList { Eka, Toka });
            DialogResult Tulos = Paina(Valinta, "Nappi_OK",
                () => ((ListBox)Valinta.Controls.Find("Lista", true)[0]).SelectedIndex = 1);
            Assert.Equal(DialogResult.OK, Tulos);
            Assert.Same(Toka, Valinta.Pelaaja());
        }

        [Fact]
        public void KierrosVahvistusPalauttaaMuutetutNumerot()
        {
            // Only the round number is changed, from 12 to 14. The match number 3 must come back
            // unchanged.
            KierrosVahvistus KV = new KierrosVahvistus(12, 3);
            Assert.Equal(12, KV.Kierrosnumero);
            DialogResult Tulos = Paina(KV, "Nappi_OK",
                () => ((NumericUpDown)KV.Controls.Find("Kierrosvalinta", true)[0]).Value = 14);
            Assert.Equal(DialogResult.OK, Tulos);
            Assert.Equal(14, KV.Kierrosnumero);
            Assert.Equal(3, KV.Ottelunumero);
        }

        [Fact]
        public void RunPlaPalauttaaValitunTyypin()
        {
            RunPla Valikko = new RunPla();
            // Disabled as the main menu does it; Nappi_P must still work.
            Valikko.Nappi_H.Enabled = false;
            Assert.Equal(DialogResult.OK, Paina(Valikko, "Nappi_P"));
            Assert.Equal(Pelityyppi.Playoff, Valikko.Tyyppi);
        }
    }
}
