/*
 * Builds a feature-subscription result either from an account-info bridge result or directly from
 * an Error. From a bridge result, the HTTP response goes to the base result and the error is
 * converted first. The account info becomes FeatureSubscription only when no Error results.
 */
using System;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.SubscriptionService.Base;

namespace Bellelin.TV.BTAIntegration.Services.SubscriptionService
{
    public class GetFeatureSubscriptionResult : Bellelin.TV.Services.SubscriptionService.Base.GetFeatureSubscriptionResult
    {
        protected internal GetFeatureSubscriptionResult(GetAccountInfoResult result) : base(new[] { result.Response.HttpResponse })
        {
            if (result == null)
                throw new ArgumentNullException(nameof(result));

            Error = ConvertToError(result);
            if (Error == null)
            {
                FeatureSubscription = ConvertValidResponse(result);
            }
        }

        /// <summary>
        /// Carries no HTTP responses, and FeatureSubscription stays unset.
        /// </summary>
        protected internal GetFeatureSubscriptionResult(Error error) : base(new HttpResponse[0])
        {
            Error = error;
        }

        protected internal Error ConvertToError(GetAccountInfoResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        protected internal IFeatureSubscription ConvertValidResponse(GetAccountInfoResult result)
        {
            // A missing Response, BTAResponse or AccountInfo passes null to the converter.
            return ConverterFactory.FeatureSubscriptionConverter.Convert(result.Response?.BTAResponse?.AccountInfo);
        }
    }
}
