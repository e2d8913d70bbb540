/*
 * List of T_RatingInformation entries, each written as a Rating element; it adds nothing beyond
 * the two List constructors.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class ExtendedRatingsList : List<T_RatingInformation>
    {
        internal const string PropertyListItem = "Rating";

        public ExtendedRatingsList() : base()
        {
        }

        public ExtendedRatingsList(IEnumerable<T_RatingInformation> collection) : base(collection)
        {
        }
    }
}
