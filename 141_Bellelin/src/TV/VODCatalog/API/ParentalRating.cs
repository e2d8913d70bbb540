using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Describes an advised minimum age to watch the associated vod, eg. the Parental Rating
    /// </summary>
    public class ParentalRating : EnumerationValue<int>
    {
        /// <summary>
        /// The age comes first here, but the base takes name then value, so the arguments are
        /// passed in swapped order.
        /// </summary>
        protected ParentalRating(int advisedMinimumAge, string name) : base (name, advisedMinimumAge) { }

        /// <summary>Returns a string that represents this instance.</summary>
        /// <returns>
        ///     A string that represents this instance.
        /// </returns>
        public override string ToString ()
        {
            // Formats the age as a decimal, e.g. "Bellelin.TV.VODCatalog.API.ParentalRating: 12",
            // and leaves out the name.
            return $"{GetType ().FullName}: {Value:d}";
        }

        
        /// <summary>
        /// Undefined is a null reference, not an instance, so it cannot be compared through members
        /// and ParentalRatings.Values does not list it.
        /// </summary>
        public static readonly ParentalRating Undefined = null;
        /// <summary>
        /// Value 0 means suitable for all ages; the name "G" is the only name that is not the age
        /// itself.
        /// </summary>
        public static readonly ParentalRating RatedAll = new ParentalRating (0, "G");
        public static readonly ParentalRating Rated10 = new ParentalRating (10, "10");
        public static readonly ParentalRating Rated12 = new ParentalRating (12, "12");
        public static readonly ParentalRating Rated14 = new ParentalRating (14, "14");
        public static readonly ParentalRating Rated16 = new ParentalRating (16, "16");
        public static readonly ParentalRating Rated18 = new ParentalRating (18, "18");
    }
}
