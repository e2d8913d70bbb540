using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.BTA.Serialization;
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Defines the operations of the SearchHistoryService web service.
    /// </summary>
    public class SearchHistoryService : BTABaseService
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="SearchHistoryService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client that must be used to send service requests.</param>
        /// <param name="baseUri">The base URI.</param>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        protected SearchHistoryService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="SearchHistoryService" /> class.
        /// </summary>
        /// <param name="httpClientProvider">The HTTP client provider, used to acquire the HTTP client that must be used to send service requests.</param>
        /// <param name="baseUriProvider">The base URI provider, use to acquire the base URI.</param>
        public SearchHistoryService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        /// <summary>
        /// Call the GetLastSearches operation.
        /// </summary>
        /// <param name="requestParameters">GetLastSearches request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="GetLastSearchesResult" /> object that wraps the response the GetLastSearches returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<GetLastSearchesResult> GetOnTopFavourites(GetLastSearchesRequestParameters requestParameters)
        {
            // Null check first, before any request work starts.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Only IValidatable parameters are checked; Validate() returning false throws, and
            // other types pass unchecked.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // This method sends to the getLastSearches path and uses GetLastSearches_Method, which
            // decides what the call actually does.
            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetLastSearches_Method, BaseUriProvider, "broker/bta/getLastSearches", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // After awaiting both tasks, the .Result reads below cannot block; an exception from
            // either task surfaces here.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // Returns the last-searches wrapper around the raw reply.
            return new GetLastSearchesResult(httpResponse);
        }
    }

    /// <summary>
    /// Wraps the last-searches reply; Response is set once, in the constructor.
    /// </summary>
    public class GetLastSearchesResult : RequestResult<BTAHttpResponseGetLastSearches>
    {
        public GetLastSearchesResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetLastSearches(httpResponse);
        }
    }
}
