/*
 * Describes one content rating: its code, item URL, ranking and a list of display names, each
 * tagged with a language type. The list is written under a RatingDisplayNames element, with one
 * RatingDisplayName element per entry.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class RatingDisplayName
    {
        internal const string PropertyName = "Name";
        internal const string PropertyLanguageType = "LanguageType";

        public string Name { get; set; }

        public string LanguageType { get; set; }
    }

    public class T_ContentRating
    {
        internal const string PropertyRating = "Rating";
        internal const string PropertyItemUrl = "ItemURL";
        internal const string PropertyRatingDisplayNames            = "RatingDisplayNames";
        internal const string PropertyRatingDisplayNamesListItem    = "RatingDisplayName";
        internal const string PropertyRatingRanking = "RatingRanking";

        public string Rating { get; set; }

        public string ItemUrl { get; set; }

        /// <summary>
        /// This may be null; nothing here creates the list.
        /// </summary>
        public List<RatingDisplayName> RatingDisplayNames { get; set; }

        public int RatingRanking { get; set; }
    }
}
