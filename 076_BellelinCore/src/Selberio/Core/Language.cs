using System.Collections.Generic;

namespace Selberio.Core
{
    /// <summary>
    /// A client language, identified by its name and its two-letter ISO 639-1 code.
    /// Instances are fixed; compare them by reference.
    /// </summary>
    public sealed class Language
    {
        public static readonly Language Undefined = new Language(nameof(Undefined), null);
        public static readonly Language English = new Language(nameof(English), "en");
        public static readonly Language Dutch = new Language(nameof(Dutch), "nl");
        public static readonly Language French = new Language(nameof(French), "fr");

        /// <summary>
        /// The defined languages (Undefined is not among them).
        /// </summary>
        public static readonly IReadOnlyList<Language> Languages = new[] { English, Dutch, French };

        private Language(string name, string isoName)
        {
            Name = name;
            ISOName = isoName;
        }

        public string Name { get; }

        /// <summary>
        /// ISO 639-1 code; null for Undefined.
        /// </summary>
        public string ISOName { get; }

        public override string ToString() => Name;
    }
}
