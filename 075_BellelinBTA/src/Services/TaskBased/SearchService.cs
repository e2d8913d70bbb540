using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
    
namespace Bellelin.BTA.Services.TaskBased {
    /// <summary>
    /// A task-based client for the BTA search resources. Each call validates its parameters, builds
    /// an XML request, executes it asynchronously and wraps the reply. All steps are virtual so
    /// subclasses can replace them one at a time.
    /// </summary>
    internal class SearchService : BTABaseService {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchService" /> class
        /// </summary>
        /// <param name="httpClient">The HTTP client to execute the request with</param>
        /// <param name="baseUriProvider">Base URI provider</param>
        /// <param name="requestFactory">Request factory</param>
        internal SearchService(SDK.HTTP.HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
                : base(httpClient, baseUriProvider, requestFactory) { }

        /// <summary>
        /// Performs the given call
        /// </summary>
        /// <param name="requestParameters">Request parameters object</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Response object</returns>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - Replaced by Search(SearchRequestParameters requestParameters, CancellationToken? token)")]
        public virtual async Task<DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token) {
            // This must run before the validation checks. A null would turn both casts into null,
            // so the checks would pass silently and the null would reach request building.
            if (requestParameters == null) {
                throw new ArgumentNullException("requestParameters");
            }
            // A parameter type that does not implement this interface gives null here, and null ==
            // false is false, so the check passes. Only an explicit false from IsValid rejects the
            // parameters.
            if ((requestParameters as global::Bellelin.Core.Validation.IValidatable)?.IsValid() == false) {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            // The two validation interfaces are checked independently. A type may implement either
            // one, both or neither, and it is rejected if any implemented check returns false.
            if ((requestParameters as global::Selberio.Core.IValidatable)?.Validate() == false) {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            
            // ConfigureAwait(false) lets the continuation run off the caller's synchronization
            // context. A caller that blocks on the returned task then cannot deadlock against it.
            HttpRequest request = await BuildDoSearchHttpRequest(requestParameters).ConfigureAwait(false);
            HttpResponse response = await ((IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false);
            
            return ParseDoSearchResponse(response);
        }
        
        /// <summary>
        /// Builds a request instance from the given request parameters
        /// </summary>
        /// <param name="requestParameters">Request parameters</param>
        /// <returns>HTTP request</returns>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        protected virtual Task<HttpRequest> BuildDoSearchHttpRequest(DoSearchRequestParameters requestParameters) {
            string uri = BuildDoSearchResourceUri(requestParameters);
            // The resource path is relative to the URI from BaseUriProvider. The parameters are
            // passed so the factory can serialize them, and "xml" selects the payload format.
            return RequestFactory.CreateRequest(ServiceDescription.DoSearch_Method, BaseUriProvider, uri, requestParameters, "xml", default(CancellationToken?));
        }
        
        /// <summary>
        /// Builds the DoSearch service resource uri
        /// </summary>
        /// <param name="requestParameters">Request parameters</param>
        /// <returns>Resource Uri</returns>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        protected virtual string BuildDoSearchResourceUri(DoSearchRequestParameters requestParameters) {
            // The path is fixed and ignores the parameters. Subclasses can override this method to
            // route to a different resource.
            return "broker/bta/doSearch";
        }
        
        /// <summary>
        /// Parses a HTTP response into a response object
        /// </summary>
        /// <param name="response">Http response</param>
        /// <returns>Service response object</returns>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        protected virtual DoSearchResult ParseDoSearchResponse(HttpResponse response) {
            // The raw response is wrapped as is, with no status check, so interpreting success or
            // failure is left to DoSearchResult.
            return new DoSearchResult(response);
        }
        
        /// <summary>
        /// Performs the given call
        /// </summary>
        /// <param name="requestParameters">Request parameters object</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Response object</returns>
        public virtual async Task<SearchResult> Search(SearchRequestParameters requestParameters, CancellationToken? token) {
            // The argument rules match DoSearch: null throws ArgumentNullException, and any
            // implemented validation interface returning false throws ArgumentException.
            if (requestParameters == null) {
                throw new ArgumentNullException("requestParameters");
            }
            if ((requestParameters as global::Bellelin.Core.Validation.IValidatable)?.IsValid() == false) {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            if ((requestParameters as global::Selberio.Core.IValidatable)?.Validate() == false) {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            
            HttpRequest request = await BuildSearchHttpRequest(requestParameters).ConfigureAwait(false);
            HttpResponse response = await ((IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false);
            
            return ParseSearchResponse(response);
        }
        
        /// <summary>
        /// Builds a request instance from the given request parameters
        /// </summary>
        /// <param name="requestParameters">Request parameters</param>
        /// <returns>HTTP request</returns>
        protected virtual Task<HttpRequest> BuildSearchHttpRequest(SearchRequestParameters requestParameters) {
            string uri = BuildSearchResourceUri(requestParameters);
            // The method descriptor must stay paired with the search resource path from
            // BuildSearchResourceUri.
            return RequestFactory.CreateRequest(ServiceDescription.Search_Method, BaseUriProvider, uri, requestParameters, "xml", default(CancellationToken?));
        }
        
        /// <summary>
        /// Builds the Search service resource uri
        /// </summary>
        /// <param name="requestParameters">Request parameters</param>
        /// <returns>Resource Uri</returns>
        protected virtual string BuildSearchResourceUri(SearchRequestParameters requestParameters) {
            return "broker/bta/search";
        }
        
        /// <summary>
        /// Parses a HTTP response into a response object
        /// </summary>
        /// <param name="response">Http response</param>
        /// <returns>Service response object</returns>
        protected virtual SearchResult ParseSearchResponse(HttpResponse response) {
            // The raw response is wrapped without inspecting its status, so callers read the
            // outcome from SearchResult.
            return new SearchResult(response);
        }
        
        /// <summary>
        /// Executes the request within a HTTP client
        /// </summary>
        /// <param name="httpClient">HTTP client</param>
        /// <param name="request">Request object</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Response object</returns>
        protected virtual Task<HttpResponse> ExecuteRequest(IHttpClient httpClient, HttpRequest request, CancellationToken? token) {
            // This is an overridable hook that delegates directly to the given client and passes
            // the token through unchanged.
            return httpClient.ExecuteRequest(request, token);
        }
    }
}
