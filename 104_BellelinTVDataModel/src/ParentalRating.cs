using System;
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Ratings are equal when their AdvisedMinimumAge is equal; Code plays no part in Equals or
    /// GetHashCode.
    /// </summary>
    public class ParentalRating
    {
        private ParentalRating(int advisedMinimumAge, string code)
        {
            AdvisedMinimumAge = advisedMinimumAge;
            this.Code = code;
        }

        /// <summary>
        /// Retruns a string corresponding with the LageBlock rating
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For Rated12 this gives "Bellelin.TV.DataModel.ParentalRating: 12".
            return string.Format("{0}: {1:d}", this.GetType().FullName, AdvisedMinimumAge);
        }

        /// <summary>
        /// Holds the minimum age of this rating.
        /// </summary>
        public int AdvisedMinimumAge { get; }

        /// <summary>
        /// Holds the code of the rating. The backend has only one representation for the LAGEBLOCK, being 0, 10, 12, 14, 16, 18.
        /// This is tomp provide caller a perception and a manner to retireve individual pins
        /// </summary>
        public string Code
        {
            get;
        }

        /// <summary>
        /// The Unrated test skips the null entry before Code is read. The match is case-sensitive,
        /// so "g" finds nothing. No match, or a null code, returns null, the same as Unrated.
        /// </summary>
        public static ParentalRating FromString(string code)
        {
            return AvailableParentalRatings.Find(rating => rating != Unrated && rating.Code.Equals(code));
        }

        public static readonly ParentalRating Unrated = null;
        public static readonly ParentalRating RatedAll = new ParentalRating(0, "G");
        public static readonly ParentalRating Rated10 = new ParentalRating(10, "10");
        public static readonly ParentalRating Rated12 = new ParentalRating(12, "12");
        public static readonly ParentalRating Rated14 = new ParentalRating(14, "14");
        public static readonly ParentalRating Rated16 = new ParentalRating(16, "16");
        public static readonly ParentalRating Rated18 = new ParentalRating(18, "18");

        /// <summary>
        /// Retrieves all available ParentalRating values.
        /// </summary>
        public static readonly List<ParentalRating> AvailableParentalRatings = new List<ParentalRating>(new[]
        {
            ParentalRating.Unrated
            ,ParentalRating.RatedAll
            ,ParentalRating.Rated10
            ,ParentalRating.Rated12
            ,ParentalRating.Rated14
            ,ParentalRating.Rated16
            ,ParentalRating.Rated18
        });

        #region IEquatable Overrides
        public override bool Equals(object other)
        {
            ParentalRating equatableOther = other as ParentalRating;

            if (equatableOther == null)
                return false;

            // Code is ignored here, so two ratings with the same age but different codes are
            // equal.
            if (this.AdvisedMinimumAge != equatableOther.AdvisedMinimumAge) return false;

            return true;
        }

        public override int GetHashCode()
        {
            return this.AdvisedMinimumAge.GetHashCode();
        }

        /// <summary>
        /// Two nulls are equal. A null on the left never equals a rating. A null on the right
        /// reaches Equals, which returns false.
        /// </summary>
        public static bool operator ==(ParentalRating a, ParentalRating b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
                return true;

            if (ReferenceEquals(a, null))
                return false;

            return a.Equals(b);
        }

        public static bool operator !=(ParentalRating a, ParentalRating b)
        {
            return !(a == b);
        }

        #endregion
    }
}
