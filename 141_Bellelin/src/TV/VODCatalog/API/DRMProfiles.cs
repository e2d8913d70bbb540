/*
 * Supplies all ten DRM profiles to the enumeration base, building the list once in the static
 * constructor.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    public class DRMProfiles : Enumeration<DRMProfile>
    {
        public static IEnumerable<DRMProfile> Values;

        public DRMProfiles () : base (Values) { }

        static DRMProfiles ()
        {
            // This order, not declaration order, is what the base receives: AndroidWideVine
            // follows Android, and PC and IPTV come last.
            Values = new List<DRMProfile>
            {
                DRMProfile.Android,
                DRMProfile.AndroidWideVine,
                DRMProfile.Dash,
                DRMProfile.DashWideVine,
                DRMProfile.iOS,
                DRMProfile.HlsFP,
                DRMProfile.TvOSHD,
                DRMProfile.TvOSSD,
                DRMProfile.PC,
                DRMProfile.IPTV
            };
        }
    }
}
