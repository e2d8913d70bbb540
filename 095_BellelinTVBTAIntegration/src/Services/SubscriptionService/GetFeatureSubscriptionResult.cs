using System;
//
using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Services;
//
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.SubscriptionService;
using Bellelin.TV.Services.SubscriptionService.Base;
//
using Bellelin.TV.BTAIntegration.Converters;

namespace Bellelin.TV.BTAIntegration.Services.SubscriptionService {
    /// <summary>
    /// Represents a get current feature subscription result.
    /// </summary>
    public class GetFeatureSubscriptionResult : Bellelin.TV.Services.SubscriptionService.Base.GetFeatureSubscriptionResult {
        /// <summary>
        /// Initializes a new instance of the GetFeatureSubscriptionResult class with a specified result.
        /// </summary>
        /// <param name="result"> Indicates the result. </param>
        protected internal GetFeatureSubscriptionResult(GetAccountInfoResult result) : base(new[]{ result.Response.HttpResponse }) {
            // The base call has already read result.Response, so a null result throws
            // NullReferenceException before reaching this check.
            if (result == null) throw new ArgumentNullException(nameof(result));

            // FeatureSubscription is set only when no error was converted; otherwise it keeps the
            // base class value.
            Error = ConvertToError(result);
            if (Error == null) {
                FeatureSubscription = ConvertValidResponse(result);
            }
        }

        /// <summary>
        /// Initializes a new instance of the GetFeatureSubscriptionResult class with an error result..
        /// </summary>
        /// <param name="error"> Indicates the error. </param>
        protected internal GetFeatureSubscriptionResult(Error error) : base(System.Array.Empty<HttpResponse>()) {
            Error = error;
        }

        #region Converter Methods

        protected internal Error ConvertToError(GetAccountInfoResult result) {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        /// <summary>
        /// A missing response, body or account info reaches the converter as null through the
        /// null-conditional chain.
        /// </summary>
        protected internal IFeatureSubscription ConvertValidResponse(GetAccountInfoResult result) {
            return ConverterFactory.FeatureSubscriptionConverter.Convert(result.Response
                                                                               ?.BTAResponse
                                                                               ?.AccountInfo);
        }

        #endregion
    }
}
