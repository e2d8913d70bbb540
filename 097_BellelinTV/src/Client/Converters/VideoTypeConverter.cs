/*
 * Maps the CMS video type enumeration onto the client video source types, one value at a time.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Models;

namespace Bellelin.TV.Client.Converters
{
    /// <summary>
    /// Converts all possible <see cref="Sylatro.CMS.SDK.Model.VideoType"/> into <see cref="VideoSourceType"/>
    /// </summary>
    internal class VideoTypeConverter : BaseConverter<Sylatro.CMS.SDK.Model.VideoType, VideoSourceType>
    {
        protected override VideoSourceType Convert(Sylatro.CMS.SDK.Model.VideoType source)
        {
            if (source == Sylatro.CMS.SDK.Model.VideoType.Dailymotion)
            {
                return VideoSourceType.Dailymotion;
            }
            if (source == Sylatro.CMS.SDK.Model.VideoType.YouTube)
            {
                return VideoSourceType.YouTube;
            }
            if (source == Sylatro.CMS.SDK.Model.VideoType.Vimeo)
            {
                return VideoSourceType.Vimeo;
            }
            if (source == Sylatro.CMS.SDK.Model.VideoType.SportEPG)
            {
                return VideoSourceType.SportEPG;
            }

            // Dailymotion, YouTube, Vimeo and SportEPG map to their same-named values. Any other
            // CMS value yields Undefined rather than throwing, so VideoConverter treats it like
            // any non-SportEPG type.
            return VideoSourceType.Undefined;
        }
    }
}
