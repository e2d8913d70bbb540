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
    /// Defines the operations of the ProfileWizardService web service.
    /// </summary>
    public class ProfileWizardService : BTABaseService
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="ProfileWizardService" /> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client that must be used to send service requests.</param>
        /// <param name="baseUri">The base URI.</param>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        protected ProfileWizardService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="ProfileWizardService" /> class.
        /// </summary>
        /// <param name="httpClientProvider">The HTTP client provider, used to acquire the HTTP client that must be used to send service requests.</param>
        /// <param name="baseUriProvider">The base URI provider, use to acquire the base URI.</param>
        public ProfileWizardService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        /// <summary>
        /// Call the GetProfileWizard operation.
        /// </summary>
        /// <param name="requestParameters">GetProfileWizard request parameters. Cannot be null.</param>
        /// <returns>
        /// A <see cref="GetProfileWizardResult" /> object that wraps the response the GetProfileWizard returned.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown if field validation on the request parameters failed.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="requestParameters" /> is null.</exception>
        /// <exception cref="Bellelin.Core.Exceptions.InvalidHttpResultCodeException">Thrown if the returned HTTP result code is not as expected.</exception>
        public virtual async Task<GetProfileWizardResult> GetProfileWizard(GetProfileWizardRequestParameters requestParameters)
        {
            // Null check first, so no request or client work begins for a missing argument.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Validation runs only for IValidatable parameters; a false result throws, and any
            // other type is sent as is.
            if (!(requestParameters as IValidatable)?.Validate() ?? false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // The request is built while the client is fetched on the next line, so the two waits
            // overlap.
            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetProfileWizard_Method, BaseUriProvider, "broker/bta/getProfileWizard", requestParameters, "xml");
            Task<IHttpClient> getHttpClientTask = HttpClientProvider.GetValue();

            // Both tasks are finished past this point, which is why .Result is used without
            // blocking below; a fault in either is rethrown here.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);
            HttpResponse httpResponse = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            // Wraps the raw reply without inspecting it.
            return new GetProfileWizardResult(httpResponse);
        }
    }

    /// <summary>
    /// Wraps the profile wizard reply; Response is assigned once, at construction.
    /// </summary>
    public class GetProfileWizardResult : RequestResult<BTAHttpResponseGetProfileWizard>
    {
        public GetProfileWizardResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetProfileWizard(httpResponse);
        }
    }
}
