using System;

namespace Yleisfunktiot
{
    /// <summary>
    /// Dice-code helpers. A code is {blue die, white sum, red die}; a range code such as {3, 3, 0}
    /// reads "3-3 or under", and a red value of 0 leaves the red die out.
    /// </summary>
    public static class KoodiMuunnokset
    {
        public static bool Inrange(int[] Raja, int[] Heitto)
        {
            if (Heitto[0] != Raja[0])
            {
                return Heitto[0] < Raja[0];
            }
            if (Heitto[1] != Raja[1])
            {
                return Heitto[1] < Raja[1];
            }
            return Raja[2] == 0 || Heitto[2] <= Raja[2];
        }

        public static int Sum(int[] Luvut)
        {
            int Summa = 0;
            foreach (int Luku in Luvut)
            {
                Summa += Luku;
            }
            return Summa;
        }
    }
}
