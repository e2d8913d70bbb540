/*
 * Converts a movie tuple of movie, linked VOD ids and category id into a RentableVOD, and parses a
 * rentable's Id back into its category and external id. Both directions share one Id format:
 * CreateLocalRentableId writes "[category][externalId]" and _LocalRentableIdRegEx reads it back,
 * so the two must change together. Each forward conversion resolves the poster and background
 * image servers from the server provider. It hands the media configuration and the trailer flag to
 * injected converters and maps rating codes locally.
 */
namespace Bellelin.TV.BTAIntegration.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using BTA.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Providers.TaskBased;
    using DataModel;
    using Model;
    using TV.Model.BEP;
    using VODCatalog.API;
    using Server = Bellelin.TV.BTAIntegration.Model.Server;
    using ParentalRating = Bellelin.TV.DataModel.ParentalRating;

    /// <summary>
    /// Provides a T_Movie and <see cref="ICollection{string}"/> to IRentable converter for the Bellelin.TV.BTAIntegration.
    /// </summary>
    /// <seealso cref="IConverter{T_Movie, IRentable}" />
    /// <seealso cref="IConverter{IRentable, Tuple{String, String}}"/>
    public class T_MovieToRentableConverter : IConverter<Tuple<T_Movie, ICollection<string>, string>, IRentable>, IConverter<IRentable, Tuple<string, string>>
    {
        /// <summary>
        /// Matches exactly two bracketed parts, each free of ']'; group 1 is the category id and
        /// group 2 the rentable id, so "[7][M1]" gives groups "7" and "M1".
        /// </summary>
        private static Regex _LocalRentableIdRegEx = new Regex(@"^\[([^\]]*)\]\[([^\]]*)\]$");

        /// <summary>
        /// Produces the single entry placed in AvailableConfigurations.
        /// </summary>
        private readonly IConverter<T_Movie, IMediaConfiguration> _MovieToMediaConfigurationConverter;

        /// <summary>
        /// Supplies the poster and background image servers, looked up by ServerType on every
        /// forward conversion.
        /// </summary>
        private readonly IValueProvider<ServerType, Server> _ServerProvider;

        /// <summary>
        /// Initializes an instance of <see cref="T_MovieToRentableConverter"/>.
        /// </summary>
        /// <param name="movieToMediaConfigurationConverter">The T_Movie to IMediaConfiguration converter.</param>
        /// <param name="serverProvider">The provider object for communicating with a BTA server.</param>
        /// <param name="mediaAssetsListToHasTrailerConverter">The <see cref="IConverter{T_TOP_MediaAssetsList, Boolean}"/> that converts trailer assets to a determination
        /// whether the media has a trailer.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown if the <paramref name="movieToMediaConfigurationConverter"/>, <paramref name="serverProvider"/> or <paramref name="mediaAssetsListToHasTrailerConverter"/> parameter is <c>null</c>
        /// </exception>
        public T_MovieToRentableConverter(
            IConverter<T_Movie, IMediaConfiguration> movieToMediaConfigurationConverter, 
            IValueProvider<ServerType, Server> serverProvider,
            IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter)
        {
            // Each dependency is checked at construction, so Convert can use them without null
            // checks.
            _MovieToMediaConfigurationConverter = movieToMediaConfigurationConverter ?? throw new ArgumentNullException(nameof(movieToMediaConfigurationConverter));
            _ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
            MediaAssetsListToHasTrailerConverter = mediaAssetsListToHasTrailerConverter ?? throw new ArgumentNullException(nameof(mediaAssetsListToHasTrailerConverter));
        }

        /// <summary>
        /// Gets the <see cref="IConverter{T_TOP_MediaAssetsList, Boolean}"/> that converts trailer assets to a determination whether the media has a trailer.
        /// </summary>
        protected virtual IConverter<T_TOP_MediaAssetsList, bool> MediaAssetsListToHasTrailerConverter { get; }

        /// <summary>
        /// Converts the <see cref="Tuple{T_Movie, ICollection{string}}"/> to an <see cref="IRentable"/>.
        /// </summary>
        /// <param name="source">The <see cref="Tuple{T_Movie, ICollection{string}}"/> to convert.</param>
        /// <returns>The converted <see cref="IRentable"/>.</returns>
        public IRentable Convert(Tuple<T_Movie, ICollection<string>, string> source)
        {
            // Only the tuple is checked; movie and its MovieDetailLevel100 are dereferenced
            // unguarded below, so callers must supply both.
            if (source == null)
            {
                return null;
            }

            (var movie, var linkedVodIds, var categoryId) = source;
            // The provider is asynchronous but is awaited by blocking, making this call
            // synchronous; both lookups run on every conversion.
            var posterServer = _ServerProvider.GetValue(ServerType.PosterMovie).GetAwaiter().GetResult();
            var backgroundServer = _ServerProvider.GetValue(ServerType.PosterMovieBackground).GetAwaiter().GetResult();

            var vodIdentifier = IdentifierFactory.CreateVodIdentifier(movie, null);

            // The Id joins the tuple's category id with the movie's ExternalId, e.g. category "7"
            // and ExternalId "M1" give "[7][M1]"; the rating comes from ConvertFromVODRating and a
            // null image server leaves its image sources null.
            var rentableVOD = new RentableVOD(CreateLocalRentableId(categoryId, movie.MovieDetailLevel100.ExternalId), vodIdentifier)
            {
                Actors = movie.MovieDetailLevel100.Actors,
                Directors = movie.MovieDetailLevel100.Directors,
                Duration = TimeSpan.FromMinutes(movie.MovieDetailLevel100.RuntimeInMinutes),
                HasTrailer = MediaAssetsListToHasTrailerConverter.Convert(movie.MovieDetailLevel100.MediaAssets),
                IsNewRelease = movie.MovieDetailLevel100.IsNewRelease,
                PosterImageSources = posterServer?.BuildImageSources(movie.MovieDetailLevel100.Jpeg),
                BackgroundImages = backgroundServer?.BuildImageSources(movie.MovieDetailLevel100.MovieBackgroundImage),
                LicenseBegin = movie.MovieDetailLevel100.LicenseBeginDate,
                LicenseEnd = movie.MovieDetailLevel100.LicenseEndDate,
                NumberOfRentals = movie.MovieDetailLevel100.NumberOfRentals,
                ParentalRating = ConvertFromVODRating(movie.MovieDetailLevel100.RatingCode),
                Plot = movie.MovieDetailLevel100.ShortDescription,
                ReleaseYear = movie.MovieDetailLevel100.ReleaseYear,
                Synopsis = movie.MovieDetailLevel100.LongDescription,
                Title = movie.MovieDetailLevel100.Title,
                GroupTitle = movie.MovieDetailLevel100.GroupTitle,
                LinkedVODIds = linkedVodIds,
                AvailableConfigurations = new[] { _MovieToMediaConfigurationConverter.Convert(movie) },
                Genre = movie.MovieDetailLevel100.Genre
            };

            return rentableVOD;
        }

        /// <summary>
        /// The bracketed layout is the one _LocalRentableIdRegEx parses, so the reverse Convert can
        /// split the Id again.
        /// </summary>
        private static string CreateLocalRentableId(string categoryId, string rentableId)
        {
            return $"[{categoryId}][{rentableId}]";
        }

        /// <summary>
        /// Reverse of the forward conversion: reads the composite Id and returns (categoryId,
        /// rentableId), or null for a null rentable.
        /// </summary>
        public Tuple<string, string> Convert(IRentable source)
        {
            if (source == null)
            {
                return null;
            }

            // The match is not checked for success; an Id not in the bracketed form gives the
            // empty Value of unmatched groups for both tuple items.
            var match = _LocalRentableIdRegEx.Match(source.Id);
            return Tuple.Create(match.Groups[1].Value, match.Groups[2].Value);
        }

        /// <summary>
        /// Maps rating codes "G", "10", "12", "14", "16" and "18"; any other code, including null,
        /// yields no ParentalRating.
        /// </summary>
        private static ParentalRating ConvertFromVODRating(string vodRating)
        {
            switch (vodRating)
            {
                case "G":
                    return ParentalRating.RatedAll;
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
                    return null;
            }
        }

        /// <summary>
        /// The explicit interface member forwards to the public Convert(IRentable), so both access
        /// paths behave the same.
        /// </summary>
        Tuple<string, string> IConverter<IRentable, Tuple<string, string>>.Convert(IRentable source)
        {
            return Convert(source);
        }
    }
}
