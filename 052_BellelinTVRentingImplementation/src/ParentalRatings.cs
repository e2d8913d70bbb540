/*
 * Supplies the six defined ratings in ascending age order to the base enumeration; Undefined is
 * left out, since it is null.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Renting.Implementation
{
    public class ParentalRatings
        : Enumeration<ParentalRating>
    {
        public static IEnumerable<ParentalRating> Values { get; }

        public ParentalRatings()
            : base(Values)
        {
        }

        /// <summary>
        /// Runs once before the type is first used, so Values is filled before any instance
        /// constructor passes it to the base.
        /// </summary>
        static ParentalRatings()
        {
            if (Values == null)
            {
                Values = new List<ParentalRating>
                {
                    ParentalRating.RatedAll,
                    ParentalRating.Rated10,
                    ParentalRating.Rated12, 
                    ParentalRating.Rated14,  
                    ParentalRating.Rated16, 
                    ParentalRating.Rated18
                };
            }
        }
    }
}
