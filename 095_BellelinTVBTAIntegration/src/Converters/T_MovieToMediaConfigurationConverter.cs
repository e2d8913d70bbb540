namespace Bellelin.TV.BTAIntegration.Converters
{
    using System.Linq;
    using BTA.Model;
    using Bellelin.Core.Conversion;
    using DataModel;

    /// <summary>
    /// Provides a T_Movie to IMediaConfiguration converter for the Bellelin.TV.BTAIntegration.
    /// </summary>
    /// <seealso cref="Core.Conversion.IConverter{T1,T2}" />
    public class T_MovieToMediaConfigurationConverter : IConverter<T_Movie, IMediaConfiguration>
    {
        /// <summary>
        /// Converts the specified T_Movie to an IMediaConfiguration.
        /// </summary>
        /// <param name="source">The T_Movie to convert.</param>
        /// <returns>The converted IMediaConfiguration.</returns>
        public IMediaConfiguration Convert(T_Movie source)
        {
            IMediaConfiguration converted = null;
            if (source != null)
            {
                // Every property guards MovieDetailLevel100 with "?.", so a movie without
                // detail level converts with empty values.
                converted =
                    new MediaConfiguration()
                    {
                        StreamQuality = source.MovieDetailLevel100?.IsHdContent == true ? "HD" : "SD",
                        IsStreamableOnOTT = source.MovieDetailLevel100?.AvailableMdps?.Any(m => m.MDPId == "OTT"),
                        IsStreamableOnTV = source.MovieDetailLevel100?.AvailableMdps?.Any(m => m.MDPId == "IPTV"),
                        SubtitleLanguage = source.MovieDetailLevel100?.SubtitleLanguage,
                        AudioLanguage = source.MovieDetailLevel100?.AudioLanguage,
                        ResourceId = source.MovieDetailLevel100?.ExternalId
                    };
            }
            return converted;
        }
    }
}
