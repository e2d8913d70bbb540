/*
 * Enumeration over the predefined parental ratings. The static constructor fills the shared Values
 * list once, and every instance passes that same list to the base.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Parental Ratings Enumeration
    /// </summary>
    public class ParentalRatings : Enumeration<ParentalRating>
    {
        #region Fields

        public static IEnumerable<ParentalRating> Values { get; }

        #endregion

        #region Constructors

        static ParentalRatings()
        {

            if (Values == null)
            {
                // Ratings are listed in ascending age order, 0 to 18. Undefined is left out
                // because it is null.
                Values = new List<ParentalRating>
                    {
                    ParentalRating.RatedAll,
                    ParentalRating.Rated10,
                    ParentalRating.Rated12,
                    ParentalRating.Rated14,
                    ParentalRating.Rated16,
                    ParentalRating.Rated18,
                };
            }
        }

        /// <summary>
        /// All instances share the one static list, so no instance gets its own copy.
        /// </summary>
        public ParentalRatings() : base(Values)
        {
        }

        #endregion
    }
}
