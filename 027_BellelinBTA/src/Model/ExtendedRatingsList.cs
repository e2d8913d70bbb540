/*
 * List of T_RatingInformation entries, with the item key kept in PropertyListItem.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class ExtendedRatingsList : List<T_RatingInformation>
    {
        public const string PropertyListItem = "Rating";
    }
}
