/*
 * Builds a media configuration from a movie's level-100 details and returns null for a null movie.
 */
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class T_MovieToMediaConfigurationConverter : IConverter<T_Movie, IMediaConfiguration>
    {
        public IMediaConfiguration Convert(T_Movie source)
        {
            IMediaConfiguration mediaConfiguration = null;
            // StreamQuality is "HD" only when IsHdContent is true, so missing details give "SD".
            // The two streamable flags are nullable: they are null when the details or the MDP
            // list are absent, which is distinct from false when the list exists but lacks "OTT"
            // or "IPTV".
            if (source != null)
                mediaConfiguration = new MediaConfiguration()
                {
                    StreamQuality = source.MovieDetailLevel100?.IsHdContent == true ? "HD" : "SD",
                    IsStreamableOnOTT = source.MovieDetailLevel100?.AvailableMdps?.Any(m => m.MDPId == "OTT"),
                    IsStreamableOnTV = source.MovieDetailLevel100?.AvailableMdps?.Any(m => m.MDPId == "IPTV"),
                    SubtitleLanguage = source.MovieDetailLevel100?.SubtitleLanguage,
                    AudioLanguage = source.MovieDetailLevel100?.AudioLanguage,
                    ResourceId = source.MovieDetailLevel100?.ExternalId
                };
            return mediaConfiguration;
        }
    }
}
