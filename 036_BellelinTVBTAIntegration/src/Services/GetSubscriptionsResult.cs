/*
 * Builds a subscription result from an account-info bridge result. Its HTTP response is handed to
 * the base result and the bridge error is converted first. The account info becomes subscriptions
 * only when no Error results.
 */
using System;
using System.Collections.Generic;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.SubscriptionService.Base;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class GetSubscriptionsResult : Bellelin.TV.Services.SubscriptionService.Base.GetSubscriptionsResult
    {
        protected internal GetSubscriptionsResult(GetAccountInfoResult result) : base(new[] { result.Response.HttpResponse })
        {
            if (result == null)
                throw new ArgumentNullException(nameof(result));

            Error = ConvertToError(result);
            if (Error == null)
            {
                // Left unset on error, so callers check Error before reading Subscriptions.
                Subscriptions = ConvertValidResponse(result);
            }
        }

        protected internal Error ConvertToError(GetAccountInfoResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected internal ICollection<ISubscription> ConvertValidResponse(GetAccountInfoResult result)
        {
            // Null-conditional access passes null to the converter when Response, BTAResponse or
            // AccountInfo is missing.
            return ConverterFactory.SubscriptionsConverter.Convert(result.Response?.BTAResponse?.AccountInfo);
        }
    }
}
