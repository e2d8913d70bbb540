/*
 * Handles the getTargetSoftwareVersion call. GetSTBResources validates the parameters, then
 * creates the request and obtains the HTTP client concurrently. It sends the request once both are
 * ready and wraps the response in GetTargetSoftwareVersionResult. The older constructor is
 * protected, so only subclasses can build the service from a fixed client and URI; it wraps them
 * in value providers and reuses the public constructor.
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
    /// <summary>
    /// Currently used to get upgrade info of the STBs
    /// Service call /bta/getTargetSoftwareVersion <br/><br/>
    /// </summary>    
    public class TargetSoftwareVersionService : BTABaseService
    {

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpClient"></param>
        /// <param name="baseUri"></param>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        protected TargetSoftwareVersionService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpClientProvider"></param>
        /// <param name="baseUriProvider"></param>
        public TargetSoftwareVersionService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }
        #endregion
        #region Methods
        /// <summary>
        /// Build and execute call
        /// /bta/getTargetSoftwareVersion
        /// </summary>
        /// <param name="requestParameters">Request parameters, not optional
        /// </param>
        /// <returns></returns>
        public virtual async Task<GetTargetSoftwareVersionResult> GetSTBResources(GetTargetSoftwareVersionRequestParameters requestParameters)
        {
            // Null parameters throw ArgumentNullException; those implementing IValidatable that
            // fail Validate throw ArgumentException, and those not implementing it pass unchecked.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var requestParametersValidator = requestParameters as IValidatable;
            if (requestParametersValidator != null && !requestParametersValidator.Validate())
                throw new ArgumentException("Invalid argument", "requestParameters");

            // The resource path and method description are fixed, so every call goes to
            // broker/bta/getTargetSoftwareVersion.
            Task<HttpRequest> createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetTargetSoftwareVersion_Method, BaseUriProvider, "broker/bta/getTargetSoftwareVersion", requestParameters);
            var getHttpClientTask = HttpClientProvider.GetValue(null);

            // Awaiting both tasks together rethrows a failure from either, so the request is never
            // sent with a missing client or request.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // Results are read only after WhenAll has completed both tasks, so these reads do not
            // block.
            var response = await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false);

            return new GetTargetSoftwareVersionResult(response);
        }

        #endregion Methods

    }

    /// <summary>
    /// Wraps the HttpResponse in BTAHttpResponseGetTargetSoftwareVersion when the result is built.
    /// </summary>
    public class GetTargetSoftwareVersionResult : RequestResult<BTAHttpResponseGetTargetSoftwareVersion>
    {
        public GetTargetSoftwareVersionResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetTargetSoftwareVersion(httpResponse);
        }
    }
}
