/*
 * Defines two language values, Dutch and French, each pairing a display name with its language
 * code.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Search.Implementation
{
    public class Language : EnumerationValue<string>
    {
        protected Language(string name, string value) : base(name, value)
        {
        }

        public static Language Dutch = new Language("Dutch", "nl");
        public static Language French = new Language("French", "fr");
    }
}
