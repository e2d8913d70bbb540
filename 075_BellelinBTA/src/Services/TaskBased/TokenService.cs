/*
 * Requests a token from the broker. GetToken validates the parameters, has the inherited
 * RequestFactory build an xml request for broker/bta/getToken against the BaseUriProvider base
 * address, runs it on the inherited HttpClient and wraps the response in a GetTokenResult.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Validation;
    using SDK.HTTP;
    using System;
    using System.Threading.Tasks;

    internal class TokenService : BTABaseService
    {
        internal TokenService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) :
            base(httpClient, baseUriProvider, requestFactory)
        {
        }

        public virtual async Task<GetTokenResult> GetToken(GetTokenRequestParameters requestParameters)
        {
            // Null must be caught here, since the IValidatable pattern checks below evaluate to
            // false for null and would skip validation.
            if (requestParameters == null) { throw new ArgumentNullException(nameof(requestParameters)); }

            if (requestParameters is Bellelin.Core.Validation.IValidatable IsValidatableParameters == true && IsValidatableParameters.IsValid() == false) { throw new ArgumentException("Invalid argument", nameof(requestParameters)); }
            if (requestParameters is Selberio.Core.IValidatable ValidatableParameters == true && ValidatableParameters.Validate() == false) { throw new ArgumentException("Invalid argument", nameof(requestParameters)); }

            var Request = await RequestFactory.CreateRequest(ServiceDescription.GetToken_Method, BaseUriProvider, "broker/bta/getToken", requestParameters, "xml").ConfigureAwait(false);

            // ConfigureAwait(false) lets the continuation resume without the caller's
            // synchronization context.
            var Response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)HttpClient).ExecuteRequest(Request).ConfigureAwait(false);

            return new GetTokenResult(Response);
        }
    }
}
