/*
 * A SearchSelector subtype with no added state or behavior.
 */
namespace Bellelin.TV.Search.API
{
    public class SuggestionSearchSelector : SearchSelector
    {
        /// <summary>
        /// Protected, so instances come only through subclasses.
        /// </summary>
        protected SuggestionSearchSelector(string name, string value): base(name, value)
        {
        }
    }
}
