using System;
using System.Linq;
//
using Bellelin.BTA.Services;
//
using Selberio.Core;
//
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.LanguageSettingsService;
//
using Bellelin.TV.BTAIntegration.Converters;

namespace Bellelin.TV.BTAIntegration.Services {
    /// <summary>
    /// Represents a result of a get preferred language setting.
    /// </summary>
    public class GetPreferredLanguageSetting : HttpBaseResult, IGetPreferredLanguageResult {
        /// <summary>
        /// Represents the decoded language.
        /// </summary>
        private readonly Language _PreferredLanguage = Language.Undefined;

        /// <summary>
        /// The base call reads result.Response before the null check runs, so a null result fails
        /// with a NullReferenceException rather than the ArgumentNullException below.
        /// </summary>
        public GetPreferredLanguageSetting(GetAccountInfoResult result) : base(new[]{ result.Response.HttpResponse }) {
            if (result == null) throw new ArgumentNullException(nameof(result));

            // The language is decoded only when no error was converted; on error the property
            // keeps Language.Undefined.
            Error = ConvertToError(result);
            if (Error == null) {
                _PreferredLanguage = ConvertValidResponse(result);
            }
        }

        #region IGetPreferredLanguageResult Members

        /// <summary>
        /// Gets a preferred language.
        /// </summary>
        Language IGetPreferredLanguageResult.PreferredLanguage {
            get { return _PreferredLanguage; }
        }

        #endregion

        #region Converter Methods

        protected internal Error ConvertToError(GetAccountInfoResult result) {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        /// <summary>
        /// Matches the back-end value against either the display name or the ISO name. When nothing
        /// matches, including a null value from the null-conditional chain, Undefined is returned.
        /// </summary>
        protected internal Language ConvertValidResponse(GetAccountInfoResult result) {
            var preferredLanguage = result.Response
                                          ?.BTAResponse
                                          ?.AccountInfo
                                          ?.UILanguageType;
            return Language.Languages.FirstOrDefault(l => l.Name == preferredLanguage || l.ISOName == preferredLanguage) ?? Language.Undefined;
        }

        #endregion
    }
}
