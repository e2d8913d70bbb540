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
    /// Service with the single GetInterface operation. Both constructors route through the
    /// provider-based one, so a fixed client and URI are wrapped in value providers.
    /// </summary>
    public class InterfaceService : BTABaseService
    {

        /// <summary>
        /// Instantiates a new instance of the <see cref="InterfaceService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client that must be used to send service requests.</param>
        /// <param name="baseUri">The base URI.</param>
        protected InterfaceService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="InterfaceService" /> class.
        /// </summary>
        /// <param name="httpClientProvider">The HTTP client provider, used to acquire the HTTP client that must be used to send service requests.</param>
        /// <param name="baseUriProvider">The base URI provider, use to acquire the base URI.</param>
        public InterfaceService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        /// <summary>
        /// Call the GetInterface operation.
        /// </summary>
        /// <param name="requestParameters">GetInterface request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="GetInterfaceResult" /> object that wraps the response the GetInterface returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<GetInterfaceResult> GetInterface(GetInterfaceRequestParameters requestParameters)
        {
            // Null check first, so no request or client work begins.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Validation applies only to IValidatable parameters; a false result throws
            // ArgumentException.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // Request creation and client retrieval are started together so that they overlap.
            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetInterface_Method, BaseUriProvider, "broker/bta/getInterface", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // Both tasks are complete after this point; the .Result reads below are non-blocking,
            // and a failure in either task propagates from here.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // Wraps the raw reply.
            return new GetInterfaceResult(httpResponse);
        }
    }

    /// <summary>
    /// Note that the wrapped type is spelled BTAHTTPResponseGetInterface, in upper case, unlike the
    /// other reply types.
    /// </summary>
    public class GetInterfaceResult : RequestResult<BTAHTTPResponseGetInterface>
    {
        public GetInterfaceResult(HttpResponse httpResponse)
        {
            Response = new BTAHTTPResponseGetInterface(httpResponse);
        }
    }
}
