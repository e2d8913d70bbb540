/*
 * List of wish items carrying two settable counters, TotalWishItems and CountByServer; neither is
 * computed from the list, so either may differ from Count unless the caller sets them to match.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_WishList : List<T_WishItem>
    {
        internal const string PropertyListItem = "WishItem";
        internal const string PropertyTotalWishItems = "totalWishItems";
        internal const string PropertyCountByServer = "count";

        public T_WishList()
        { }

        public T_WishList(IEnumerable<T_WishItem> collection)
            : base(collection)
        { }

        public int TotalWishItems { get; set; }
        public int CountByServer { get; set; }
    }
}
