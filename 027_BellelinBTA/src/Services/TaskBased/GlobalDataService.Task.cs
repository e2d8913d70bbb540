/*
 * Issues five read requests (categories, channels, details, global data and server list), each to
 * its own path with "xml" passed to the factory, and wraps each reply in a typed result. Every
 * method checks its parameters, then builds the request and fetches the HTTP client concurrently,
 * waits for both, executes the request and wraps the response. The client and base URI come from
 * providers kept by the base class. The obsolete constructor only wraps fixed values in providers.
 */
using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GlobalDataService : BTABaseService
    {
        /// <summary>
        /// Wraps the fixed client and URI in ValueProvider instances and chains to the
        /// provider-based constructor below.
        /// </summary>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public GlobalDataService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient),
                new ValueProvider<Uri>(baseUri))
        {
        }

        public GlobalDataService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }


        
        public virtual async Task<GetCategoriesResult> GetCategories(GetCategoriesRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // These parameters are hard-cast, so an object that does not implement IValidatable
            // throws InvalidCastException instead of skipping validation. Because ! binds before
            // ==, the test reads (!Validate()) == true and throws ArgumentException when Validate
            // returns false.
            if (!((IValidatable)requestParameters).Validate() == true)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            // The base URI provider itself is passed, not its value, so this method never reads
            // the base URI directly.
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetCategories_Method, BaseUriProvider, @"broker/bta/getCategories", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            // Waits for request building and client lookup together. A fault in either is rethrown
            // here, before any request is executed.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // Both tasks are complete, so Result does not block. ConfigureAwait(false) lets the
            // continuation resume without the caller's synchronization context.
            return
                new GetCategoriesResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        
        public virtual async Task<GetChannelsResult> GetChannels(GetChannelsRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // This uses an as-cast, unlike GetCategories. For a parameter object that is not
            // IValidatable, the null-conditional returns null; since null == false is false, the
            // call proceeds unvalidated.
            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetChannels_Method, BaseUriProvider, @"broker/bta/getChannels", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new GetChannelsResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        
        public virtual async Task<GetDetailsResult> GetDetails(GetDetailsRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Same hard cast as GetCategories: a parameter object that is not IValidatable throws
            // InvalidCastException here.
            if (!((IValidatable)requestParameters).Validate() == true)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetDetails_Method, BaseUriProvider, @"broker/bta/getDetails", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new GetDetailsResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        
        public virtual async Task<GetGlobalDataResult> GetGlobalData(GetGlobalDataRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Follows the GetChannels pattern, so parameters that are not IValidatable skip
            // validation.
            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetGlobalData_Method, BaseUriProvider, @"broker/bta/getGlobalData", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new GetGlobalDataResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        
        /// <summary>
        /// Same as GetGlobalData except for the method descriptor, path and GetServerListResult
        /// wrapper.
        /// </summary>
        public virtual async Task<GetServerListResult> GetServerList(GetServerListRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetServerList_Method, BaseUriProvider, @"broker/bta/getServerList", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new GetServerListResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

    }
}
