/*
 * Runs the search calls: the older doSearch and its replacement, search. Each public method checks
 * the parameters, then builds the request and fetches the HTTP client concurrently. It sends the
 * request with an optional cancellation token and wraps the response in a typed result. Building,
 * resource path, sending and parsing are separate virtual steps, so a subclass can change one of
 * them, such as the path, without rewriting the flow.
 */
using System;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class SearchService : BTABaseService
    {
        #region Constructors
        /// <summary>
        /// Wraps a fixed client and base URI in value providers and delegates to the provider-based
        /// constructor.
        /// </summary>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public SearchService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        public SearchService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        #endregion
        #region Methods

        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - Replaced by Search(SearchRequestParameters requestParameters, CancellationToken? token)")]
        /// <summary>
        /// Build and execute call
        /// /bta/doSearch
        /// </summary>
        /// <param name="requestParameters">Request parameters, not optional
        /// </param>
        /// <returns></returns>
        public virtual async Task<DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            // Null parameters throw ArgumentNullException; parameters implementing IValidatable
            // that fail Validate throw ArgumentException before any request is built.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var requestParametersValidator = requestParameters as IValidatable;
            if (requestParametersValidator != null && !requestParametersValidator.Validate())
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = BuildDoSearchHttpRequest(requestParameters);
            var getHttpClientTask = HttpClientProvider.GetValue(null);
            // Both tasks must finish before sending; awaiting WhenAll rethrows a failure from
            // either, and then no request is sent.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // Goes through the virtual ExecuteRequest, so a subclass override also applies to the
            // obsolete call.
            var response = await ExecuteRequest(getHttpClientTask.Result, createRequestTask.Result, token).ConfigureAwait(false);

            return ParseDoSearchResponse(response);
        }

        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        protected virtual Task<HttpRequest> BuildDoSearchHttpRequest(DoSearchRequestParameters requestParameters)
        {
            // The path comes from a virtual method, so overriding BuildDoSearchResourceUri changes
            // the endpoint without touching request creation.
            string resourceUri = BuildDoSearchResourceUri(requestParameters);
            return RequestFactory.CreateRequest(ServiceDescription.DoSearch_Method, BaseUriProvider, resourceUri, requestParameters);
        }

        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        protected virtual string BuildDoSearchResourceUri(DoSearchRequestParameters requestParameters)
        {
            return "broker/bta/doSearch";
        }

        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        protected virtual DoSearchResult ParseDoSearchResponse(HttpResponse response)
        {
            return new DoSearchResult(response);
        }

        /// <summary>
        /// Build and execute call
        /// /bta/search
        /// </summary>
        /// <param name="requestParameters">Request parameters, not optional</param>
        /// <param name="token">Token, not optional</param>
        /// <returns></returns>
        public virtual async Task<SearchResult> Search(SearchRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            // Same checks as DoSearch: null throws ArgumentNullException, and failed IValidatable
            // validation throws ArgumentException.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var requestParametersValidator = requestParameters as IValidatable;
            if (requestParametersValidator != null && !requestParametersValidator.Validate())
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = BuildSearchHttpRequest(requestParameters);
            var getHttpClientTask = HttpClientProvider.GetValue(null);
            // Request creation and client lookup overlap; their Results are read only after
            // WhenAll completes, so the reads do not block.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            var response = await ExecuteRequest(getHttpClientTask.Result, createRequestTask.Result, token).ConfigureAwait(false);

            return ParseSearchResponse(response);
        }

        protected virtual Task<HttpRequest> BuildSearchHttpRequest(SearchRequestParameters requestParameters)
        {
            string resourceUri = BuildSearchResourceUri(requestParameters);
            // Uses the Search_Method description with the relative path from
            // BuildSearchResourceUri, together with the base URI provider.
            return RequestFactory.CreateRequest(ServiceDescription.Search_Method, BaseUriProvider, resourceUri, requestParameters);
        }

        protected virtual string BuildSearchResourceUri(SearchRequestParameters requestParameters)
        {
            return "broker/bta/search";
        }

        protected virtual SearchResult ParseSearchResponse(HttpResponse response)
        {
            // Parsing is only wrapping: the result object takes the raw response and leaves
            // reading it to SearchResult.
            return new SearchResult(response);
        }

        protected virtual Task<HttpResponse> ExecuteRequest(IHttpClient httpClient, HttpRequest request, System.Threading.CancellationToken? token)
        {
            // Single point where both searches send their request; the token, possibly null, is
            // passed to the client unchanged.
            return httpClient.ExecuteRequest(request, token);
        }

        #endregion Methods
    }

}
