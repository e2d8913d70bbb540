using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Search.API
{
    /// <summary>
    /// Closed set of content languages; the private constructor means Dutch and French are the only
    /// instances, so callers can compare by reference.
    /// </summary>
    public sealed class Language : EnumerationValue<string>
    {
        private Language(string name, string value) : base(name, value)
        {

        }

        public static readonly Language Dutch =
            new Language
            //  Name    Value(DO NOT CHANGE THIS VALUES)
            ("Dutch", "nl");

        public static readonly Language French =
            new Language
            //  Name    Value (DO NOT CHANGE THIS VALUES)
            ("French", "fr");
    }
}
