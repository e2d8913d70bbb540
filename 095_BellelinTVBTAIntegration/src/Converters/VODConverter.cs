/*
 * Maps a BTA T_Movie to an IVODDataModel and converts parental ratings both ways between
 * rating-code strings and ParentalRating values. The movie conversion reads only the level-100
 * detail block. It uses the class's own string-to-rating conversion for the rating code and asks
 * the injected media-assets converter whether a trailer exists. All three conversions are explicit
 * interface implementations, so they are reached through the matching IConverter type.
 */
namespace Bellelin.TV.BTAIntegration.Converters
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.Model;
    using Bellelin.TV.Model.BEP;
    using System;

    public class VODConverter : IConverter<T_Movie, IVODDataModel>
        , IConverter<string, ParentalRating>
        , IConverter<ParentalRating, string>
    {
        public VODConverter(IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter)
        {
            this.MediaAssetsListToHasTrailerConverter = mediaAssetsListToHasTrailerConverter ?? throw new ArgumentNullException(nameof(mediaAssetsListToHasTrailerConverter));
        }

        protected virtual IConverter<T_TOP_MediaAssetsList, bool> MediaAssetsListToHasTrailerConverter { get; }

        IVODDataModel IConverter<T_Movie, IVODDataModel>.Convert(T_Movie source)
        {
            VODDataModel vodDataModel = null;

            G_Movie_DetailLevel100 detailsLevel100 = source?.MovieDetailLevel100;
            // Without a source or its level-100 details, the result is null rather than a partly
            // filled model.
            if (source != null && detailsLevel100 != null)
            {
                 BEPVodIdentifier vodIdentifier = IdentifierFactory.CreateVodIdentifier(source, null);

                vodDataModel = new VODDataModel (detailsLevel100.ExternalId, vodIdentifier)
                {
                    Title = detailsLevel100.Title,
                    GroupTitle = detailsLevel100.GroupTitle,
                    Actors = detailsLevel100.Actors,
                    ImageFileName = detailsLevel100.Jpeg,
                    ParentalRating = (this as IConverter<string, ParentalRating>).Convert(detailsLevel100.RatingCode),
                    Plot = detailsLevel100.LongDescription,
                    Synopsis = detailsLevel100.ShortDescription, //ShortDescription
                    Directors = detailsLevel100.Directors,
                    Duration = TimeSpan.FromMinutes(detailsLevel100.RuntimeInMinutes),
                    HasTrailer = this.MediaAssetsListToHasTrailerConverter.Convert(detailsLevel100.MediaAssets),
                    ReleaseYear = detailsLevel100.ReleaseYear,
                    IsNewRelease = detailsLevel100.IsNewRelease,
                    NumberOfRentals = detailsLevel100.NumberOfRentals,
                    LicenseBegin = detailsLevel100.LicenseBeginDate,
                    LicenseEnd= detailsLevel100.LicenseEndDate,
                    Genre = detailsLevel100.Genre,
                    BackgroundImageFileName = detailsLevel100.MovieBackgroundImage,
                    HasSupportForVisuallyImpaired = detailsLevel100.HasSupportForVisuallyImpaired,
                    HasSupportForHearingImpaired = detailsLevel100.HasSupportForHearingImpaired
                };
            }
            return vodDataModel;
        }

        ParentalRating IConverter<string, ParentalRating>.Convert(string source)
        {
            // Only the exact strings "10", "12", "14", "16" and "18" map to a specific rating.
            // Null, empty or any other code, such as "6" or " 12", falls back to RatedAll.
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

        /// <summary>
        /// Reverses the mapping above for the five specific ratings; RatedAll and every other value
        /// give an empty string. So "16" round-trips, while an unknown code such as "7" comes back
        /// as "".
        /// </summary>
        string IConverter<ParentalRating, string>.Convert(ParentalRating source)
        {
            if (source == ParentalRating.Rated10)
            {
                return "10";
            }
            else if (source == ParentalRating.Rated12)
            {
                return "12";
            }
            else if (source == ParentalRating.Rated14)
            {
                return "14";
            }
            else if (source == ParentalRating.Rated16)
            {
                return "16";
            }
            else if (source == ParentalRating.Rated18)
            {
                return "18";
            }

            return "";
        }
    }
}
