/*
 * A list of display items that also keeps two integers set from outside, a total and a per-server
 * count. Both are independent of the list's own Count.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_DisplayListSL : List<T_DisplayItemSL>
    {
        internal const string PropertyListItem = "DisplayItem";
        internal const string PropertyTotalDisplayItems = "totalDisplayItems";
        internal const string PropertyCountByServer = "count";

        public T_DisplayListSL()
        {
        }

        public T_DisplayListSL(IEnumerable<T_DisplayItemSL> collection) : base(collection)
        {
        }

        public int TotalDisplayItems { get; set; }

        public int CountByServer { get; set; }
    }
}
