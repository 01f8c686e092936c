/*
 * Derives every form of the running season from one start-year constant: the next year as the end,
 * each year's last two digits padded to two places, and both full years joined by a hyphen.
 */
using System;

namespace Yleisfunktiot
{
    /// <summary>
    /// The running season's years: the season 2026-2027.
    /// </summary>
    public static class KausiVuosi
    {
        private const int Alkuvuosi = 2026;

        public static int Vuosi1()
        {
            return Alkuvuosi;
        }

        public static int Vuosi2()
        {
            return Alkuvuosi + 1;
        }

        public static string Vuosi1S()
        {
            return (Vuosi1() % 100).ToString("00");
        }

        public static string Vuosi2S()
        {
            return (Vuosi2() % 100).ToString("00");
        }

        public static string VuosiRange()
        {
            return Vuosi1().ToString() + "-" + Vuosi2().ToString();
        }
    }
}
