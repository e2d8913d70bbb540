/*
 * Reads and writes consents over HTTP. Each call checks its parameters and builds the request
 * through RequestFactory, using a fixed resource path and a method entry from ServiceDescription,
 * while fetching the HTTP client from its provider at the same time. It then executes the request
 * and wraps the response in a typed result. The older constructor wraps a fixed client and base
 * URI in value providers, so both constructors end in the same base constructor.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class ConsentManagementService : BTABaseService
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpClient"></param>
        /// <param name="baseUri"></param>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public ConsentManagementService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpClientProvider"></param>
        /// <param name="baseUriProvider"></param>
        public ConsentManagementService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }
        #endregion


        #region GetConsents
        /// <summary>
        /// Throws ArgumentNullException for null parameters and ArgumentException when parameters
        /// that implement IValidatable fail Validate; parameters that don't implement it skip the
        /// check.
        /// </summary>
        public virtual async Task<GetConsentsResult> GetConsents(GetConsentsRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var requestParametersValidator = requestParameters as Selberio.Core.IValidatable;
            if (requestParametersValidator != null && !requestParametersValidator.Validate())
                throw new ArgumentException("Invalid argument", "requestParameters");

            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetConsents_Method, BaseUriProvider, "broker/bta/getConsents", requestParameters);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            // Request creation and client lookup run concurrently; both must finish before the
            // request can be sent, and a fault in either surfaces here.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // Reading Result does not block here because WhenAll has already completed both tasks.
            var response = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            return new GetConsentsResult(response);

        }
        #endregion GetConsents

        #region SetConsent
        /// <summary>
        /// Same flow as GetConsents, but for broker/bta/setConsent and the SetConsent method entry.
        /// </summary>
        public virtual async Task<SetConsentResult> SetConsent(SetConsentRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var requestParametersValidator = requestParameters as Selberio.Core.IValidatable;
            if (requestParametersValidator != null && !requestParametersValidator.Validate())
                throw new ArgumentException("Invalid argument", "requestParameters");

            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.SetConsent_Method, BaseUriProvider, "broker/bta/setConsent", requestParameters);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            var response = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            return new SetConsentResult(response);

        }
        #endregion SetConsent
    }

}
