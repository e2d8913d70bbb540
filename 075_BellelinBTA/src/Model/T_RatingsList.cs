/*
 * List of T_ContentRatingList groups, each written as a PCRating element; it adds only the two
 * List constructors.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class T_RatingsList : List<T_ContentRatingList>
    {
        internal const string PropertyListItem = "PCRating";

        public T_RatingsList() : base()
        {
        }

        public T_RatingsList(IEnumerable<T_ContentRatingList> collection) : base(collection)
        {
        }
    }
}
