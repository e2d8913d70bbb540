/*
 * Maps only the exact strings "10", "12", "16" and "G" to AgeRatingValue instances. Any other
 * string, such as "18" or lower-case "g", throws NotSupportedException, and null throws
 * ArgumentNullException.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    using System;
    using Bellelin.Core.Conversion;
    using Model;

    class AgeRatingValueConverter : BaseConverter<string, AgeRatingValue>
    {
        protected override AgeRatingValue Convert(string ageRating)
        {
            if (ReferenceEquals(ageRating, null))
                throw new ArgumentNullException(nameof(ageRating));

            switch (ageRating)
            {
                case "10":
                    return AgeRatingValue.Ten;

                case "12":
                    return AgeRatingValue.Twelve;

                case "16":
                    return AgeRatingValue.Sixteen;

                case "G":
                    return AgeRatingValue.G;
            }

            // Reached only when no case matched; the message includes the rejected string.
            throw new NotSupportedException("Invalid AgeRatingValue value, " + ageRating + " is not supported.");
        }
    }
}
