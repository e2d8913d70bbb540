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
    /// Service for the activation-state operations GetActivated, Activate and Inactivate. All three
    /// follow the same check, build, send and wrap sequence.
    /// </summary>
    public class ActivationService : BTABaseService
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="ActivationService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client that must be used to send service requests.</param>
        /// <param name="baseUri">The base URI.</param>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public ActivationService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="ActivationService" /> class.
        /// </summary>
        /// <param name="httpClientProvider">The HTTP client provider, used to acquire the HTTP client that must be used to send service requests.</param>
        /// <param name="baseUriProvider">The base URI provider, use to acquire the base URI.</param>
        public ActivationService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        /// <summary>
        /// Call the GetActivated operation.
        /// </summary>
        /// <param name="requestParameters">GetActivated request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="GetActivatedResult" /> object that wraps the response the GetActivated returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<GetActivatedResult> GetActivated(GetActivatedRequestParameters requestParameters)
        {
            // Null check first, so no request or client work begins.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Validation runs only for IValidatable parameters; Validate() returning false throws
            // ArgumentException.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // The request is built in parallel with fetching the client below.
            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetActivated_Method, BaseUriProvider, "broker/bta/getActivated", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // Awaiting both tasks makes the .Result reads non-blocking; an exception from either
            // is rethrown here, and then nothing is sent.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // Wraps the activation-state reply unchanged.
            return new GetActivatedResult(httpResponse);
        }

        /// <summary>
        /// Call the Activate operation.
        /// </summary>
        /// <param name="requestParameters">Activate request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="ActivateResult" /> object that wraps the response the Activate returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<ActivateResult> Activate(ActivateRequestParameters requestParameters)
        {
            // Null check first, before any request work starts.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Only IValidatable parameters are checked; a failed Validate() throws before anything
            // is sent.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // Builds the activate request concurrently with client retrieval.
            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.Activate_Method, BaseUriProvider, "broker/bta/activate", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // Both tasks are finished after this await; a fault in either propagates from here, so
            // no activation request is sent.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // Wraps the activate reply unchanged.
            return new ActivateResult(httpResponse);
        }

        /// <summary>
        /// Call the Inactivate operation.
        /// </summary>
        /// <param name="requestParameters">Inactivate request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="InactivateResult" /> object that wraps the response the Inactivate returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<InactivateResult> Inactivate(InactivateRequestParameters requestParameters)
        {
            // Null check first, so nothing is started for a missing argument.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Throws only when IValidatable parameters fail Validate(); other types are sent
            // unchecked.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // Builds the inactivate request in parallel with fetching the client.
            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.Inactivate_Method, BaseUriProvider, "broker/bta/inactivate", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // After this await the .Result reads cannot block; either task's failure is rethrown
            // here, before sending.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // Wraps the inactivate reply unchanged.
            return new InactivateResult(httpResponse);
        }
    }

    /// <summary>
    /// Wraps the GetActivated reply; Response is set once, in the constructor.
    /// </summary>
    public class GetActivatedResult : RequestResult<BTAHttpResponseGetActivated>
    {
        public GetActivatedResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetActivated(httpResponse);
        }
    }

    /// <summary>
    /// Wraps the Activate reply; Response is set once, in the constructor.
    /// </summary>
    public class ActivateResult : RequestResult<BTAHttpResponseActivate>
    {
        public ActivateResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseActivate(httpResponse);
        }
    }

    /// <summary>
    /// Wraps the Inactivate reply; Response is set once, in the constructor.
    /// </summary>
    public class InactivateResult : RequestResult<BTAHttpResponseInactivate>
    {
        public InactivateResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseInactivate(httpResponse);
        }
    }
}
