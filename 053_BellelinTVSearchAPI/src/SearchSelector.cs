/*
 * Root selector type. Its Default instance has a null value, while each subtype shown uses a fixed
 * string.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Search.API
{
    public class SearchSelector : EnumerationValue<string>
    {
        protected SearchSelector(string name, string value) : base(name, value)
        {
        }

        public static readonly SearchSelector Default = new SearchSelector("Default", null);
    }
}
