/*
 * A List of VOD category entries with two server counts; Total and CountByServer are set
 * separately and do not follow the list's Count when items are added or removed.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_Category : List<T_VodCategoryType>
    {
        internal const string PropertyListItem = "VOD";

        internal const string PropertyTotal = "total";

        internal const string PropertyCountByServer = "count";

        public T_Category()
            : base()
        {
        }

        public T_Category(IEnumerable<T_VodCategoryType> collection)
            : base(collection)
        {
        }

        public int Total { get; set; }

        public int CountByServer { get; set; }
    }
}
