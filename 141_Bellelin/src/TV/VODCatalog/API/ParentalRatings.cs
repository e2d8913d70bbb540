using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Class exposing the list of advised minimum ages to watch a vod
    /// </summary>
    /// <seealso cref="ParentalRating" />
    public class ParentalRatings : Enumeration<ParentalRating>
    {
        /// <summary>
        /// Values is set by the static constructor before this instance constructor runs.
        /// </summary>
        public ParentalRatings () : base(Values) { }

        /// <summary>
        /// Runs once, before the first use of this type. Values is get-only, so it can be assigned
        /// only here.
        /// </summary>
        static ParentalRatings ()
        {
            if (Values == null)
            {
                // Ordered by ascending age, from 0 to 18. Undefined is left out on purpose because
                // it is null.
                Values = new List<ParentalRating>{
                    ParentalRating.RatedAll,
                    ParentalRating.Rated10,
                    ParentalRating.Rated12,
                    ParentalRating.Rated14,
                    ParentalRating.Rated16,
                    ParentalRating.Rated18
                };
            }
        }

        /// <summary>
        ///     Gets all defined advised minimum ages
        /// </summary>
        public static IEnumerable<ParentalRating> Values { get; }
    }
}
