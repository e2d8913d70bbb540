using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.Specifications.W3C.XmlSchema;
using Bellelin.Core.Validation;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Implements BTA AccountInfoService service.
    /// </summary>
    internal class AccountInfoService : BTABaseService
    {
        internal AccountInfoService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
          : base(httpClient, baseUriProvider, requestFactory)
        { }

        /// <summary>
        /// Retrieves the accounts from a B-number already specified in Crossroads.
        /// </summary>
        /// <param name="requestParameters">
        ///   Request parameters for the GetAccountInfo.
        /// </param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public virtual async Task<GetAccountInfoResult> GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            // Checks run in a fixed order: null, then IsValid, then mutual exclusion, and all of
            // them happen before any request is built.
            if (requestParameters == null) throw new ArgumentNullException("requestParameters");
            // Parameters that do not implement IValidatable count as valid, because the null
            // result defaults to true.
            var valid = (requestParameters as IValidatable)?.IsValid();
            if (!(valid ?? true)) throw new ArgumentException("Invalid argument", "requestParameters");

            // Only one of the 'accountID' and 'mac-address' input-parameters is allowed at the same time.
            if (requestParameters.AccountId != default && !String.IsNullOrEmpty(requestParameters.MacAddress))
            {
                throw new NotSupportedException("AccountId and MacAddress are mutually exclusive");
            }

            // The body is sent with Content-Type "application/xml; charset=utf-8" if the
            // parameters produce one.
            var request = await RequestFactory.CreateRequest(ServiceDescription.GetAccountInfo_Method, BaseUriProvider, "broker/bta/getAccountInfo", requestParameters, "xml", cancellationToken).ConfigureAwait(false);

            // The cast means HttpClient must implement IHttpClient, or an InvalidCastException is
            // thrown here.
            var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, cancellationToken).ConfigureAwait(false);

            // The raw response goes to the result whatever its status code; this method does not
            // check for HTTP errors.
            return new GetAccountInfoResult(response);
        }

        /// <summary>
        /// Updates the accounts with the address, contact details, etc from the B-number already specified in Crossroads.
        /// </summary>
        /// <param name="requestParameters">
        ///   Request parameters for the UpdateAccountInfo.
        /// </param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public virtual async Task<UpdateAccountInfoResult> UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            // Validation is the same as GetAccountInfo: null, then IsValid, then mutual exclusion.
            if (requestParameters == null) throw new ArgumentNullException("requestParameters");
            var valid = (requestParameters as IValidatable)?.IsValid();
            if (!(valid ?? true)) throw new ArgumentException("Invalid argument", "requestParameters");

            // Only one of the 'accountID' and 'mac-address' input-parameters is allowed at the same time.
            if (requestParameters.AccountId != default && !String.IsNullOrEmpty(requestParameters.MacAddress))
            {
                throw new NotSupportedException("AccountId and MacAddress are mutually exclusive");
            }

            // Only the method and path differ from GetAccountInfo; the body, headers and URI are
            // built the same way.
            var request = await RequestFactory.CreateRequest(ServiceDescription.UpdateAccountInfo_Method, BaseUriProvider, "broker/bta/updateAccountInfo", requestParameters, "xml", cancellationToken).ConfigureAwait(false);

            var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, cancellationToken).ConfigureAwait(false);

            return new UpdateAccountInfoResult(response);
        }
    }
}
