/*
 * Maps a numeric parental rating to a GoogleCastRating.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.GoogleCast.Discovery;

using System;

namespace Bellelin.TV.Player.Players
{
    public class ParentalRatingValueToGoogleCastParentalRatingConverter : BaseConverter<int, GoogleCastRating>
    {
        #region BaseConverter<int, GoogleCastRating> Members

        protected override GoogleCastRating Convert(Int32 source)
        {
            // Only the exact values 10, 12, 14, 16 and 18 have their own rating. Everything else,
            // such as 0 or 13, becomes NONE, with no rounding to a nearby age.
            switch (source)
            {
                case 10:
                    return GoogleCastRating.RATING_10;

                case 12:
                    return GoogleCastRating.RATING_12;

                case 14:
                    return GoogleCastRating.RATING_14;

                case 16:
                    return GoogleCastRating.RATING_16;

                case 18:
                    return GoogleCastRating.RATING_18;

                default:
                    return GoogleCastRating.NONE;
            }
        }

        #endregion
    }
} // namespace Bellelin.TV.Player.Players
