/*
 * Defines the two consent states, opt-in and opt-out, as enumeration values whose name and value
 * are the same string.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public sealed class ConsentValue : EnumerationValue<string>
    {
        /// <summary>
        /// Private, so OPTIN and OPTOUT are the only instances.
        /// </summary>
        ConsentValue(string name, string value) : base(name, value)
        {
        }

        public static ConsentValue OPTIN = new ConsentValue("OPTIN", "OPTIN");
        public static ConsentValue OPTOUT = new ConsentValue("OPTOUT", "OPTOUT");
    }
}
