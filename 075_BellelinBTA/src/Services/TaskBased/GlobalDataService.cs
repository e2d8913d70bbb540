/*
 * Exposes five asynchronous calls to broker endpoints under "broker/bta/", and each one runs the
 * same fixed sequence. It rejects a null parameter object, runs up to two validation checks, and
 * has the shared RequestFactory build a request from a method descriptor, the base URI provider, a
 * relative path and the "xml" format. It then executes that request through the shared HttpClient
 * and wraps the raw response in a call-specific result type. The client, URI provider and factory
 * come from the constructor and are held by BTABaseService, so all calls share them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Validation;
namespace Bellelin.BTA.Services.TaskBased
{ 
    internal class GlobalDataService : BTABaseService 
    {
        /// <summary>
        /// Hands all three dependencies to the base class unchanged; no checks are made here.
        /// </summary>
        internal GlobalDataService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) : base (httpClient, baseUriProvider, requestFactory) 
        {
        }

        /// <summary>
        /// The optional token goes to both the request factory and the execution, so cancellation
        /// can stop either awaited step.
        /// </summary>
        public virtual async Task<GetCategoriesResult> GetCategories(GetCategoriesRequestParameters requestParameters, CancellationToken? token)
        {
            if (requestParameters == null)
                throw new ArgumentNullException(nameof(requestParameters));

            // If the parameters do not implement this interface, the ?. yields null, and null ==
            // false is false, so the check is skipped; only an explicit false from IsValid throws.
            if ((requestParameters as IValidatable)?.IsValid() == false)
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            // A second, separate IValidatable interface with a Validate method; an object
            // implementing both must pass both, and the first check runs before this one.
            if ((requestParameters as global::Selberio.Core.IValidatable)?.Validate() == false)
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // captured context; the descriptor and path must name the same endpoint.
            var request = await RequestFactory.CreateRequest(ServiceDescription.GetCategories_Method, BaseUriProvider, @"broker/bta/getCategories", requestParameters, "xml", token).ConfigureAwait(false);
            // The cast reaches ExecuteRequest through IHttpClient; exceptions from building or
            // executing propagate to the caller as they are.
            var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false);

            // This method does not inspect the response before wrapping it.
            return new GetCategoriesResult(response);
        }

        /// <summary>
        /// Same sequence as GetCategories, against getChannels with the GetChannels_Method
        /// descriptor.
        /// </summary>
        public virtual async Task<GetChannelsResult> GetChannels(GetChannelsRequestParameters requestParameters, CancellationToken? token)
        {
            if (requestParameters == null)
                throw new ArgumentNullException(nameof(requestParameters));

            if ((requestParameters as IValidatable)?.IsValid() == false)
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            if ((requestParameters as global::Selberio.Core.IValidatable)?.Validate() == false)
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            var request = await RequestFactory.CreateRequest(ServiceDescription.GetChannels_Method, BaseUriProvider, @"broker/bta/getChannels", requestParameters, "xml", token).ConfigureAwait(false);
            var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false);

            return new GetChannelsResult(response);
        }

        /// <summary>
        /// Same sequence, against getDetails with the GetDetails_Method descriptor.
        /// </summary>
        public virtual async Task<GetDetailsResult> GetDetails(GetDetailsRequestParameters requestParameters, CancellationToken? token)
        {
            if (requestParameters == null)
                throw new ArgumentNullException(nameof(requestParameters));

            if ((requestParameters as IValidatable)?.IsValid() == false)
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            if ((requestParameters as global::Selberio.Core.IValidatable)?.Validate() == false)
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            var request = await RequestFactory.CreateRequest(ServiceDescription.GetDetails_Method, BaseUriProvider, @"broker/bta/getDetails", requestParameters, "xml", token).ConfigureAwait(false);
            var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false);

            return new GetDetailsResult(response);
        }

        /// <summary>
        /// Same sequence, against getGlobalData with the GetGlobalData_Method descriptor.
        /// </summary>
        public virtual async Task<GetGlobalDataResult> GetGlobalData(GetGlobalDataRequestParameters requestParameters, CancellationToken? token)
        {
            if (requestParameters == null)
                throw new ArgumentNullException(nameof(requestParameters));

            if ((requestParameters as IValidatable)?.IsValid() == false)
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            if ((requestParameters as global::Selberio.Core.IValidatable)?.Validate() == false)
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            var request = await RequestFactory.CreateRequest(ServiceDescription.GetGlobalData_Method, BaseUriProvider, @"broker/bta/getGlobalData", requestParameters, "xml", token).ConfigureAwait(false);
            var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false);

            return new GetGlobalDataResult(response);
        }

        /// <summary>
        /// Same sequence, against getServerList with the GetServerList_Method descriptor.
        /// </summary>
        public virtual async Task<GetServerListResult> GetServerList(GetServerListRequestParameters requestParameters, CancellationToken? token)
        {
            if (requestParameters == null)
                throw new ArgumentNullException(nameof(requestParameters));

            if ((requestParameters as IValidatable)?.IsValid() == false)
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            if ((requestParameters as global::Selberio.Core.IValidatable)?.Validate() == false)
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            var request = await RequestFactory.CreateRequest(ServiceDescription.GetServerList_Method, BaseUriProvider, @"broker/bta/getServerList", requestParameters, "xml", token).ConfigureAwait(false);
            var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false);

            return new GetServerListResult(response);
        }
    }
}
