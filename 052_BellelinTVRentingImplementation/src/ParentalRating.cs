/*
 * Parental ratings as enumeration values whose integer value is the advised minimum age, from 0
 * for all audiences up to 18.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
    public class ParentalRating
        : EnumerationValue<int>
    {
        /// <summary>
        /// Default of a class, so Undefined is null.
        /// </summary>
        public static readonly ParentalRating Undefined = default(ParentalRating);

        public static readonly ParentalRating RatedAll = new ParentalRating(0, "RatedAll");
        public static readonly ParentalRating Rated10 = new ParentalRating(10, "Rated10");
        public static readonly ParentalRating Rated12 = new ParentalRating(12, "Rated12");
        public static readonly ParentalRating Rated14 = new ParentalRating(14, "Rated14");
        public static readonly ParentalRating Rated16 = new ParentalRating(16, "Rated16");
        public static readonly ParentalRating Rated18 = new ParentalRating(18, "Rated18");

        /// <summary>
        /// Age comes first here but second in the base call.
        /// </summary>
        protected ParentalRating(int advisedMinimumAge, string name)
            : base(name, advisedMinimumAge)
        {
        }

        public override string ToString()
        {
            // Rated12 prints as the full type name, a colon, then 12.
            return string.Format("{0}: {1:d}", GetType().FullName, Value);
        }
    }
}
