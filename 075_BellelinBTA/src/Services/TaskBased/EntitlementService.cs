using Selberio.Core;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Validation;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Wraps the broker's checkEntitlement and getURL endpoints. Every call validates its
    /// parameters before a request is built, so invalid input never reaches the network.
    /// </summary>
    internal class EntitlementService : BTABaseService
    {
        /// <summary>Default ctor</summary>
        /// <param name="httpClient">Client for BTA services</param>
        /// <param name="baseUriProvider">Provider for the BaseUri</param>
        /// <param name="requestFactory">Factory for creating requests</param>
        internal EntitlementService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) : base(httpClient, baseUriProvider, requestFactory)
        {
        }

        /// <summary>
        /// Calls the CheckEntitlement HTTP service.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is a null reference.</exception>
        /// <exception cref="ArgumentException"><paramref name="requestParameters"/> failed validation.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.HttpException">Executing request failed.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.ParserException">Parsing response failed.</exception>
        /// <exception cref="TaskCanceledException">An async task is canceled.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.TimeoutException">Timeout</exception>
        public virtual async Task<CheckEntitlementResult> CheckEntitlement(CheckEntitlementRequestParameters requestParameters, CancellationToken? token)
        {
            if (requestParameters == null)
            {
                // This check must come first because the validation casts below assume a non-null
                // argument.
                throw new ArgumentNullException("requestParameters");
            }

            // Parameters may implement either validation interface, or both; each one that is
            // implemented must pass. A type implementing neither is never rejected here.
            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid() ||
                requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }

            // ConfigureAwait(false) keeps continuations off the caller's synchronization context,
            // so a UI thread blocking on this task cannot deadlock it.
            var request = await
                this.RequestFactory.CreateRequest(ServiceDescription.CheckEntitlement_Method, this.BaseUriProvider,
                    "broker/bta/checkEntitlement", requestParameters, "xml").ConfigureAwait(false);

            // The cast selects the IHttpClient overload of ExecuteRequest. The token parameter is
            // never passed, so cancelling it does not stop the request.
            var response = await ((IHttpClient)this.HttpClient).ExecuteRequest(request).ConfigureAwait(false);
            // Wrapping the reply in the result object is where a malformed reply surfaces as
            // ParserException.
            return new CheckEntitlementResult(response);
        }

        /// <summary>
        /// Calls the GetUrl HTTP service to retrieve CDN uri for an Asset.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="requestParameters"/> is a null reference.</exception>
        /// <exception cref="ArgumentException"><paramref name="requestParameters"/> failed validation.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.HttpException">Executing request failed.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.ParserException">Parsing response failed.</exception>
        /// <exception cref="TaskCanceledException">An async task is canceled.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.TimeoutException">Timeout.</exception>
        public virtual async Task<GetUrlResult> GetUrl(GetUrlRequestParameters requestParameters, CancellationToken? token)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid() ||
                requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }

            // The relative path is resolved against the base URI fetched from the provider at call
            // time, so a changed base URI takes effect on the next call.
            var request = await
                this.RequestFactory.CreateRequest(ServiceDescription.GetUrl_Method, this.BaseUriProvider, "broker/bta/getURL",
                    requestParameters, "xml").ConfigureAwait(false);

            var response = await ((IHttpClient)this.HttpClient).ExecuteRequest(request).ConfigureAwait(false);
            return new GetUrlResult(response);
        }
    }
}
