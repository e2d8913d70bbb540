/*
 * Converts a movie, optionally paired with a price list, into a VOD variant. Both interface
 * conversions funnel into CreateVODVariant, and the plain-movie form passes null prices. Each call
 * fetches the poster server from the injected provider, which builds the poster and background
 * image sources. Trailer detection is delegated to the injected converter.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Range;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class T_MovieToVODVariantConverter : IConverter<T_Movie, IVODVariant>, IConverter<Tuple<T_Movie, IEnumerable<Price>>, IVODVariant>
    {
        private readonly IValueProvider<ServerType, Server> _ServerProvider;

        public T_MovieToVODVariantConverter(IValueProvider<ServerType, Server> serverProvider, IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter)
        {
            _ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
            MediaAssetsListToHasTrailerConverter = mediaAssetsListToHasTrailerConverter ?? throw new ArgumentNullException(nameof(mediaAssetsListToHasTrailerConverter));
        }

        /// <summary>
        /// Protected virtual so a subclass can replace how trailers are detected.
        /// </summary>
        protected virtual IConverter<T_TOP_MediaAssetsList, bool> MediaAssetsListToHasTrailerConverter { get; }

        /// <summary>
        /// Returns null for a null movie. Otherwise MovieDetailLevel100 must be set, since its
        /// members are read below without a null check.
        /// </summary>
        protected virtual IVODVariant CreateVODVariant(T_Movie movie, IEnumerable<Price> priceList)
        {
            if (movie == null)
                return null;

            var details = movie.MovieDetailLevel100;
            // Blocks on the provider's task for every movie converted. A null server leaves
            // Posters and BackgroundImages null.
            var server = _ServerProvider.GetValue(ServerType.PosterMovie).GetAwaiter().GetResult();

            return new VODVariant(details.ExternalId)
            {
                HasTrailer = MediaAssetsListToHasTrailerConverter.Convert(movie.MovieDetailLevel100.MediaAssets),
                Title = details.Title,
                Actors = details.Actors?.Select(a => new Person() { Name = a }),
                Directors = details.Directors?.Select(a => new Person() { Name = a }),
                Plot = details.LongDescription,
                Synopsis = details.ShortDescription,
                Duration = TimeSpan.FromMinutes(details.RuntimeInMinutes),
                IsNewRelease = details.IsNewRelease,
                NumberOfRentals = (uint)details.NumberOfRentals,
                Posters = server?.BuildImageSources(movie.MovieDetailLevel100.Jpeg),
                BackgroundImages = server?.BuildImageSources(movie.MovieDetailLevel100.MovieBackgroundImage),
                ParentalRating = ConvertParentalRating(details.RatingCode),
                AudioProfiles = new[]
                {
                    new AudioProfile()
                    {
                        Language = new Language()
                        {
                            ISOLanguage = details.AudioLanguage
                        }
                    }
                },
                SubtitleLanguages = new[]
                {
                    new Language()
                    {
                        ISOLanguage = details.SubtitleLanguage
                    }
                },
                VideoProfiles = new[]
                {
                    new VideoProfile()
                    {
                        // The cast happens before dividing, so this is integer division and
                        // truncates: 4500 gives 4.
                        BitrateMbps = (ulong)details.Bitrate / 1000,
                        Quality = details.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD
                    }
                },
                ReleaseDate = details.ReleaseYear >= 1 && details.ReleaseYear <= 9999 ? new DateTime(details.ReleaseYear, 1, 1) : (DateTime?)null,
                ContainedItem = movie,
                SeriesId = details.SeriesId,
                SeriesTitle = details.SeriesTitle,
                SeasonNumber = details.SeasonNumber,
                EpisodeNumber = details.EpisodeNumber,
                Genre = details.Genre,
                LicensePeriod = new Range<DateTime>(details.LicenseBeginDate, details.LicenseEndDate),
                ContainedPriceItems = priceList
            };
        }

        IVODVariant IConverter<T_Movie, IVODVariant>.Convert(T_Movie source)
        {
            // A missing price list reaches the variant as null ContainedPriceItems.
            return source != null ? CreateVODVariant(source, null) : null;
        }

        /// <summary>
        /// A null tuple gives null, and a null Item1 also gives null through CreateVODVariant.
        /// </summary>
        IVODVariant IConverter<Tuple<T_Movie, IEnumerable<Price>>, IVODVariant>.Convert(Tuple<T_Movie, IEnumerable<Price>> source)
        {
            return source != null ? CreateVODVariant(source.Item1, source.Item2) : null;
        }

        /// <summary>
        /// Exact string match only. Any other code, including null, empty or "15", falls to
        /// RatedAll.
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
