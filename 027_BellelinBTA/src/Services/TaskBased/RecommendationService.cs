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
    /// Les catégories autour desquelles l’abonné a cochées ses préférences vous seront retournées; les catégories autour desquelles l’abonné a cochées ses préférences vous seront retournées; ses préférences seront également retournés sous forme de mots clés. L’interface graphique permet dans ce cas de croiser ces données pour fournir ce de meilleurs programmes/films générés dynamiquement. Les références de nos backend web/VOD possèdent des labels connus de ces catégories, et nous permettent ainsi de filtrer les résultats.
    /// </summary>
    public class RecommendationService : BTABaseService
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="RecommendationService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client that must be used to send service requests.</param>
        /// <param name="baseUri">The base URI.</param>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public RecommendationService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="RecommendationService" /> class.
        /// </summary>
        /// <param name="httpClientProvider">The HTTP client provider, used to acquire the HTTP client that must be used to send service requests.</param>
        /// <param name="baseUriProvider">The base URI provider, use to acquire the base URI.</param>
        public RecommendationService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        /// <summary>
        /// Call the GetReco operation.
        /// </summary>
        /// <param name="requestParameters">GetReco request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="GetRecoResult" /> object that wraps the response the GetReco returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<GetRecoResult> GetReco(GetRecoRequestParameters requestParameters)
        {
            // Null check first, so nothing is started for a missing argument.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Only IValidatable parameters are validated; a false result throws, and other types
            // are sent unchecked.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // Builds the getReco request while the client is fetched on the next line.
            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetReco_Method, BaseUriProvider, "broker/bta/getReco", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // After this await both tasks are finished, so .Result does not block; either task's
            // exception is rethrown here.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // Wraps the recommendations reply unchanged.
            return new GetRecoResult(httpResponse);
        }

        /// <summary>
        /// Call the GetTastes operation.
        /// </summary>
        /// <param name="requestParameters">GetTastes request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="GetTastesResult" /> object that wraps the response the GetTastes returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<GetTastesResult> GetTastes(GetTastesRequestParameters requestParameters)
        {
            // Null check first, before any request work starts.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Throws only when IValidatable parameters fail Validate(); other types pass through.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // The getTastes request is built concurrently with client retrieval.
            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetTastes_Method, BaseUriProvider, "broker/bta/getTastes", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // Both tasks are complete after this point; a fault in either surfaces at this await.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // GetTastesResult is the return type; its declaration is not in this file.
            return new GetTastesResult(httpResponse);
        }
    }

    /// <summary>
    /// Wraps the recommendations reply; Response is set once, in the constructor.
    /// </summary>
    public class GetRecoResult : RequestResult<BTAHttpResponseGetReco>
    {
        public GetRecoResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetReco(httpResponse);
        }
    }
}
