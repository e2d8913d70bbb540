/*
 * Turns an advised minimum age into a UI parental rating by looking it up in a fixed table.
 */
using System.Collections.Generic;

using Mobi.Valrora.Bellelin.Pxtvui.Enums;

using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Mappers
{
    public static class ParentalRatingMapper
    {
        public static ParentalRating Map(AdvisedMinimumAge advisedMinimumAge, ParentalRating defaultParentalRating = null)
        {
            // The table is rebuilt on every call, and each of its six entries maps an age to the
            // rating with the matching name.
            var ratingMapping = new Dictionary<AdvisedMinimumAge, ParentalRating>
            {
                { AdvisedMinimumAge.Rated10, ParentalRating.Rated10 },
                { AdvisedMinimumAge.Rated12, ParentalRating.Rated12 },
                { AdvisedMinimumAge.Rated16, ParentalRating.Rated16 },
                { AdvisedMinimumAge.Rated18, ParentalRating.Rated18 },
                { AdvisedMinimumAge.Ratedall, ParentalRating.RatedAll },
                { AdvisedMinimumAge.Undefined, ParentalRating.Undefined }
            };

            // The caller's default applies when the age is null or missing from the table; without
            // a default it is RatedAll. For example, Map(null) gives RatedAll and Map(null,
            // ParentalRating.Rated12) gives Rated12.
            var ageLimit = defaultParentalRating ?? ParentalRating.RatedAll;

            if (advisedMinimumAge != null && ratingMapping.ContainsKey(advisedMinimumAge))
            {
                ageLimit = ratingMapping[advisedMinimumAge];
            }

            return ageLimit;
        }
    }
}
