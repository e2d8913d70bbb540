/*
 * Turns a BTA movie record into a catalog VOD variant, reading nearly every field from its
 * MovieDetailLevel100 block. Two injected converters supply the trailer flag and the DRM profiles.
 * The server provider supplies the image servers that build poster and background image sources.
 * Each conversion blocks on both server lookups before building the variant. Records without a
 * detail block or an external ID become null instead of throwing.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Range;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.PackageService;
using Bellelin.TV.VODCatalog.API;
using ServerType = Bellelin.TV.BTAIntegration.Model.ServerType;
using Server = Bellelin.TV.BTAIntegration.Model.Server;

#endregion

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class MovieToVODVariantConverter : BaseConverter<T_Movie, IVODVariant>
    {
        #region member variables

        #region readonly

        /// <summary>
        /// Asked on every conversion for the poster and background servers; if it returns a null
        /// server, the matching image list is left null.
        /// </summary>
        private readonly IValueProvider<ServerType, Server> _ServerProvider;
        /// <summary>
        /// Decides HasTrailer from the movie's media asset list alone.
        /// </summary>
        private readonly IConverter<T_TOP_MediaAssetsList, bool> _MediaAssetsListToHasTrailerConverter;
        /// <summary>
        /// Only its forward direction is used here, to turn the movie's distribution profiles into
        /// DRM profiles.
        /// </summary>
        private readonly IBidirectionalConverter<T_TOP_MediaDistributionProfilesList2, IEnumerable<DRMProfile>> _MediaDistributionProfilesBidirectionalConverter;

        #endregion

        #endregion

        /// <summary>
        /// All three dependencies are required; a null one throws ArgumentNullException at
        /// construction rather than on the first conversion.
        /// </summary>
        public MovieToVODVariantConverter(
            IValueProvider<ServerType, Server> serverProvider,
            IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter,
            IBidirectionalConverter<T_TOP_MediaDistributionProfilesList2, IEnumerable<DRMProfile>> mediaDistributionProfilesBidirectionalConverter)
        {
            _ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
            _MediaAssetsListToHasTrailerConverter = mediaAssetsListToHasTrailerConverter ?? throw new ArgumentNullException(nameof(mediaAssetsListToHasTrailerConverter));
            _MediaDistributionProfilesBidirectionalConverter = mediaDistributionProfilesBidirectionalConverter ?? throw new ArgumentNullException(nameof(mediaDistributionProfilesBidirectionalConverter));
        }

        /// <summary>
        /// Builds a VODVariant keyed on the external ID, copies scalar fields straight across, and
        /// keeps the raw source record in ContainedItem so later code can reach fields not mapped
        /// here.
        /// </summary>
        protected override IVODVariant Convert(T_Movie source)
        {
            // Null-conditional access lets a null source reach the guard below instead of throwing
            // here.
            G_Movie_DetailLevel100 movieDetailLevel = source?.MovieDetailLevel100;

            //Ignore the movie if the movie detail level is missing from the source, or if the movie
            //does not have an external ID.
            if (source == null || movieDetailLevel == null || string.IsNullOrEmpty(movieDetailLevel.ExternalId))
            {
                // Returning null lets callers drop the record; nothing is thrown or logged for it.
                return null;
            }

            //Transform the source object into a proper VOD variant
            Server posterMovieServer = _ServerProvider.GetValue(ServerType.PosterMovie).GetAwaiter().GetResult();
            // Both lookups wait synchronously on the provider's task, so every movie conversion
            // waits for these two calls before building the variant.
            Server posterMovieBackgroundServer = _ServerProvider.GetValue(ServerType.PosterMovieBackground).GetAwaiter().GetResult();
            // Title and GroupTitle fall back to empty strings, but Actors, Directors and
            // VODPackageIdList stay null when the source lists are null. Audio, subtitle and video
            // profiles are always single-element arrays, even when the language fields are null.
            // The 1 to 9999 year check matches DateTime's valid range, so the constructor cannot
            // throw for an out-of-range year.
            VODVariant vodVariant = new VODVariant(new VODVariantId(movieDetailLevel.ExternalId))
            {
                InternalId = movieDetailLevel.Id,
                HasTrailer = _MediaAssetsListToHasTrailerConverter.Convert(movieDetailLevel.MediaAssets),
                Title = movieDetailLevel.Title ?? string.Empty,
                GroupTitle = movieDetailLevel.GroupTitle ?? string.Empty,
                Actors = movieDetailLevel.Actors?.Select(a => new Person { Name = a }).ToList(),
                Directors = movieDetailLevel.Directors?.Select(a => new Person { Name = a }).ToList(),
                Plot = movieDetailLevel.LongDescription,
                Synopsis = movieDetailLevel.ShortDescription,
                Duration = TimeSpan.FromMinutes(movieDetailLevel.RuntimeInMinutes),
                IsNewRelease = movieDetailLevel.IsNewRelease,
                NumberOfRentals = (uint?)movieDetailLevel.NumberOfRentals,
                Posters = posterMovieServer?.BuildImageSources(movieDetailLevel.Jpeg),
                BackgroundImages = posterMovieBackgroundServer?.BuildImageSources(movieDetailLevel.MovieBackgroundImage),
                ParentalRating = ConvertParentalRating(movieDetailLevel.RatingCode),
                AudioProfiles = new[] { new AudioProfile { Language = new Language { ISOLanguage = movieDetailLevel.AudioLanguage } } },
                SubtitleLanguages = new[] { new Language { ISOLanguage = movieDetailLevel.SubtitleLanguage } },
                VideoProfiles = new[]
                {
                    new VideoProfile
                    {
                        // The cast applies to Bitrate before the division, so this is integer
                        // division that truncates. A Bitrate of 2500 gives 2, and any value under
                        // 1000 gives 0.
                        BitrateMbps = (ulong) movieDetailLevel.Bitrate / 1000,
                        Quality = movieDetailLevel.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD
                    }
                },
                DRMProfiles = _MediaDistributionProfilesBidirectionalConverter.Convert(movieDetailLevel.MediaDistributionProfiles),
                ReleaseDate = movieDetailLevel.ReleaseYear >= 1 && movieDetailLevel.ReleaseYear <= 9999 ? new DateTime(movieDetailLevel.ReleaseYear, 1, 1) : (DateTime?)null,
                ContainedItem = source,
                SeriesId = movieDetailLevel.SeriesId,
                SeriesTitle = movieDetailLevel.SeriesTitle,
                SeasonNumber = movieDetailLevel.SeasonNumber,
                EpisodeNumber = movieDetailLevel.EpisodeNumber,
                Genre = movieDetailLevel.Genre,
                SuperGenre = movieDetailLevel.SuperGenre,
                LicensePeriod = new Range<DateTime>(movieDetailLevel.LicenseBeginDate, movieDetailLevel.LicenseEndDate),
                VODPackageIdList = movieDetailLevel.VodPackageList?.Select(id => new PackageItemId(id.ToString())).ToList(),
                HasSupportForVisuallyImpaired = movieDetailLevel.HasSupportForVisuallyImpaired,
                HasSupportForHearingImpaired = movieDetailLevel.HasSupportForHearingImpaired,
                DescriptiveListOfAudioLanguages = movieDetailLevel.AudioLanguages,
                DescriptiveListOfSubtitleLanguages = movieDetailLevel.SubtitleLanguages
            };
            // Only the release year is known, so ReleaseDate is January 1st of that year, or unset
            // when the year is unknown (0). For example, 2015 becomes 2015-01-01.
            return vodVariant;
        }

        /// <summary>
        /// Only the exact codes "10", "12", "14", "16" and "18" map to specific ratings. Any other
        /// string, including null or an empty code, takes the default branch and becomes RatedAll.
        /// </summary>
        private static ParentalRating ConvertParentalRating(string source)
        {
            switch (source)
            {
                case "10":
                    return ParentalRating.Rated10;
                case "12":
                    return ParentalRating.Rated12;
                case "14":
                    return ParentalRating.Rated14;
                case "16":
                    return ParentalRating.Rated16;
                case "18":
                    return ParentalRating.Rated18;
                default:
                    return ParentalRating.RatedAll;
            }
        }
    }
}
