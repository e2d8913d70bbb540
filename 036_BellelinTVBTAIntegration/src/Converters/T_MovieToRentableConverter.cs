/*
 * Maps a backend movie, plus the ids of its linked VODs and a category id, to a rentable VOD. It
 * also maps a rentable back to its category id and movie id. The rentable's id packs both ids as
 * "[category][movie]", and the reverse conversion parses that form with a regular expression, so
 * both directions must keep the same format. The forward conversion waits synchronously for the
 * poster server, which builds the poster and background image sources. Media configuration and
 * trailer detection are left to injected converters.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Bellelin.API;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class T_MovieToRentableConverter : IConverter<
        Tuple<T_Movie, ICollection<string>, string>,
        IRentable>,
        IConverter<
            IRentable,
            Tuple<string, string>>
    {
        private readonly IConverter<T_Movie, IMediaConfiguration> _MovieToMediaConfigurationConverter;
        private readonly IValueProvider<ServerType, Server> _ServerProvider;

        /// <summary>
        /// All three collaborators are required: a null one throws ArgumentNullException here, at
        /// construction, rather than failing later inside Convert.
        /// </summary>
        public T_MovieToRentableConverter([NotNull] IConverter<T_Movie,IMediaConfiguration> movieToMediaConfigurationConverter, IValueProvider<ServerType, Server> serverProvider, IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter)
        {
            _MovieToMediaConfigurationConverter  = movieToMediaConfigurationConverter ?? throw new ArgumentNullException(nameof(movieToMediaConfigurationConverter));
            _ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
            MediaAssetsListToHasTrailerConverter = mediaAssetsListToHasTrailerConverter ?? throw new ArgumentNullException(nameof(mediaAssetsListToHasTrailerConverter));
        }

        /// <summary>
        /// Virtual, so a subclass can supply a different trailer detector; Convert reads the
        /// detector through this property.
        /// </summary>
        protected virtual IConverter<T_TOP_MediaAssetsList, bool> MediaAssetsListToHasTrailerConverter { get; }

        public IRentable Convert([CanBeNull] Tuple<T_Movie,ICollection<string>,string> source)
        {
            if (source == null) return null;

            (var movie, var linkedVODIds, var categoryId) = source;

            // Blocks until the poster server is available; both image fields below are built from
            // this one server.
            var server = _ServerProvider.GetValue(ServerType.PosterMovie).GetAwaiter().GetResult();

            // Example: category "42" and external id "M7" give the id "[42][M7]", and a
            // RuntimeInMinutes of 95 gives a Duration of 1 h 35 min.
            var rentable = new RentableVOD(CreateLocalRentableId(categoryId, movie.MovieDetailLevel100.ExternalId))
            {
                Actors               = movie.MovieDetailLevel100.Actors,
                Directors            = movie.MovieDetailLevel100.Directors,
                Duration             = TimeSpan.FromMinutes(movie.MovieDetailLevel100.RuntimeInMinutes),
                HasTrailer           = MediaAssetsListToHasTrailerConverter.Convert(movie.MovieDetailLevel100.MediaAssets),
                IsNewRelease         = movie.MovieDetailLevel100.IsNewRelease,
                PosterImageSources   = server.BuildImageSources(movie.MovieDetailLevel100.Jpeg),
                BackgroundImages     = server.BuildImageSources(movie.MovieDetailLevel100.MovieBackgroundImage),
                LicenseBegin         = movie.MovieDetailLevel100.LicenseBeginDate,
                LicenseEnd           = movie.MovieDetailLevel100.LicenseEndDate,
                NumberOfRentals      = movie.MovieDetailLevel100.NumberOfRentals,
                ParentalRating       = ConvertFromVODRating(movie.MovieDetailLevel100.RatingCode),
                Plot                 = movie.MovieDetailLevel100.ShortDescription,
                ReleaseYear          = movie.MovieDetailLevel100.ReleaseYear,
                Synopsis             = movie.MovieDetailLevel100.LongDescription,
                Title                = movie.MovieDetailLevel100.Title,
                LinkedVODIds         = linkedVODIds,
                AvailableConfigurations = new[]
                {
                    _MovieToMediaConfigurationConverter.Convert(movie)
                },
                Genre = movie.MovieDetailLevel100.Genre,
            };
            return rentable;
        }

        private static string CreateLocalRentableId(string categoryId, string rentableId)
        {
            return $"[{categoryId}][{rentableId}]";
        }

        public Tuple<string, string> Convert([CanBeNull] IRentable source)
        {
            if (source == null) return null;

            // The pattern must match the whole id, and each part may hold any character except
            // ']'. For "[42][M7]" this yields ("42", "M7"). An id in any other form does not
            // match, and both groups then give empty strings.
            var match = _LocalRentableIdRegEx.Match(source.Id);
            return Tuple.Create(
                match.Groups[1].Value,
                match.Groups[2].Value);
        }

        private static ParentalRating ConvertFromVODRating(string vodRating)
        {
            // Matching is exact and case sensitive. "G" maps to all ages and the numeric codes map
            // to their age ratings; any other code, such as "g", null or an unknown value, yields
            // null.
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
        /// Forwards to the public overload, so calls through the interface and through the class
        /// behave the same.
        /// </summary>
        Tuple<string, string> IConverter<IRentable, Tuple<string, string>>.Convert(IRentable source) => Convert(source);

        /// <summary>
        /// Static and shared by all instances. It is anchored at both ends, so any text after the
        /// second bracket prevents a match.
        /// </summary>
        private static Regex _LocalRentableIdRegEx = new Regex(@"^\[([^\]]*)\]\[([^\]]*)\]$");
    }
}
