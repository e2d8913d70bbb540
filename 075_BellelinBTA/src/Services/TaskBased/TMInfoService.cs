/*
 * Fetches TM info from the broker. GetTMInfo validates the parameters, builds an xml request for
 * broker/bta/getTMInfo through the inherited RequestFactory and BaseUriProvider, executes it on
 * the inherited HttpClient and wraps the response in a GetTMInfoResult.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Selberio.Core;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Validation;
    using SDK.HTTP;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    internal class TMInfoService : BTABaseService
    {
        internal TMInfoService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) :
            base(httpClient, baseUriProvider, requestFactory)
        {
        }

        public virtual async Task<GetTMInfoResult> GetTMInfo(GetTMInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            if (requestParameters == null) { throw new ArgumentNullException(nameof(requestParameters)); }

            // Null throws ArgumentNullException before this point. Failing either IValidatable
            // check throws ArgumentException.
            if (requestParameters is Bellelin.Core.Validation.IValidatable IsValidatableParameters == true && IsValidatableParameters.IsValid() == false) { throw new ArgumentException("Invalid argument", nameof(requestParameters)); }
            if (requestParameters is Selberio.Core.IValidatable ValidatableParameters == true && ValidatableParameters.Validate() == false) { throw new ArgumentException("Invalid argument", nameof(requestParameters)); }

            // The optional cancellation token, null when omitted, is passed to the request
            // factory.
            var request = await RequestFactory.CreateRequest(ServiceDescription.GetTMInfo_Method, BaseUriProvider, "broker/bta/getTMInfo", requestParameters, "xml", cancellationToken).ConfigureAwait(false);

            var response = await ((Bellelin.Core.HTTP1_1.TaskBased.IHttpClient)HttpClient).ExecuteRequest(request).ConfigureAwait(false);

            return new GetTMInfoResult(response);
        }
    }
}
