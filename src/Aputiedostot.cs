using Peli.Properties;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Media;

namespace Peli
{
    // Sisältää pelin apufunktioita
    public class Aputiedostot
    {
        // Palauttaa valmiin logon tietoa vastaavasta joukkueesta

        public static Image Logo(Yleisfunktiot.Joukkue Jou)
        {
            // The league logo stays the result whenever no branch below matches: a null team, a
            // null short name, or a code that is not listed.
            Image Kuva = Peli.Properties.Resources.ahf_thumb; // Oletus

            // A null team skips every comparison and returns the league logo instead of throwing.
            if (Jou != null)
            {
                // String == is ordinal and case-sensitive, so "bos" or "BOS " with a trailing
                // space falls through to the league logo. Each code appears only once, so the
                // order of the branches does not change the result. A new team needs a branch here
                // and in LogoH, LogoS and LogoT, with a resource of the matching suffix. Without
                // the branch, that size shows the league logo.
                if (Jou.Lyhytnimi == "BOS")
                    Kuva = Peli.Properties.Resources.BOS;

                else if (Jou.Lyhytnimi == "ANA")
                    Kuva = Peli.Properties.Resources.ANA;

                else if (Jou.Lyhytnimi == "CGY")
                    Kuva = Peli.Properties.Resources.CGY;

                else if (Jou.Lyhytnimi == "CAR")
                    Kuva = Peli.Properties.Resources.CAR;

                else if (Jou.Lyhytnimi == "COL")
                    Kuva = Peli.Properties.Resources.COL;

                else if (Jou.Lyhytnimi == "NJD")
                    Kuva = Peli.Properties.Resources.NJD;

                else if (Jou.Lyhytnimi == "BUF")
                    Kuva = Peli.Properties.Resources.BUF;

                else if (Jou.Lyhytnimi == "CHI")
                    Kuva = Peli.Properties.Resources.CHI;

                else if (Jou.Lyhytnimi == "DAL")
                    Kuva = Peli.Properties.Resources.DAL;

                else if (Jou.Lyhytnimi == "DET")
                    Kuva = Peli.Properties.Resources.DET;

                else if (Jou.Lyhytnimi == "EDM")
                    Kuva = Peli.Properties.Resources.EDM;

                else if (Jou.Lyhytnimi == "HFD")
                    Kuva = Peli.Properties.Resources.HFD;

                else if (Jou.Lyhytnimi == "LAK")
                    Kuva = Peli.Properties.Resources.LAK;

                else if (Jou.Lyhytnimi == "MTL")
                    Kuva = Peli.Properties.Resources.MTL;

                else if (Jou.Lyhytnimi == "NYI")
                    Kuva = Peli.Properties.Resources.NYI;

                else if (Jou.Lyhytnimi == "NYR")
                    Kuva = Peli.Properties.Resources.NYR;

                else if (Jou.Lyhytnimi == "OTT")
                    Kuva = Peli.Properties.Resources.OTT;

                else if (Jou.Lyhytnimi == "PHI")
                    Kuva = Peli.Properties.Resources.PHI;

                else if (Jou.Lyhytnimi == "PHX")
                    Kuva = Peli.Properties.Resources.PHX;

                else if (Jou.Lyhytnimi == "PIT")
                    Kuva = Peli.Properties.Resources.PIT;

                else if (Jou.Lyhytnimi == "QUE")
                    Kuva = Peli.Properties.Resources.QUE;

                else if (Jou.Lyhytnimi == "SJS")
                    Kuva = Peli.Properties.Resources.SJS;

                else if (Jou.Lyhytnimi == "STL")
                    Kuva = Peli.Properties.Resources.STL;

                else if (Jou.Lyhytnimi == "TOR")
                    Kuva = Peli.Properties.Resources.TOR;

                else if (Jou.Lyhytnimi == "TBL")
                    Kuva = Peli.Properties.Resources.TBL;

                else if (Jou.Lyhytnimi == "VAN")
                    Kuva = Peli.Properties.Resources.VAN;

                else if (Jou.Lyhytnimi == "WSH")
                    Kuva = Peli.Properties.Resources.WSH;

                else if (Jou.Lyhytnimi == "EAS")
                    Kuva = Peli.Properties.Resources.eastern_thumb;

                else if (Jou.Lyhytnimi == "WES")
                    Kuva = Peli.Properties.Resources.western_thumb;
            }

            return Kuva;
        }

        /// <summary>
        /// This is the same lookup as Logo, but each team code picks the resource with an H suffix,
        /// so BOS gives BOSH. EAS and WES still give the unsuffixed conference thumbnails, which
        /// are the same images in every size.
        /// </summary>
        public static Image LogoH(Yleisfunktiot.Joukkue Jou)
        {
            // The fallback is the same league thumbnail used by the other three methods. There is
            // no H-size variant of it.
            Image Kuva = Peli.Properties.Resources.ahf_thumb; // Oletus

            // A null team returns the league logo, as in Logo.
            if (Jou != null)
            {
                // Matching is case-sensitive here as well. An unlisted or differently cased code
                // gets the league logo, not an H image.
                if (Jou.Lyhytnimi == "BOS")
                    Kuva = Peli.Properties.Resources.BOSH;

                else if (Jou.Lyhytnimi == "ANA")
                    Kuva = Peli.Properties.Resources.ANAH;

                else if (Jou.Lyhytnimi == "CGY")
                    Kuva = Peli.Properties.Resources.CGYH;

                else if (Jou.Lyhytnimi == "CAR")
                    Kuva = Peli.Properties.Resources.CARH;

                else if (Jou.Lyhytnimi == "NJD")
                    Kuva = Peli.Properties.Resources.NJDH;

                else if (Jou.Lyhytnimi == "BUF")
                    Kuva = Peli.Properties.Resources.BUFH;

                else if (Jou.Lyhytnimi == "CHI")
                    Kuva = Peli.Properties.Resources.CHIH;

                else if (Jou.Lyhytnimi == "DET")
                    Kuva = Peli.Properties.Resources.DETH;

                else if (Jou.Lyhytnimi == "HFD")
                    Kuva = Peli.Properties.Resources.HFDH;

                else if (Jou.Lyhytnimi == "EDM")
                    Kuva = Peli.Properties.Resources.EDMH;

                else if (Jou.Lyhytnimi == "LAK")
                    Kuva = Peli.Properties.Resources.LAKH;

                else if (Jou.Lyhytnimi == "MTL")
                    Kuva = Peli.Properties.Resources.MTLH;

                else if (Jou.Lyhytnimi == "NYI")
                    Kuva = Peli.Properties.Resources.NYIH;

                else if (Jou.Lyhytnimi == "NYR")
                    Kuva = Peli.Properties.Resources.NYRH;

                else if (Jou.Lyhytnimi == "OTT")
                    Kuva = Peli.Properties.Resources.OTTH;

                else if (Jou.Lyhytnimi == "PHI")
                    Kuva = Peli.Properties.Resources.PHIH;

                else if (Jou.Lyhytnimi == "PHX")
                    Kuva = Peli.Properties.Resources.PHXH;

                else if (Jou.Lyhytnimi == "PIT")
                    Kuva = Peli.Properties.Resources.PITH;

                else if (Jou.Lyhytnimi == "QUE")
                    Kuva = Peli.Properties.Resources.QUEH;

                else if (Jou.Lyhytnimi == "STL")
                    Kuva = Peli.Properties.Resources.STLH;

                else if (Jou.Lyhytnimi == "SJS")
                    Kuva = Peli.Properties.Resources.SJSH;

                else if (Jou.Lyhytnimi == "TOR")
                    Kuva = Peli.Properties.Resources.TORH;

                else if (Jou.Lyhytnimi == "TBL")
                    Kuva = Peli.Properties.Resources.TBLH;

                else if (Jou.Lyhytnimi == "VAN")
                    Kuva = Peli.Properties.Resources.VANH;

                else if (Jou.Lyhytnimi == "WSH")
                    Kuva = Peli.Properties.Resources.WSHH;

                else if (Jou.Lyhytnimi == "EAS")
                    Kuva = Peli.Properties.Resources.eastern_thumb;

                else if (Jou.Lyhytnimi == "WES")
                    Kuva = Peli.Properties.Resources.western_thumb;
            }

            return Kuva;
        }

        /// <summary>
        /// This is the same lookup with an S suffix, so BOS gives BOSS. EAS and WES again return
        /// the shared conference thumbnails and not an S-size image.
        /// </summary>
        public static Image LogoS(Yleisfunktiot.Joukkue Jou)
        {
            // The default is shared with every other size, so an unmatched team shows the same
            // league image whichever method draws it.
            Image Kuva = Peli.Properties.Resources.ahf_thumb; // Oletus

            // A null team returns the league logo without any comparison.
            if (Jou != null)
            {
                // The codes and the case-sensitive matching are the same as in Logo. Only the
                // resource suffix differs.
                if (Jou.Lyhytnimi == "BOS")
                    Kuva = Peli.Properties.Resources.BOSS;

                else if (Jou.Lyhytnimi == "ANA")
                    Kuva = Peli.Properties.Resources.ANAS;

                else if (Jou.Lyhytnimi == "CGY")
                    Kuva = Peli.Properties.Resources.CGYS;

                else if (Jou.Lyhytnimi == "CAR")
                    Kuva = Peli.Properties.Resources.CARS;

                else if (Jou.Lyhytnimi == "NJD")
                    Kuva = Peli.Properties.Resources.NJDS;

                else if (Jou.Lyhytnimi == "BUF")
                    Kuva = Peli.Properties.Resources.BUFS;

                else if (Jou.Lyhytnimi == "CHI")
                    Kuva = Peli.Properties.Resources.CHIS;

                else if (Jou.Lyhytnimi == "DET")
                    Kuva = Peli.Properties.Resources.DETS;

                else if (Jou.Lyhytnimi == "EDM")
                    Kuva = Peli.Properties.Resources.EDMS;

                else if (Jou.Lyhytnimi == "HFD")
                    Kuva = Peli.Properties.Resources.HFDS;

                else if (Jou.Lyhytnimi == "LAK")
                    Kuva = Peli.Properties.Resources.LAKS;

                else if (Jou.Lyhytnimi == "MTL")
                    Kuva = Peli.Properties.Resources.MTLS;

                else if (Jou.Lyhytnimi == "NYI")
                    Kuva = Peli.Properties.Resources.NYIS;

                else if (Jou.Lyhytnimi == "NYR")
                    Kuva = Peli.Properties.Resources.NYRS;

                else if (Jou.Lyhytnimi == "OTT")
                    Kuva = Peli.Properties.Resources.OTTS;

                else if (Jou.Lyhytnimi == "PHI")
                    Kuva = Peli.Properties.Resources.PHIS;

                else if (Jou.Lyhytnimi == "PHX")
                    Kuva = Peli.Properties.Resources.PHXS;

                else if (Jou.Lyhytnimi == "PIT")
                    Kuva = Peli.Properties.Resources.PITS;

                else if (Jou.Lyhytnimi == "QUE")
                    Kuva = Peli.Properties.Resources.QUES;

                else if (Jou.Lyhytnimi == "SJS")
                    Kuva = Peli.Properties.Resources.SJSS;

                else if (Jou.Lyhytnimi == "STL")
                    Kuva = Peli.Properties.Resources.STLS;

                else if (Jou.Lyhytnimi == "TOR")
                    Kuva = Peli.Properties.Resources.TORS;

                else if (Jou.Lyhytnimi == "TBL")
                    Kuva = Peli.Properties.Resources.TBLS;

                else if (Jou.Lyhytnimi == "VAN")
                    Kuva = Peli.Properties.Resources.VANS;

                else if (Jou.Lyhytnimi == "WSH")
                    Kuva = Peli.Properties.Resources.WSHS;

                else if (Jou.Lyhytnimi == "EAS")
                    Kuva = Peli.Properties.Resources.eastern_thumb;

                else if (Jou.Lyhytnimi == "WES")
                    Kuva = Peli.Properties.Resources.western_thumb;
            }

            return Kuva;
        }

        /// <summary>
        /// This is the same lookup with a T suffix. Because the team code already ends in T, TOR
        /// gives TORT, OTT gives OTTT and PIT gives PITT. EAS and WES return the shared conference
        /// thumbnails.
        /// </summary>
        public static Image LogoT(Yleisfunktiot.Joukkue Jou)
        {
            // The league thumbnail is the fallback here too. There is no separate T-size default.
            Image Kuva = Peli.Properties.Resources.ahf_thumb; // Oletus

            // A null team returns the league logo without any comparison.
            if (Jou != null)
            {
                // Matching is case-sensitive as in the other sizes. A code with no branch below
                // gets the league logo.
                if (Jou.Lyhytnimi == "BOS")
                    Kuva = Peli.Properties.Resources.BOST;

                else if (Jou.Lyhytnimi == "ANA")
                    Kuva = Peli.Properties.Resources.ANAT;

                else if (Jou.Lyhytnimi == "CGY")
                    Kuva = Peli.Properties.Resources.CGYT;

                else if (Jou.Lyhytnimi == "CAR")
                    Kuva = Peli.Properties.Resources.CART;

                else if (Jou.Lyhytnimi == "NJD")
                    Kuva = Peli.Properties.Resources.NJDT;

                else if (Jou.Lyhytnimi == "BUF")
                    Kuva = Peli.Properties.Resources.BUFT;

                else if (Jou.Lyhytnimi == "CHI")
                    Kuva = Peli.Properties.Resources.CHIT;

                else if (Jou.Lyhytnimi == "DET")
                    Kuva = Peli.Properties.Resources.DETT;

                else if (Jou.Lyhytnimi == "HFD")
                    Kuva = Peli.Properties.Resources.HFDT;

                else if (Jou.Lyhytnimi == "EDM")
                    Kuva = Peli.Properties.Resources.EDMT;

                else if (Jou.Lyhytnimi == "LAK")
                    Kuva = Peli.Properties.Resources.LAKT;

                else if (Jou.Lyhytnimi == "MTL")
                    Kuva = Peli.Properties.Resources.MTLT;

                else if (Jou.Lyhytnimi == "NYI")
                    Kuva = Peli.Properties.Resources.NYIT;

                else if (Jou.Lyhytnimi == "NYR")
                    Kuva = Peli.Properties.Resources.NYRT;

                else if (Jou.Lyhytnimi == "OTT")
                    Kuva = Peli.Properties.Resources.OTTT;

                else if (Jou.Lyhytnimi == "PHI")
                    Kuva = Peli.Properties.Resources.PHIT;

                else if (Jou.Lyhytnimi == "PHX")
                    Kuva = Peli.Properties.Resources.PHXT;

                else if (Jou.Lyhytnimi == "PIT")
                    Kuva = Peli.Properties.Resources.PITT;

                else if (Jou.Lyhytnimi == "QUE")
                    Kuva = Peli.Properties.Resources.QUET;

                else if (Jou.Lyhytnimi == "SJS")
                    Kuva = Peli.Properties.Resources.SJST;

                else if (Jou.Lyhytnimi == "STL")
                    Kuva = Peli.Properties.Resources.STLT;

                else if (Jou.Lyhytnimi == "TOR")
                    Kuva = Peli.Properties.Resources.TORT;

                else if (Jou.Lyhytnimi == "TBL")
                    Kuva = Peli.Properties.Resources.TBLT;

                else if (Jou.Lyhytnimi == "VAN")
                    Kuva = Peli.Properties.Resources.VANT;

                else if (Jou.Lyhytnimi == "WSH")
                    Kuva = Peli.Properties.Resources.WSHT;

                else if (Jou.Lyhytnimi == "EAS")
                    Kuva = Peli.Properties.Resources.eastern_thumb;

                else if (Jou.Lyhytnimi == "WES")
                    Kuva = Peli.Properties.Resources.western_thumb;
            }

            return Kuva;
        }
    }

}
