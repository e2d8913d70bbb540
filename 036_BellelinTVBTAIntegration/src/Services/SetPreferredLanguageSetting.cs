/*
 * Wraps a bridge account-update result for a language change. Only the converted error is kept, so
 * a null Error means the update reported success and there is nothing else to read.
 */
using System;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.LanguageSettingsService;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class SetPreferredLanguageSetting : HttpBaseResult, ISetPreferredLanguageResult
    {
        public SetPreferredLanguageSetting(UpdateAccountInfoResult result) : base(new[] { result.Response.HttpResponse })
        {
            if (result == null)
                throw new ArgumentNullException(nameof(result));

            Error = ConvertToError(result);
        }

        protected internal Error ConvertToError(UpdateAccountInfoResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }
    }
}
