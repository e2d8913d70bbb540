/*
 * Maps a BTA VChipRating to the app's data-model parental rating.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Rating = Bellelin.BTA.Model.VChipRating;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ParentalRatingConverter : IConverter<Rating, ParentalRating>
    {
        /// <summary>
        /// NotRated becomes Unrated, and R10, R12, R16 and R18 map to the matching age ratings. A
        /// null input returns null, and so does any VChipRating value not listed here, so callers
        /// must handle a missing result.
        /// </summary>
        ParentalRating IConverter<Rating, ParentalRating>.Convert(Rating vchipRating)
        {
            if (vchipRating == null)
                return null;

            if (vchipRating == Rating.NotRated)
            {
                return ParentalRating.Unrated;
            }
            else if (vchipRating == Rating.R10)
            {
                return ParentalRating.Rated10;
            }
            else if (vchipRating == Rating.R12)
            {
                return ParentalRating.Rated12;
            }
            else if (vchipRating == Rating.R16)
            {
                return ParentalRating.Rated16;
            }
            else if (vchipRating == Rating.R18)
            {
                return ParentalRating.Rated18;
            }

            return null;
        }
    }
}
