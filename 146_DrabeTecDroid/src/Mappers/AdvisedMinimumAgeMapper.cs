/*
 * Maps parental ratings from the TV domain model and from the VOD catalog API to the UI's advised
 * minimum age, using one shared integer switch.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.TV.DomainModel;
using VodParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;

namespace DrabeTec.Droid.Mappers
{
    public static class AdvisedMinimumAgeMapper
    {
        public static AdvisedMinimumAge Map(ParentalRating parentalRating, AdvisedMinimumAge defaultMinimumAge = null)
        {
            // A null rating becomes -1, which falls through to the default branch.
            return Map(parentalRating?.Value ?? -1, defaultMinimumAge);
        }

        public static AdvisedMinimumAge Map(VodParentalRating parentalRating, AdvisedMinimumAge defaultMinimumAge = null)
        {
            return Map(parentalRating?.Value ?? -1, defaultMinimumAge);
        }

        private static AdvisedMinimumAge Map(int parentalRatingValue, AdvisedMinimumAge defaultMinimumAge = null)
        {
            // Only 18, 16, 12 and 10 have their own age. Any other value, such as 14 or 0, returns
            // the caller's default, or Ratedall when no default is given.
            switch (parentalRatingValue)
            {
                case 18:
                    return AdvisedMinimumAge.Rated18;
                case 16:
                    return AdvisedMinimumAge.Rated16;
                case 12:
                    return AdvisedMinimumAge.Rated12;
                case 10:
                    return AdvisedMinimumAge.Rated10;
                default:
                    return defaultMinimumAge ?? AdvisedMinimumAge.Ratedall;
            }
        }
    }
}
