/*
 * Defines the languages that search results support, Dutch ("nl") and French ("fr"), as string
 * enumeration values, and an enumeration type that lists them.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Search.Implementation
{
    /// <summary>
    /// Language type that is supported by the search results
    /// </summary>
    public class Language
        : EnumerationValue<string>
    {
        protected Language(string name, string value)
            : base(name, value)
        {
        }

        public static Language Dutch = new Language(nameof(Dutch), "nl");

        public static Language French = new Language(nameof(French), "fr");
    }

    public class Languages
        : Enumeration<Language>
    {
        public static System.Collections.Generic.IEnumerable<Language> Values;

        public Languages()
            : base(Values)
        {
        }

        /// <summary>
        /// The static constructor runs before any instance constructor, so Values is filled before
        /// base(Values) reads it.
        /// </summary>
        static Languages()
        {
            Values = new System.Collections.Generic.List<Language>
            {
                Language.Dutch,
                Language.French
            };
        }
    }
}
