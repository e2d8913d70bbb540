/*
 * Wraps a back-end account-info update reply as a set-preferred-language result, keeping its HTTP
 * response and turning the reply's error into this result's Error.
 */
using System;
//
using Bellelin.BTA.Services;
//
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.LanguageSettingsService;
//
using Bellelin.TV.BTAIntegration.Converters;

namespace Bellelin.TV.BTAIntegration.Services {
    /// <summary>
    /// Represents a result of a set preferred language setting.
    /// </summary>
    public class SetPreferredLanguageSetting : HttpBaseResult, ISetPreferredLanguageResult {
        public SetPreferredLanguageSetting(UpdateAccountInfoResult result) : base(new[]{ result.Response.HttpResponse }) {
            if (result == null) throw new ArgumentNullException(nameof(result));

            // Unlike the get result, no payload is decoded here, so Error is the only outcome this
            // result records.
            Error = ConvertToError(result);
        }

        #region Converter Methods

        protected internal Error ConvertToError(UpdateAccountInfoResult result) {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        #endregion
    }
}
