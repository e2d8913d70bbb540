/*
 * Maps an age-rating string to the parental rating enum, and any value it does not recognise
 * becomes the unrestricted rating.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.VODCatalog.API;
using System;

namespace Bellelin.TV.Application.Converters.VODCatalog
{
    public class ParentalRatingStringToParentalRatingTypeConverter : IConverter<string, ParentalRating>
    {
        private ParentalRating Convert(string source)
        {
            // Only exact matches count, so null, "0", "6" or " 12" all map to RatedAll.
            return source switch
            {
                "10" => ParentalRating.Rated10,
                "12" => ParentalRating.Rated12,
                "14" => ParentalRating.Rated14,
                "16" => ParentalRating.Rated16,
                "18" => ParentalRating.Rated18,
                _ => ParentalRating.RatedAll,
            };
        }

        ParentalRating IConverter<string, ParentalRating>.Convert(string source)
        {
            return Convert(source);
        }
    }
}
