using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Client.Converters
{
    /// <summary>
    /// Converts a CMS age rating into the parental rating of the same age: G is for all ages, then
    /// 10, 12 and 16. Any other value, or a null rating, gives Unrated (null).
    /// </summary>
    internal class AgeRatingConverter : BaseConverter<AgeRatingDto, ParentalRating>
    {
        protected override ParentalRating Convert(AgeRatingDto source)
        {
            var value = source?.RestrictionValue;

            if (value == AgeRatingValue.G) { return ParentalRating.RatedAll; }
            if (value == AgeRatingValue.Ten) { return ParentalRating.Rated10; }
            if (value == AgeRatingValue.Twelve) { return ParentalRating.Rated12; }
            if (value == AgeRatingValue.Sixteen) { return ParentalRating.Rated16; }

            return ParentalRating.Unrated;
        }
    }
}
