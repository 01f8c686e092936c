/*
 * Appends one game's row to a season record and then rebuilds that record's totals, for players,
 * goalies and teams alike. Each method changes the kausi it is given and returns that same object.
 */
using System;

namespace Yleisfunktiot
{
    public static partial class Tiedostofunktiot
    {
        /// <summary>
        /// Lisää ottelurivin pelaajan kausitilastoon ja laskee yhteistilastot uudelleen.
        /// </summary>
        public static PelaajanKausiTilasto LisaaPelaajanPeliTilastoKausiTilastoon(PelaajanPeliTilasto peli, PelaajanKausiTilasto kausi)
        {
            // The row is added before the totals are rebuilt, so the new game is counted.
            kausi.Ottelutilastot.Add(peli);
            kausi.TeeYhteisTilasto();
            return kausi;
        }

        public static MaalivahdinKausiTilasto LisaaMaalivahdinPeliTilastoKausiTilastoon(MaalivahdinPeliTilasto peli, MaalivahdinKausiTilasto kausi)
        {
            kausi.Ottelutilastot.Add(peli);
            kausi.TeeYhteisTilasto();
            return kausi;
        }

        public static JoukkueenKausiTilasto LisaaJoukkueenPeliTilastoKausiTilastoon(JoukkueenPeliTilasto peli, JoukkueenKausiTilasto kausi)
        {
            kausi.Ottelutilastot.Add(peli);
            kausi.TeeYhteisTilastot();
            return kausi;
        }
    }
}
