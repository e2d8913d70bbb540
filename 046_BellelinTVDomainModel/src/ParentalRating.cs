/*
 * Defines the age ratings as shared instances built on EnumerationValue<int>, from RatedAll (0) to
 * Rated18 (18), kept in ascending order in Values. Ratings compare by their Value number, and the
 * obsolete members lead to Values and Value.
 */
using Bellelin.Core.Enumeration;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Describes the rating required to be able to view content
    /// </summary>
    public class ParentalRating : EnumerationValue<int>, IComparable<ParentalRating>
    {

        public static readonly ParentalRating Undefined = default(ParentalRating);

        public static readonly ParentalRating RatedAll = new ParentalRating(0, "RatedAll");

        public static readonly ParentalRating Rated10 = new ParentalRating(10, "Rated10");

        public static readonly ParentalRating Rated12 = new ParentalRating(12, "Rated12");

        public static readonly ParentalRating Rated14 = new ParentalRating(14, "Rated14");

        public static readonly ParentalRating Rated16 = new ParentalRating(16, "Rated16");

        public static readonly ParentalRating Rated18 = new ParentalRating(18, "Rated18");

        /// <summary>
        /// This ascending order is the order that both Values and AvailableParentalRatings return.
        /// </summary>
        private static readonly List<ParentalRating> _Values = new List<ParentalRating>
        {
            RatedAll,
            Rated10,
            Rated12,
            Rated14,
            Rated16,
            Rated18,
        };

        /// <summary>
        /// The number comes first here but second in the base call.
        /// </summary>
        protected ParentalRating(int value, string name) : base(name, value) { }

        /// <summary>
        /// Builds a new list from Values on every read, so changes to it do not reach the stored
        /// ratings.
        /// </summary>
        [Obsolete("2018/10/01: Use ParentalRating.Values instead")]
        public static List<ParentalRating> AvailableParentalRatings { get { return new List<ParentalRating>(Values); } }

        public static IEnumerable<ParentalRating> Values { get { return _Values; } }

        [Obsolete("2018/10/01: Use Value instead")]
        public int AdvisedMinimumAge { get { return this.Value; } }

        /// <summary>
        /// This is an explicit implementation, so it is reached only through
        /// IComparable&lt;ParentalRating&gt;, for example Comparer&lt;ParentalRating&gt;.Default.
        /// Comparing Rated12 with Rated16 gives a negative result, and a null other throws.
        /// </summary>
        int IComparable<ParentalRating>.CompareTo(ParentalRating other)
        {
            return this.Value.CompareTo(other.Value);
        }
    }
}
