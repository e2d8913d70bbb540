namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    /// <summary>
    /// List of display items with server-side totals.
    /// </summary>
    public class T_DisplayList : List<T_DisplayItem>
    {
        internal const string PropertyListItem = "DisplayItem";
        internal const string PropertyTotalDisplayItems = "totalDisplayItems";
        /// <summary>
        /// Same "count" name as on T_DisplayItem.
        /// </summary>
        internal const string PropertyCountByServer = "count";

        public T_DisplayList() : base()
        {
        }

        public T_DisplayList(IEnumerable<T_DisplayItem> collection) : base(collection)
        {
        }

        /// <summary>
        /// RS - Dynamic - export functionality is checking this for import issue - may not be used in the workflow, VOD feed definition.
        /// </summary>
        public int TotalDisplayItems { get; set; }

        /// <summary>
        /// 0 means all available content items inside this category.
        /// </summary>
        public int CountByServer { get; set; }
    }
}
