using System;

namespace Yleisfunktiot
{
    /// <summary>
    /// The match clock from a count of time steps. A period is 50 steps of 24 seconds (20:00).
    /// </summary>
    [Serializable]
    public class Aika
    {
        public const int SekuntejaRuudussa = 24;
        public const int RuutujaErassa = 50;
        private readonly decimal ruudut;
        private readonly bool Jaljella;

        /// <param name="Jaljella">true shows the time left of the period instead of the time played.</param>
        public Aika(decimal Ruudut, bool Jaljella = false)
        {
            ruudut = Ruudut;
            this.Jaljella = Jaljella;
        }

        public decimal Ruudut()
        {
            return ruudut;
        }

        private int Sekunnit()
        {
            decimal Kuluneet = Jaljella ? RuutujaErassa - ruudut : ruudut;
            return (int)Math.Round(Kuluneet * SekuntejaRuudussa);
        }

        public string Teksti()
        {
            int Sekunteja = Sekunnit();
            return (Sekunteja / 60).ToString() + ":" + (Sekunteja % 60).ToString("00");
        }
    }
}
