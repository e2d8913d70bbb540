/*
 * A list of extended rating entries whose items are named ExtendedRating, as PropertyListItem
 * records.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_ExtendedRatingListEntry : List<OCITypesCommonExtendedRating>
    {
        public const string PropertyListItem = "ExtendedRating";

        public T_ExtendedRatingListEntry()
            : base()
        {
        }
    }
}
