/*
 * List of T_ContentRatingList groups whose item key is "PCRating".
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_RatingsList : List<T_ContentRatingList>
    {
        public const string PropertyListItem = "PCRating";
    }
}
