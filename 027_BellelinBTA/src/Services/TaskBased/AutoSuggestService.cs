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
    /// Defines the operations of the AutoSuggestService web service.
    /// </summary>
    [System.ObsoleteAttribute("2018/11/13: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService")]
    public class AutoSuggestService : BTABaseService
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="AutoSuggestService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client that must be used to send service requests.</param>
        /// <param name="baseUri">The base URI.</param>
        public AutoSuggestService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="AutoSuggestService" /> class.
        /// </summary>
        /// <param name="httpClientProvider">The HTTP client provider, used to acquire the HTTP client that must be used to send service requests.</param>
        /// <param name="baseUriProvider">The base URI provider, use to acquire the base URI.</param>
        public AutoSuggestService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        /// <summary>
        /// Call the GetAutoSuggest operation.
        /// </summary>
        /// <param name="requestParameters">GetAutoSuggest request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="GetAutoSuggestResult" /> object that wraps the response the GetAutoSuggest returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<GetAutoSuggestResult> GetAutoSuggest(GetAutoSuggestRequestParameters requestParameters)
        {
            // Null check first, so no request or client work begins.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Only IValidatable parameters are validated; Validate() returning false throws
            // ArgumentException.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // Builds the getAutoSuggest request while the client is fetched on the next line.
            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetAutoSuggest_Method, BaseUriProvider, "broker/bta/getAutoSuggest", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // Both tasks are complete after this await, so .Result does not block; a fault in
            // either is rethrown here.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // Wraps the auto-suggest reply in the result type, which carries the same Obsolete
            // attribute as this service.
            return new GetAutoSuggestResult(httpResponse);
        }
    }
}
