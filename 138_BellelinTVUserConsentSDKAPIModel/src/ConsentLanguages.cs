/*
 * Gathers the three ConsentLanguage instances into one Enumeration, built once and exposed through
 * Values.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public sealed class ConsentLanguages : Enumeration<ConsentLanguage>
    {
        public static ConsentLanguages Values { get; }

        ConsentLanguages(IEnumerable<ConsentLanguage> values) : base(values)
        {
        }

        /// <summary>
        /// Runs before Values is first read; reading the ConsentLanguage fields initializes that
        /// class first, so none of the entries is null.
        /// </summary>
        static ConsentLanguages()
        {
            Values = new ConsentLanguages(new[]
            {
                ConsentLanguage.English,
                ConsentLanguage.French,
                ConsentLanguage.Dutch
            });
        }
    }
}
