/*
 * Converts BTA movies into VOD data models and maps parental ratings between their code strings
 * and ParentalRating values. One public Convert serves both the IVODDataModel and the IShowCaseVOD
 * interface, and it takes every field from MovieDetailLevel100. Trailer detection is delegated to
 * the injected media assets converter, and rating parsing to this class's own string mapping.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class VODConverter : IConverter<T_Movie, IVODDataModel>, IConverter<T_Movie, IShowCaseVOD>, IConverter<string, ParentalRating>, IConverter<ParentalRating, string>
    {
        public VODConverter(IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter)
        {
            // The trailer converter is required, and a missing one fails here rather than during a
            // later conversion.
            MediaAssetsListToHasTrailerConverter = mediaAssetsListToHasTrailerConverter ?? throw new ArgumentNullException(nameof(mediaAssetsListToHasTrailerConverter));
        }

        protected virtual IConverter<T_TOP_MediaAssetsList, bool> MediaAssetsListToHasTrailerConverter { get; }

        #region IConverter<T_Movie, VODDataModel>

        /// <summary>
        /// Reuses the public conversion, so both interfaces get the same VODDataModel and the same
        /// null results.
        /// </summary>
        IVODDataModel IConverter<T_Movie, IVODDataModel>.Convert(T_Movie source)
        {
            return Convert(source);
        }

        #endregion
        #region IConverter<T_Movie, IShowCaseVOD>
        public IShowCaseVOD Convert(T_Movie source)
        {
            VODDataModel vodModel = null;

            // A null movie, or a movie without detail level 100, yields null; the showcase
            // converter leaves such results out.
            if (source != null && source.MovieDetailLevel100 != null)
            {
                // The model is keyed by the detail's ExternalId. Runtime in minutes becomes a
                // TimeSpan, so 95 gives 1 hour 35 minutes, and HasTrailer is computed from the
                // detail's media assets.
                vodModel = new VODDataModel(source.MovieDetailLevel100.ExternalId)
                {
                    Title = source.MovieDetailLevel100.Title,
                    Actors = source.MovieDetailLevel100.Actors,
                    ImageFileName = source.MovieDetailLevel100.Jpeg,
                    ParentalRating = (this as IConverter<string, ParentalRating>).Convert(source.MovieDetailLevel100.RatingCode),
                    Plot = source.MovieDetailLevel100.LongDescription,
                    Synopsis = source.MovieDetailLevel100.ShortDescription,
                    Directors = source.MovieDetailLevel100.Directors,
                    Duration = TimeSpan.FromMinutes(source.MovieDetailLevel100.RuntimeInMinutes),
                    HasTrailer = MediaAssetsListToHasTrailerConverter.Convert(source.MovieDetailLevel100.MediaAssets),
                    ReleaseYear = source.MovieDetailLevel100.ReleaseYear,
                    IsNewRelease = source.MovieDetailLevel100.IsNewRelease,
                    NumberOfRentals = source.MovieDetailLevel100.NumberOfRentals,
                    LicenseBegin = source.MovieDetailLevel100.LicenseBeginDate,
                    LicenseEnd = source.MovieDetailLevel100.LicenseEndDate,
                    Genre = source.MovieDetailLevel100.Genre,
                    BackgroundImageFileName = source.MovieDetailLevel100.MovieBackgroundImage,
                };
            }

            return vodModel;
        }

        #endregion
        #region IConverter<string, ParentalRating>
        ParentalRating IConverter<string, ParentalRating>.Convert(string source)
        {
            // Only the exact codes 10, 12, 14, 16 and 18 are recognised; anything else, including
            // null, empty or "7", maps to RatedAll.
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
        #endregion
        #region IConverter<ParentalRating, string>
        string IConverter<ParentalRating, string>.Convert(ParentalRating source)
        {
            if (source == ParentalRating.Rated10)
                return "10";
            if (source == ParentalRating.Rated12)
                return "12";
            if (source == ParentalRating.Rated14)
                return "14";
            if (source == ParentalRating.Rated16)
                return "16";
            if (source == ParentalRating.Rated18)
                return "18";

            // RatedAll and any unlisted value give an empty string, which the string mapping above
            // turns back into RatedAll, so RatedAll survives a round trip.
            return "";
        }
        #endregion
    }
}
