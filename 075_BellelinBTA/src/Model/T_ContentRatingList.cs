namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    /// <summary>
    /// Ratings of one type; ExtendedRating marks how the server treats them.
    /// </summary>
    public class T_ContentRatingList : List<T_ContentRating>
    {
        internal const string PropertyRatingType            = "ratingType";
        internal const string PropertyExtendedRating        = "ExtendedRating";
        internal const string PropertyListItem              = "ContentRating";

        public T_ContentRatingList() : base()
        {
        }

        public T_ContentRatingList(IEnumerable<T_ContentRating> collection) : base(collection)
        {
        }

        public string RatingType { get; set; }

        /// <summary>
        /// Allows the BES to identify when ER ratings are not to be handled as regular VCHIP/MPAA ratings.
        /// </summary>
        public GlobalDataExtendedRating ExtendedRating { get; set; }
    }
}
