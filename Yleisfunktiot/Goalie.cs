using System;
using System.Collections;
using System.Xml.Serialization;

namespace Yleisfunktiot
{
    // Goalie card. ID, FirstName, LastName; NykyinenJoukkue team; GP real-league games; IRPC, SVPC
    // save rates as text ("0.915"); ASkoodi, MCkoodi, GMkoodi dice codes "b-w(r)"; Kortti 11 rows
    // (white sum 2-12) of 6 cells "xxx " (blue die 1-6); OE the OE box lines; RBND 5 rebound values
    // (rows 1-5); ROLL 6 spots the red die 1-6 sends the puck to.
    [Serializable]
    public class Goalie
    {
        public string ID = "";
        public string FirstName = "";
        public string LastName = "";
        public Joukkue NykyinenJoukkue;
        public int GP;
        public string IRPC = "";
        public string SVPC = "";
        public string ASkoodi = "";
        public string MCkoodi = "";
        public string GMkoodi = "";
        public string[] Kortti = new string[0];
        public string[] OE = new string[0];
        public int[] RBND = new int[5];
        public Paikka[] ROLL = new Paikka[6];
        [XmlIgnore]
        public MaalivahdinPeliTilasto Tilasto = new MaalivahdinPeliTilasto();

        public Goalie()
        {
        }

        /// <summary>
        /// An empty slot (no first and no last name) has the name "".
        /// </summary>
        public string Name()
        {
            return FirstName == "" && LastName == "" ? "" : FirstName + " " + LastName;
        }

        public override string ToString()
        {
            return Name();
        }

        public Paikka Roll(int Punainen)
        {
            return ROLL[Punainen - 1];
        }

        public int[] MCkoodiNum()
        {
            return Player.KoodiNum(MCkoodi);
        }

        public int[] ASkoodiNum()
        {
            return Player.KoodiNum(ASkoodi);
        }

        public int[] GMkoodiNum()
        {
            return Player.KoodiNum(GMkoodi);
        }

        public int AHFGP()
        {
            return Player.AHFPelit(GP, 5);
        }

        public PlayOffSysteemi PudotusPeliSysteemi()
        {
            return Player.Systeemi(GP);
        }

        public void RuutuLisays()
        {
            Tilasto.RuutuLisays();
        }
    }
}
