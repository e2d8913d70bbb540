using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Bellelin.Core.Specifications.ISO.ISO3166_1
{
    /// <summary>
    /// An ISO 3166-1 alpha-2 country code (two upper-case letters, e.g. "NL"), in the form of the
    /// ISO 639-1 <see cref="ISO639_1.LanguageCode"/> beside it: a closed set of instances.
    /// Callers: 075 Model_Enums (VODCatalogLanguage keeps the country and lower-cases
    /// <see cref="CountryCode"/> for the BTA value) and 146 TelephonyManagerWrapper (looks the
    /// network country up in <see cref="Values"/> by comparing the lower-cased code).
    /// </summary>
    [DebuggerDisplay("{Name} - {CountryCode}")]
    public sealed class Alpha2CountryCode
    {
        public static readonly Alpha2CountryCode BE = new Alpha2CountryCode("BE", "BE");
        public static readonly Alpha2CountryCode FR = new Alpha2CountryCode("FR", "FR");
        public static readonly Alpha2CountryCode NL = new Alpha2CountryCode("NL", "NL");

        public static readonly IEnumerable<Alpha2CountryCode> Values = new List<Alpha2CountryCode>
        {
            BE,
            FR,
            NL
        }.AsReadOnly();

        private Alpha2CountryCode(String name, String countryCode)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            CountryCode = countryCode ?? throw new ArgumentNullException(nameof(countryCode));
        }

        public String Name { get; }

        /// <summary>
        /// The two upper-case letters of the code.
        /// </summary>
        public String CountryCode { get; }

        public override String ToString() => CountryCode;
    }
}
