/*
 * Maps a VChip rating onto the data model's parental rating: NotRated becomes Unrated, and R10,
 * R12, R16 and R18 become the matching Rated values.
 */
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ParentalRatingConverter : IConverter<VChipRating, ParentalRating>
    {
        ParentalRating IConverter<VChipRating, ParentalRating>.Convert(VChipRating vchipRating)
        {
            if (vchipRating == null)
            {
                return null;
            }

            if (vchipRating == VChipRating.NotRated)
            {
                return ParentalRating.Unrated;
            }

            if (vchipRating == VChipRating.R10)
            {
                return ParentalRating.Rated10;
            }

            if (vchipRating == VChipRating.R12)
            {
                return ParentalRating.Rated12;
            }

            if (vchipRating == VChipRating.R16)
            {
                return ParentalRating.Rated16;
            }

            if (vchipRating == VChipRating.R18)
            {
                return ParentalRating.Rated18;
            }

            // Any other rating, like a null input, yields null; ProgramConverter stores this
            // result directly as the program's rating.
            return null;
        }
    }
}
