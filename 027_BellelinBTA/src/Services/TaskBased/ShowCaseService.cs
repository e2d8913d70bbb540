namespace Bellelin.BTA.Services.TaskBased
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Selberio.Core;

    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.Providers.TaskBased;

    /// <summary>
    /// Client for fetching showcase content. It uses the same request pipeline as the other
    /// services.
    /// </summary>
    public class ShowCaseService : BTABaseService
    {
        // Note: marked as obsolete because this is currently the only way the service locator can find constructors with
        //       different signatures.
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public ShowCaseService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// The providers are resolved per call, not at construction time.
        /// </summary>
        public ShowCaseService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        /// <summary>
        /// This method is meant to obtain the showcase in a protected HTTPS mode. A Request is issued against the TVAS middleware.
        /// </summary>
        /// <param name="requestParameters">
        /// Request's parameters described by <see cref="GetShowCaseRequestParameters" />
        /// </param>
        /// <returns>
        /// <see cref="GetShowCaseResult" /> object containing the information on the transaction, which can be parsed
        /// in order to know if the Request was executed correctly or if some errors occurred.
        /// </returns>
        /// <exception cref="ArgumentNullException">Thrown when no request parameters are sent to the service</exception>
        /// <exception cref="ArgumentException">
        /// Thrown when the request parameters are not valid
        /// </exception>
        public virtual async Task<GetShowCaseResult> GetShowCase(GetShowCaseRequestParameters requestParameters)
        {
            // Null is rejected before any asynchronous work starts.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // An invalid showcase request throws here and never reaches the server.
            if (!((requestParameters as IValidatable)?.Validate() ?? true))
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }

            var createRequestTask = this.RequestFactory.CreateRequest(
                 this.ServiceDescription.GetShowCase_Method, // Defined in service.xml
                 this.BaseUriProvider,
                 "broker/bta/getShowCase",      // Defined in service.xml
                 requestParameters,                            // Our parameters
                 "xml");                                       // xml | json | binary (defined in service.cs)

            // This is started before the wait, so it overlaps with request creation.
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Both tasks are joined, so the Result reads below are complete, and any fault is
            // rethrown here.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // The response is wrapped as is. Callers inspect Response or GetError.
            return new GetShowCaseResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }
    }
}
