/*
 * Reduced search entry that holds only a T_SearchQuery2 under the Query element.
 */
namespace Bellelin.BTA.Model
{
    public class Search2
    {
        internal const string PropertyQuery = "Query";

        public T_SearchQuery2 Query { get; set; }
    }
}
