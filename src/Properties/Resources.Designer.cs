using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Peli.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Properties/Resources.resx.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    [CompilerGenerated]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Peli.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap Kuva([CallerMemberName] string Nimi = null)
        {
            return (Bitmap)ResourceManager.GetObject(Nimi, Culture);
        }

        internal static Bitmap ANA => Kuva();
        internal static Bitmap ANAH => Kuva();
        internal static Bitmap ANAS => Kuva();
        internal static Bitmap ANAT => Kuva();
        internal static Bitmap BOS => Kuva();
        internal static Bitmap BOSH => Kuva();
        internal static Bitmap BOSS => Kuva();
        internal static Bitmap BOST => Kuva();
        internal static Bitmap BUF => Kuva();
        internal static Bitmap BUFH => Kuva();
        internal static Bitmap BUFS => Kuva();
        internal static Bitmap BUFT => Kuva();
        internal static Bitmap CAR => Kuva();
        internal static Bitmap CARH => Kuva();
        internal static Bitmap CARS => Kuva();
        internal static Bitmap CART => Kuva();
        internal static Bitmap CGY => Kuva();
        internal static Bitmap CGYH => Kuva();
        internal static Bitmap CGYS => Kuva();
        internal static Bitmap CGYT => Kuva();
        internal static Bitmap CHI => Kuva();
        internal static Bitmap CHIH => Kuva();
        internal static Bitmap CHIS => Kuva();
        internal static Bitmap CHIT => Kuva();
        internal static Bitmap COL => Kuva();
        internal static Bitmap DAL => Kuva();
        internal static Bitmap DET => Kuva();
        internal static Bitmap DETH => Kuva();
        internal static Bitmap DETS => Kuva();
        internal static Bitmap DETT => Kuva();
        internal static Bitmap EDM => Kuva();
        internal static Bitmap EDMH => Kuva();
        internal static Bitmap EDMS => Kuva();
        internal static Bitmap EDMT => Kuva();
        internal static Bitmap HFD => Kuva();
        internal static Bitmap HFDH => Kuva();
        internal static Bitmap HFDS => Kuva();
        internal static Bitmap HFDT => Kuva();
        internal static Bitmap LAK => Kuva();
        internal static Bitmap LAKH => Kuva();
        internal static Bitmap LAKS => Kuva();
        internal static Bitmap LAKT => Kuva();
        internal static Bitmap MTL => Kuva();
        internal static Bitmap MTLH => Kuva();
        internal static Bitmap MTLS => Kuva();
        internal static Bitmap MTLT => Kuva();
        internal static Bitmap NJD => Kuva();
        internal static Bitmap NJDH => Kuva();
        internal static Bitmap NJDS => Kuva();
        internal static Bitmap NJDT => Kuva();
        internal static Bitmap NYI => Kuva();
        internal static Bitmap NYIH => Kuva();
        internal static Bitmap NYIS => Kuva();
        internal static Bitmap NYIT => Kuva();
        internal static Bitmap NYR => Kuva();
        internal static Bitmap NYRH => Kuva();
        internal static Bitmap NYRS => Kuva();
        internal static Bitmap NYRT => Kuva();
        internal static Bitmap Nuoli_pieni1 => Kuva();
        internal static Bitmap OTT => Kuva();
        internal static Bitmap OTTH => Kuva();
        internal static Bitmap OTTS => Kuva();
        internal static Bitmap OTTT => Kuva();
        internal static Bitmap PHI => Kuva();
        internal static Bitmap PHIH => Kuva();
        internal static Bitmap PHIS => Kuva();
        internal static Bitmap PHIT => Kuva();
        internal static Bitmap PHX => Kuva();
        internal static Bitmap PHXH => Kuva();
        internal static Bitmap PHXS => Kuva();
        internal static Bitmap PHXT => Kuva();
        internal static Bitmap PIT => Kuva();
        internal static Bitmap PITH => Kuva();
        internal static Bitmap PITS => Kuva();
        internal static Bitmap PITT => Kuva();
        internal static Bitmap Pallo_pieni => Kuva();
        internal static Bitmap QUE => Kuva();
        internal static Bitmap QUEH => Kuva();
        internal static Bitmap QUES => Kuva();
        internal static Bitmap QUET => Kuva();
        internal static Bitmap SJS => Kuva();
        internal static Bitmap SJSH => Kuva();
        internal static Bitmap SJSS => Kuva();
        internal static Bitmap SJST => Kuva();
        internal static Bitmap STL => Kuva();
        internal static Bitmap STLH => Kuva();
        internal static Bitmap STLS => Kuva();
        internal static Bitmap STLT => Kuva();
        internal static Bitmap TBL => Kuva();
        internal static Bitmap TBLH => Kuva();
        internal static Bitmap TBLS => Kuva();
        internal static Bitmap TBLT => Kuva();
        internal static Bitmap TOR => Kuva();
        internal static Bitmap TORH => Kuva();
        internal static Bitmap TORS => Kuva();
        internal static Bitmap TORT => Kuva();
        internal static Bitmap Tahti_pieni => Kuva();
        internal static Bitmap VAN => Kuva();
        internal static Bitmap VANH => Kuva();
        internal static Bitmap VANS => Kuva();
        internal static Bitmap VANT => Kuva();
        internal static Bitmap WSH => Kuva();
        internal static Bitmap WSHH => Kuva();
        internal static Bitmap WSHS => Kuva();
        internal static Bitmap WSHT => Kuva();
        internal static Bitmap ahf_thumb => Kuva();
        internal static Bitmap alrodor_thumb => Kuva();
        internal static Bitmap eastern_thumb => Kuva();
        internal static Bitmap western_thumb => Kuva();
    }
}
