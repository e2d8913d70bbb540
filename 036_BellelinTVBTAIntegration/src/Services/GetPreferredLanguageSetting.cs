/*
 * Turns an account-info bridge result into the preferred UI language. The error is converted
 * first, and only if there is none is the account's UILanguageType string matched against the
 * known languages. The language stays Undefined whenever an error exists or no language matches.
 */
using System;
using System.Linq;
using Selberio.Core;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.LanguageSettingsService;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class GetPreferredLanguageSetting : HttpBaseResult, IGetPreferredLanguageResult
    {
        /// <summary>
        /// Starts as Undefined so an error result still reports a defined value.
        /// </summary>
        private readonly Language _PreferredLanguage = Language.Undefined;

        public GetPreferredLanguageSetting(GetAccountInfoResult result) : base(new[] { result.Response.HttpResponse })
        {
            if (result == null)
                throw new ArgumentNullException(nameof(result));

            Error = ConvertToError(result);
            if (Error == null)
            {
                _PreferredLanguage = ConvertValidResponse(result);
            }
        }

        /// <summary>
        /// Exposed only through the interface, with no setter.
        /// </summary>
        Language IGetPreferredLanguageResult.PreferredLanguage => _PreferredLanguage;

        protected internal Error ConvertToError(GetAccountInfoResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected internal Language ConvertValidResponse(GetAccountInfoResult result)
        {
            // The null-conditional chain gives null when the response, BTA response or account
            // info is missing, and null matches only a language whose Name or ISOName is null.
            string languageString = result.Response?.BTAResponse?.AccountInfo?.UILanguageType;
            // Matches either the display name or the ISO name. If nothing matches, Undefined is
            // returned.
            return Language.Languages.Where(l => l.Name == languageString || l.ISOName == languageString).DefaultIfEmpty(Language.Undefined).First();
        }
    }
}
