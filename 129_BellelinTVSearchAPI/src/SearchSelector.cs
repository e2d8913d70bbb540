/*
 * Defines search selector values; the protected constructor lets subclasses add more.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Search.API
{
    public class SearchSelector : EnumerationValue<string>
    {
        protected SearchSelector(string name, string value) : base(name, value)
        {

        }

        /// <summary>
        /// Default's value is null, as default(string) is null.
        /// </summary>
        public static readonly SearchSelector Default =
            new SearchSelector
            //  Name    Value(DO NOT CHANGE THIS VALUES)
            ("Default", default(string));
    }
}
