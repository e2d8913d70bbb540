using Bellelin.Core.Conversion;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// String to <see cref="ParentalRating"/> converter.
    /// </summary>
    public class StringToParentalRatingConverter : IConverter<string, ParentalRating>
    {
        /// <summary>
        /// Converts <paramref name="source"/> to an instance of type <see cref="ParentalRating"/>.
        /// </summary>
        /// <param name="source">Source object.</param>
        /// <returns>The converted object.</returns>
        ParentalRating IConverter<string, ParentalRating>.Convert(string source)
        {
            // Any text other than "10", "12", "14", "16" or "18", including null, empty or values
            // with spaces, falls back to RatedAll rather than failing.
            var parentalRating = ParentalRating.RatedAll;
            // Matching is exact and case-sensitive on the raw string, so "12 " or "+12" also
            // yields RatedAll.
            switch (source)
            {
                case "10":
                    parentalRating = ParentalRating.Rated10;
                    break;
                case "12":
                    parentalRating = ParentalRating.Rated12;
                    break;
                case "14":
                    parentalRating = ParentalRating.Rated14;
                    break;
                case "16":
                    parentalRating = ParentalRating.Rated16;
                    break;
                case "18":
                    parentalRating = ParentalRating.Rated18;
                    break;
            }
            return parentalRating;
        }
    }
}
