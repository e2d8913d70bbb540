/*
 * Collects the sixteen non-null MediaStreamingProfileType values into one sequence, built once in
 * the static constructor in declaration order, with Undefined left out.
 */
using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class MediaStreamingProfileTypes : Bellelin.Core.Enumeration.Enumeration<MediaStreamingProfileType>
    {
        #region Properties

        public static IEnumerable<MediaStreamingProfileType> Values;

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Reading the MediaStreamingProfileType fields forces that class's static initialization
        /// first, so no entry here is null. A value added there appears here only if it is also
        /// added to this list.
        /// </summary>
        static MediaStreamingProfileTypes()
        {
            Values = new List<MediaStreamingProfileType>()
            {
                MediaStreamingProfileType.OTT_ANDROID,
                MediaStreamingProfileType.OTT_ANDROID_WIDEVINE,
                MediaStreamingProfileType.OTT_IOS,
                MediaStreamingProfileType.OTT_IOS_HLSFP,
                MediaStreamingProfileType.OTT_TVOS_HD,
                MediaStreamingProfileType.OTT_TVOS_SD,
                MediaStreamingProfileType.OTT_DASH,
                MediaStreamingProfileType.OTT_DASH_WIDEVINE,
                MediaStreamingProfileType.OTT_PC,
                MediaStreamingProfileType.IPTV_DASH_HD,
                MediaStreamingProfileType.IPTV_DASH_HD_ENCRYPTED,
                MediaStreamingProfileType.IPTV_DASH_SD,
                MediaStreamingProfileType.IPTV_DASH_SD_ENCRYPTED,
                MediaStreamingProfileType.IPTV_HD_ENCRYPTED,
                MediaStreamingProfileType.IPTV_SD_ENCRYPTED,
                MediaStreamingProfileType.ANY
            };
        }

        #endregion Constructors
    }
}
