/*
 * Maps a team's short code to an image embedded in the project resources, in four variants that
 * differ only in which resource set they pick from: the base one, and the sets whose resource
 * names add H, S or T to the code. Each method compares Jou.Lyhytnimi against fixed codes with the
 * ordinal, case-sensitive string ==, takes the first match, and otherwise keeps the shared default
 * image. A null team, a null or unknown code, or a code in another case therefore gives ahf_thumb.
 * The methods hold no state and can be called in any order.
 */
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
            // The default is set before any check, so Kuva is never left unassigned; it is what
            // the caller gets for a null team or for any code not listed below.
            Image Kuva = Resources.ahf_thumb; // Oletus

            // A null team skips all comparisons; a team whose Lyhytnimi is null passes this check
            // but matches no branch, because == against a null string is false, and also ends with
            // the default.
            if (Jou != null)
            {
                // First match wins in this else-if chain; since the codes are distinct, the order
                // affects only how many comparisons run. Example: Lyhytnimi "DAL" stops at the DAL
                // branch and returns Resources.DAL, while "dal" or " DAL" matches nothing and
                // returns ahf_thumb. This base variant is the only one of the four with branches
                // for COL and DAL.
                if (Jou.Lyhytnimi == "BOS")
                    Kuva = Resources.BOS;

                else if (Jou.Lyhytnimi == "ANA")
                    Kuva = Resources.ANA;

                else if (Jou.Lyhytnimi == "CGY")
                    Kuva = Resources.CGY;

                else if (Jou.Lyhytnimi == "CAR")
                    Kuva = Resources.CAR;

                else if (Jou.Lyhytnimi == "COL")
                    Kuva = Resources.COL;

                else if (Jou.Lyhytnimi == "NJD")
                    Kuva = Resources.NJD;

                else if (Jou.Lyhytnimi == "BUF")
                    Kuva = Resources.BUF;

                else if (Jou.Lyhytnimi == "CHI")
                    Kuva = Resources.CHI;

                else if (Jou.Lyhytnimi == "DAL")
                    Kuva = Resources.DAL;

                else if (Jou.Lyhytnimi == "DET")
                    Kuva = Resources.DET;

                else if (Jou.Lyhytnimi == "EDM")
                    Kuva = Resources.EDM;

                else if (Jou.Lyhytnimi == "HFD")
                    Kuva = Resources.HFD;

                else if (Jou.Lyhytnimi == "LAK")
                    Kuva = Resources.LAK;

                else if (Jou.Lyhytnimi == "MTL")
                    Kuva = Resources.MTL;

                else if (Jou.Lyhytnimi == "NYI")
                    Kuva = Resources.NYI;

                else if (Jou.Lyhytnimi == "NYR")
                    Kuva = Resources.NYR;

                else if (Jou.Lyhytnimi == "OTT")
                    Kuva = Resources.OTT;

                else if (Jou.Lyhytnimi == "PHI")
                    Kuva = Resources.PHI;

                else if (Jou.Lyhytnimi == "PHX")
                    Kuva = Resources.PHX;

                else if (Jou.Lyhytnimi == "PIT")
                    Kuva = Resources.PIT;

                else if (Jou.Lyhytnimi == "QUE")
                    Kuva = Resources.QUE;

                else if (Jou.Lyhytnimi == "SJS")
                    Kuva = Resources.SJS;

                else if (Jou.Lyhytnimi == "STL")
                    Kuva = Resources.STL;

                else if (Jou.Lyhytnimi == "TOR")
                    Kuva = Resources.TOR;

                else if (Jou.Lyhytnimi == "TBL")
                    Kuva = Resources.TBL;

                else if (Jou.Lyhytnimi == "VAN")
                    Kuva = Resources.VAN;

                else if (Jou.Lyhytnimi == "WSH")
                    Kuva = Resources.WSH;

                else if (Jou.Lyhytnimi == "EAS")
                    Kuva = Resources.eastern_thumb;

                else if (Jou.Lyhytnimi == "WES")
                    Kuva = Resources.western_thumb;
            }

            // Returns whichever resource was picked above; no scaling or other processing happens
            // here.
            return Kuva;
        }

        /// <summary>
        /// Same lookup as Logo but picks the resources whose names end in H, for example "BOS"
        /// gives Resources.BOSH. The chain has no COL or DAL branch, so those codes fall through to
        /// the default here.
        /// </summary>
        public static Image LogoH(Yleisfunktiot.Joukkue Jou)
        {
            // Default for null teams and unmatched codes, the same image Logo uses, so all four
            // variants share their fallback.
            Image Kuva = Resources.ahf_thumb; // Oletus

            // A null team returns the default without reading Lyhytnimi.
            if (Jou != null)
            {
                // Every match here appends H to the code, except the conference codes EAS and WES
                // at the end, which give the same eastern_thumb and western_thumb images as in the
                // other variants.
                if (Jou.Lyhytnimi == "BOS")
                    Kuva = Resources.BOSH;

                else if (Jou.Lyhytnimi == "ANA")
                    Kuva = Resources.ANAH;

                else if (Jou.Lyhytnimi == "CGY")
                    Kuva = Resources.CGYH;

                else if (Jou.Lyhytnimi == "CAR")
                    Kuva = Resources.CARH;

                else if (Jou.Lyhytnimi == "NJD")
                    Kuva = Resources.NJDH;

                else if (Jou.Lyhytnimi == "BUF")
                    Kuva = Resources.BUFH;

                else if (Jou.Lyhytnimi == "CHI")
                    Kuva = Resources.CHIH;

                else if (Jou.Lyhytnimi == "DET")
                    Kuva = Resources.DETH;

                else if (Jou.Lyhytnimi == "HFD")
                    Kuva = Resources.HFDH;

                else if (Jou.Lyhytnimi == "EDM")
                    Kuva = Resources.EDMH;

                else if (Jou.Lyhytnimi == "LAK")
                    Kuva = Resources.LAKH;

                else if (Jou.Lyhytnimi == "MTL")
                    Kuva = Resources.MTLH;

                else if (Jou.Lyhytnimi == "NYI")
                    Kuva = Resources.NYIH;

                else if (Jou.Lyhytnimi == "NYR")
                    Kuva = Resources.NYRH;

                else if (Jou.Lyhytnimi == "OTT")
                    Kuva = Resources.OTTH;

                else if (Jou.Lyhytnimi == "PHI")
                    Kuva = Resources.PHIH;

                else if (Jou.Lyhytnimi == "PHX")
                    Kuva = Resources.PHXH;

                else if (Jou.Lyhytnimi == "PIT")
                    Kuva = Resources.PITH;

                else if (Jou.Lyhytnimi == "QUE")
                    Kuva = Resources.QUEH;

                else if (Jou.Lyhytnimi == "STL")
                    Kuva = Resources.STLH;

                else if (Jou.Lyhytnimi == "SJS")
                    Kuva = Resources.SJSH;

                else if (Jou.Lyhytnimi == "TOR")
                    Kuva = Resources.TORH;

                else if (Jou.Lyhytnimi == "TBL")
                    Kuva = Resources.TBLH;

                else if (Jou.Lyhytnimi == "VAN")
                    Kuva = Resources.VANH;

                else if (Jou.Lyhytnimi == "WSH")
                    Kuva = Resources.WSHH;

                else if (Jou.Lyhytnimi == "EAS")
                    Kuva = Resources.eastern_thumb;

                else if (Jou.Lyhytnimi == "WES")
                    Kuva = Resources.western_thumb;
            }

            // For null, unknown, EAS and WES codes, Logo and LogoH return the same image, while
            // COL and DAL differ because only Logo maps them.
            return Kuva;
        }

        /// <summary>
        /// Variant that picks the resources named with an S suffix, for example "TOR" gives
        /// Resources.TORS; like LogoH, it has no COL or DAL branch.
        /// </summary>
        public static Image LogoS(Yleisfunktiot.Joukkue Jou)
        {
            // Shared fallback image, returned for a null team and for any code the chain does not
            // list.
            Image Kuva = Resources.ahf_thumb; // Oletus

            // Without this check, a null team would throw NullReferenceException at the first
            // comparison.
            if (Jou != null)
            {
                // Lyhytnimi is read once per comparison, so an unmatched code reads it once for
                // every branch before the default is kept.
                if (Jou.Lyhytnimi == "BOS")
                    Kuva = Resources.BOSS;

                else if (Jou.Lyhytnimi == "ANA")
                    Kuva = Resources.ANAS;

                else if (Jou.Lyhytnimi == "CGY")
                    Kuva = Resources.CGYS;

                else if (Jou.Lyhytnimi == "CAR")
                    Kuva = Resources.CARS;

                else if (Jou.Lyhytnimi == "NJD")
                    Kuva = Resources.NJDS;

                else if (Jou.Lyhytnimi == "BUF")
                    Kuva = Resources.BUFS;

                else if (Jou.Lyhytnimi == "CHI")
                    Kuva = Resources.CHIS;

                else if (Jou.Lyhytnimi == "DET")
                    Kuva = Resources.DETS;

                else if (Jou.Lyhytnimi == "EDM")
                    Kuva = Resources.EDMS;

                else if (Jou.Lyhytnimi == "HFD")
                    Kuva = Resources.HFDS;

                else if (Jou.Lyhytnimi == "LAK")
                    Kuva = Resources.LAKS;

                else if (Jou.Lyhytnimi == "MTL")
                    Kuva = Resources.MTLS;

                else if (Jou.Lyhytnimi == "NYI")
                    Kuva = Resources.NYIS;

                else if (Jou.Lyhytnimi == "NYR")
                    Kuva = Resources.NYRS;

                else if (Jou.Lyhytnimi == "OTT")
                    Kuva = Resources.OTTS;

                else if (Jou.Lyhytnimi == "PHI")
                    Kuva = Resources.PHIS;

                else if (Jou.Lyhytnimi == "PHX")
                    Kuva = Resources.PHXS;

                else if (Jou.Lyhytnimi == "PIT")
                    Kuva = Resources.PITS;

                else if (Jou.Lyhytnimi == "QUE")
                    Kuva = Resources.QUES;

                else if (Jou.Lyhytnimi == "SJS")
                    Kuva = Resources.SJSS;

                else if (Jou.Lyhytnimi == "STL")
                    Kuva = Resources.STLS;

                else if (Jou.Lyhytnimi == "TOR")
                    Kuva = Resources.TORS;

                else if (Jou.Lyhytnimi == "TBL")
                    Kuva = Resources.TBLS;

                else if (Jou.Lyhytnimi == "VAN")
                    Kuva = Resources.VANS;

                else if (Jou.Lyhytnimi == "WSH")
                    Kuva = Resources.WSHS;

                else if (Jou.Lyhytnimi == "EAS")
                    Kuva = Resources.eastern_thumb;

                else if (Jou.Lyhytnimi == "WES")
                    Kuva = Resources.western_thumb;
            }

            // At this point Kuva is the matched S resource, a conference thumbnail, or ahf_thumb.
            return Kuva;
        }

        /// <summary>
        /// Variant that picks the resources named with a T suffix, for example "PIT" gives
        /// Resources.PITT and "OTT" gives Resources.OTTT; COL and DAL again fall back to the
        /// default.
        /// </summary>
        public static Image LogoT(Yleisfunktiot.Joukkue Jou)
        {
            // Same default as the other three methods, so a code not listed here still yields a
            // picture.
            Image Kuva = Resources.ahf_thumb; // Oletus

            // A null team goes straight to the return with the default.
            if (Jou != null)
            {
                // Matching is exact, including case and with no surrounding spaces, so any
                // normalization of Lyhytnimi has to happen before the call.
                if (Jou.Lyhytnimi == "BOS")
                    Kuva = Resources.BOST;

                else if (Jou.Lyhytnimi == "ANA")
                    Kuva = Resources.ANAT;

                else if (Jou.Lyhytnimi == "CGY")
                    Kuva = Resources.CGYT;

                else if (Jou.Lyhytnimi == "CAR")
                    Kuva = Resources.CART;

                else if (Jou.Lyhytnimi == "NJD")
                    Kuva = Resources.NJDT;

                else if (Jou.Lyhytnimi == "BUF")
                    Kuva = Resources.BUFT;

                else if (Jou.Lyhytnimi == "CHI")
                    Kuva = Resources.CHIT;

                else if (Jou.Lyhytnimi == "DET")
                    Kuva = Resources.DETT;

                else if (Jou.Lyhytnimi == "HFD")
                    Kuva = Resources.HFDT;

                else if (Jou.Lyhytnimi == "EDM")
                    Kuva = Resources.EDMT;

                else if (Jou.Lyhytnimi == "LAK")
                    Kuva = Resources.LAKT;

                else if (Jou.Lyhytnimi == "MTL")
                    Kuva = Resources.MTLT;

                else if (Jou.Lyhytnimi == "NYI")
                    Kuva = Resources.NYIT;

                else if (Jou.Lyhytnimi == "NYR")
                    Kuva = Resources.NYRT;

                else if (Jou.Lyhytnimi == "OTT")
                    Kuva = Resources.OTTT;

                else if (Jou.Lyhytnimi == "PHI")
                    Kuva = Resources.PHIT;

                else if (Jou.Lyhytnimi == "PHX")
                    Kuva = Resources.PHXT;

                else if (Jou.Lyhytnimi == "PIT")
                    Kuva = Resources.PITT;

                else if (Jou.Lyhytnimi == "QUE")
                    Kuva = Resources.QUET;

                else if (Jou.Lyhytnimi == "SJS")
                    Kuva = Resources.SJST;

                else if (Jou.Lyhytnimi == "STL")
                    Kuva = Resources.STLT;

                else if (Jou.Lyhytnimi == "TOR")
                    Kuva = Resources.TORT;

                else if (Jou.Lyhytnimi == "TBL")
                    Kuva = Resources.TBLT;

                else if (Jou.Lyhytnimi == "VAN")
                    Kuva = Resources.VANT;

                else if (Jou.Lyhytnimi == "WSH")
                    Kuva = Resources.WSHT;

                else if (Jou.Lyhytnimi == "EAS")
                    Kuva = Resources.eastern_thumb;

                else if (Jou.Lyhytnimi == "WES")
                    Kuva = Resources.western_thumb;
            }

            // The four chains share no lookup table, so adding a team means adding a branch to
            // each chain that should know it.
            return Kuva;
        }
    }

}
