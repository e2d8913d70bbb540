/*
 * One search entry: a T_SearchQuery of key–value pairs plus content types, root category id and
 * hint, each with its XML element name in a constant.
 */
namespace Bellelin.BTA.Model
{
    public class Search
    {
        internal const string PropertyQuery = "Query";
        internal const string PropertyContentTypes = "ContentTypes";
        internal const string PropertyRootCategoryId = "RootCategoryID";
        internal const string PropertyHint = "Hint";

        public T_SearchQuery Query { get; set; }
        public string ContentTypes { get; set; }
        public string RootCategoryId { get; set; }
        public string Hint { get; set; }
    }
}
