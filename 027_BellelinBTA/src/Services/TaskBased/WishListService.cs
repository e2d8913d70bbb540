/*
 * Sends three wish-list requests (read, add and delete) and wraps each HTTP reply in its own typed
 * result. Each method rejects null or invalid parameters, then builds the request and fetches the
 * HTTP client at the same time, awaits both, executes the request and wraps the response. The
 * client and base URI providers are held by the base class. The obsolete constructor only wraps
 * fixed values in providers.
 */
using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// <para> The Wish List is a virtual list of contents which the subscriber wants to see.</para>
    /// </summary>
    public class WishListService : BTABaseService
    {
        /// <summary>
        /// Wraps the fixed client and URI in ValueProvider instances and chains to the
        /// provider-based constructor below.
        /// </summary>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public WishListService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient),
                new ValueProvider<Uri>(baseUri))
        {
        }

        public WishListService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        public virtual async Task<GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // For a parameter object that is not IValidatable, the as-cast and null-conditional
            // give null, and null == false is false, so the request proceeds unvalidated.
            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetWishList_Method,
                BaseUriProvider, @"broker/bta/getWishList", requestParameters, "xml", null);

            // Client lookup starts before the request task is awaited, so the two run
            // concurrently.
            var getHttpClientTask = HttpClientProvider.GetValue(null);

            // If either task faults, the exception is rethrown here and ExecuteRequest never runs.
            // Otherwise the Result reads below do not block.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new GetWishListResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        /// <summary>
        /// Same sequence as GetWishList with the addToWishList path. A rejected argument throws
        /// before any task starts.
        /// </summary>
        public virtual async Task<AddToWishListResult> AddToWishList(AddToWishListRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.AddToWishList_Method,
                BaseUriProvider, @"broker/bta/addToWishList", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new AddToWishListResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        /// <summary>
        /// Mirrors AddToWishList for deletion. Any exception from ExecuteRequest reaches the caller
        /// unchanged, since no catch exists here.
        /// </summary>
        public virtual async Task<DeleteFromWishListResult> DeleteFromWishList(DeleteFromWishListRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.DeleteFromWishList_Method,
                BaseUriProvider, @"broker/bta/deleteFromWishList", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new DeleteFromWishListResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }
    }
}
