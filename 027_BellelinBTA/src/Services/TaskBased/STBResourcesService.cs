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
    /// Pour pallier aux limitations du STB qui possède un navigateur Internet limité : aucune possibilité d’envoyer des formulaires/requêtes XML à BTA. Seules des requêtes HTTP Get sont possibles.
    /// In order to address the limitations of the STB which has a limited web navigator: absence of a function to post XML/formulars/…, only Get request are possible.
    /// </summary>
    public class STBResourcesService : BTABaseService
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="STBResourcesService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client that must be used to send service requests.</param>
        /// <param name="baseUri">The base URI.</param>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        protected STBResourcesService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="STBResourcesService" /> class.
        /// </summary>
        /// <param name="httpClientProvider">The HTTP client provider, used to acquire the HTTP client that must be used to send service requests.</param>
        /// <param name="baseUriProvider">The base URI provider, use to acquire the base URI.</param>
        public STBResourcesService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        /// <summary>
        /// Call the GetSTBResources operation.
        /// </summary>
        /// <param name="requestParameters">GetSTBResources request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="GetSTBResourcesResult" /> object that wraps the response the GetSTBResources returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<GetSTBResourcesResult> GetSTBResources(GetSTBResourcesRequestParameters requestParameters)
        {
            // Null check first, so nothing is started for a missing argument.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Throws only when the parameters are IValidatable and fail Validate(); other types
            // are sent without checks.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // The request is built with the "xml" format, like every other operation here, and
            // runs in parallel with client retrieval.
            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetSTBResources_Method, BaseUriProvider, "broker/bta/getSTBResources", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // Once both tasks complete, .Result does not block; a fault in either is rethrown at
            // this await.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // Wraps the set-top-box resources reply unchanged.
            return new GetSTBResourcesResult(httpResponse);
        }
    }

    /// <summary>
    /// Wraps the set-top-box resources reply; Response is assigned once, at construction.
    /// </summary>
    public class GetSTBResourcesResult : RequestResult<BTAHttpResponseGetSTBResources>
    {
        public GetSTBResourcesResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetSTBResources(httpResponse);
        }
    }
}
