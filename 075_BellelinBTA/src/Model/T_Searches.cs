/*
 * List of Search entries, each written as a Search element. The server-side count and the total
 * number of search items are kept in properties whose names are count and totalSearchItems.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class T_Searches : List<Search>
    {
        internal const string PropertyCountByServer = "count";
        internal const string PropertyTotalSearchItems = "totalSearchItems";
        internal const string PropertyListItem = "Search";

        public T_Searches() : base()
        {
        }

        public T_Searches(IEnumerable<Search> collection) : base(collection)
        {
        }

        public int CountByServer { get; set; }

        public int TotalSearchItems { get; set; }
    }
}
