/*
 * Wraps a bridge set-consent result. The HTTP response goes to the base result and the bridge
 * error becomes this result's Error. That Error is the only outcome a caller can read, since a
 * successful set carries no payload here.
 */
using System;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.ConsentManagementService;

namespace Bellelin.TV.BTAIntegration.Services
{
    internal class SetConsentResult : HttpBaseResult, ISetConsentResult
    {
        protected internal SetConsentResult(Bellelin.BTA.Services.TaskBased.SetConsentResult result) : base(new[] { result.Response.HttpResponse })
        {
            if (result == null)
                throw new ArgumentNullException(nameof(result));

            Error = ConvertToError(result);
        }

        protected virtual Error ConvertToError(Bellelin.BTA.Services.TaskBased.SetConsentResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }
    }
}
