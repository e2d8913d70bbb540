/*
 * List of content ratings that also carries a rating-type string and an extended-rating value. Its
 * item key is kept in PropertyListItem.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_ContentRatingList : List<T_ContentRating>
    {
        public const string PropertyRatingType = "ratingType";
        public const string PropertyExtendedRating = "ExtendedRating";
        public const string PropertyListItem = "ContentRating";

        [DataMember(Name = PropertyRatingType)]
        public string RatingType { get; set; }

        /// <summary>
        /// Null here stands for Undefined, because GlobalDataExtendedRating.Undefined is null.
        /// </summary>
        [DataMember(Name = PropertyExtendedRating)]
        public GlobalDataExtendedRating ExtendedRating { get; set; }
    }
}
