/*
 * Defines result wrappers that turn a raw HttpResponse into typed BTA responses, plus a service
 * that sends the getNte2Hub request. The service checks and validates its parameters, builds the
 * request and fetches the HTTP client at the same time, then runs the request and wraps the
 * response in GetNte2HubResult.
 */
using System;
using Selberio.Core;
using Selberio.Core.DataStructures;
using Selberio.Core.HTTP1_1;
using Selberio.Core.HTTP1_1.Parsers;
using Selberio.Core.HTTP1_1.TaskBased;
using Selberio.Core.HTTP1_1.Validators;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Each wrapper converts the response once, when it is constructed, and exposes it through the
    /// inherited Response property.
    /// </summary>
    public class SetConsentResult
    : RequestResult<BTAHttpResponseSetConsent>
    {
         public SetConsentResult(HttpResponse httpResponse)
        {
            this.Response = new BTAHttpResponseSetConsent(httpResponse);
        }
    }

    public class GetNte2HubResult
    : RequestResult<BTAHttpResponseGetNte2Hub>
    {
         public GetNte2HubResult(HttpResponse httpResponse)
        {
            this.Response = new BTAHttpResponseGetNte2Hub(httpResponse);
        }
    }

    public class Nte2HubService
    : BTABaseService
    {
        /// <summary>
        /// Wraps a fixed client and base URI in value providers so the provider-based constructor
        /// below handles both cases.
        /// </summary>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public Nte2HubService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        public Nte2HubService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        public virtual async Task<GetNte2HubResult> GetNte2Hub(GetNte2HubRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Parameters that do not implement IValidatable give null here, and
            // GetValueOrDefault(true) treats that as valid; only an explicit false throws.
            var isValid = (requestParameters as IValidatable)?.Validate();
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            // The request is built and the client is fetched at once; WhenAll waits for both, so
            // the .Result reads below do not block, and a fault in either one is rethrown by the
            // await.
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetNte2Hub_Method, this.BaseUriProvider, "broker/bta/getNte2Hub", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // ConfigureAwait(false) lets the rest of the method run without returning to the
            // caller's synchronization context.
            return new GetNte2HubResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }
    }
}
