/*
 * Fixed set of parental ratings, each an int advised minimum age with a display name, built on the
 * EnumerationValue base. ParentalRatings lists these instances. The constructor is protected, so a
 * new rating needs a subclass.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Parental Rating
    /// </summary>
    [System.Obsolete("2020/04/02: Will be removed in the near future.")]
    public class ParentalRating : EnumerationValue<int>
    {
        #region Fields

        /// <summary>
        /// Undefined is a null reference, not an instance, so "no rating" is tested by comparing
        /// against null.
        /// </summary>
        public static readonly ParentalRating Undefined = null;
        public static readonly ParentalRating RatedAll = new ParentalRating(0, "RatedAll");
        public static readonly ParentalRating Rated10 = new ParentalRating(10, "Rated10");
        public static readonly ParentalRating Rated12 = new ParentalRating(12, "Rated12");
        public static readonly ParentalRating Rated14 = new ParentalRating(14, "Rated14");
        public static readonly ParentalRating Rated16 = new ParentalRating(16, "Rated16");
        public static readonly ParentalRating Rated18 = new ParentalRating(18, "Rated18");

        #endregion

        #region Constructors

        /// <summary>
        /// The base takes name first and value second, the reverse of this constructor's parameter
        /// order.
        /// </summary>
        protected ParentalRating(int advisedMinimumAge, string name) : base(name, advisedMinimumAge)
        {
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            // For Rated12 this yields "Bellelin.TV.Renting.Implementation.ParentalRating: 12".
            return string.Format("{0}: {1:d}", this.GetType().FullName, this.Value);
        }

        #endregion
    }
}
