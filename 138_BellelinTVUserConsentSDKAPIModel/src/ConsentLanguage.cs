/*
 * Defines the closed set of consent languages as Bellelin.Core enumeration values, each pairing a
 * display name with a two-letter code such as "en".
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public sealed class ConsentLanguage : EnumerationValue<string>
    {
        /// <summary>
        /// Private by default, so callers can only use the static instances below.
        /// </summary>
        ConsentLanguage(string name, string value) : base(name, value)
        {
        }

        public static ConsentLanguage English = new ConsentLanguage("English", "en");

        public static ConsentLanguage French = new ConsentLanguage("French", "fr");

        public static ConsentLanguage Dutch = new ConsentLanguage("Dutch", "nl");
    }
}
