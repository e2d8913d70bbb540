/*
 * Defines the ten DRM profile values, each holding its member name and the same text in lowercase
 * as its value.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     DRM profile such as "Android", "Dash" or "DashWideVine"
    /// </summary>
    public class DRMProfile : EnumerationValue<string>
    {
        /// <summary>
        /// Protected, so only subclasses can add values beyond the static fields below.
        /// </summary>
        protected DRMProfile(string name, string value) : base(name, value) { }

        /// <summary>
        /// Declaration order here differs from the order in which DRMProfiles lists these values.
        /// </summary>
        public static DRMProfile Android = new DRMProfile ("Android", "android");
        public static DRMProfile Dash = new DRMProfile ("Dash", "dash");
        public static DRMProfile DashWideVine = new DRMProfile ("DashWideVine", "dashwidevine");
        public static DRMProfile AndroidWideVine = new DRMProfile ("AndroidWideVine", "androidwidevine");
        /// <summary>
        /// The value keeps the lowercase rule, so iOS becomes "ios".
        /// </summary>
        public static DRMProfile iOS = new DRMProfile ("iOS", "ios");
        public static DRMProfile PC = new DRMProfile ("PC", "pc");
        public static DRMProfile IPTV = new DRMProfile ("IPTV", "iptv");
        public static DRMProfile TvOSHD = new DRMProfile ("TvOSHD", "tvoshd");
        public static DRMProfile TvOSSD = new DRMProfile ("TvOSSD", "tvossd");
        public static DRMProfile HlsFP = new DRMProfile ("HlsFP", "hlsfp");
    }
}
