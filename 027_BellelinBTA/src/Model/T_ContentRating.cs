/*
 * Describes one content rating: its code, an item URL, a list of display names by language, and a
 * numeric ranking. Each is bound to the data member name in its constant.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_ContentRating
    {
        public const string PropertyRating = "Rating";
        public const string PropertyItemUrl = "ItemURL";
        public const string PropertyRatingDisplayNames = "RatingDisplayNames";
        public const string PropertyRatingDisplayNamesListItem = "RatingDisplayName";
        public const string PropertyRatingRanking = "RatingRanking"; 

        [DataMember(Name = PropertyRating)]
        public string Rating { get; set; }

        [DataMember(Name = PropertyItemUrl)]
        public string ItemUrl { get; set; }

        [DataMember(Name = PropertyRatingDisplayNames)]
        public List<RatingDisplayName> RatingDisplayNames { get; set; }

        /// <summary>
        /// This is a plain int, so it reads 0 when no value was set.
        /// </summary>
        [DataMember(Name = PropertyRatingRanking)]
        public int RatingRanking { get; set; }
    }
}
