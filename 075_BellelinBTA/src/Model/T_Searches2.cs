/*
 * List of Search2 entries written as Search elements; it carries only the count value and no total
 * of search items.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class T_Searches2 : List<Search2>
    {
        internal const string PropertyCountByServer = "count";
        internal const string PropertyListItem = "Search";

        public T_Searches2() : base()
        {
        }

        public T_Searches2(IEnumerable<Search2> collection) : base(collection)
        {
        }

        public int CountByServer { get; set; }
    }
}
