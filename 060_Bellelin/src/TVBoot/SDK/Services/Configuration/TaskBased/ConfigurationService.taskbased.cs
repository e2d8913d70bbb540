using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Adapters.TaskBased.Http;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.TVBoot.SDK.Services.Configuration;

namespace Bellelin.TVBoot.SDK.Services.Configuration.TaskBased
{
    /// <summary>
    /// Fetches the boot configuration document with a GET request relative to BaseUri.
    /// </summary>
    public class ConfigurationService : BaseService
    {

        public ConfigurationService(IHttpClient httpClient, Uri baseUri)
            : base(httpClient, baseUri)
        {
        }

        /// <summary>
        /// Retrieves the BTA-configuration of a client application.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>a <see cref="Task"/> to be awaited</returns>
        /// <remarks>
        /// using ConfigureAwait(bool)
        /// Configures an awaiter used to await this Task.
        /// true to attempt to marshal the continuation back to the original context captured; otherwise, false.
        /// This is similar but not identical to an overload accepting a SynchronizationContext in that if true,
        /// it will only accept a "contextless" awaiter that's returned if the Task is marshaling its continuations to the original context;
        /// if the Task instead is flowing the ExecutionContext and marshaling itself back to the ThreadPool,
        /// then it'll negotiate the configuration that said this await should marshal back to the ThreadPool.
        /// </remarks>
        public virtual async Task<GetConfigurationResult> GetConfiguration(CancellationToken? cancellationToken = null)
        {
            var resourceUri = new Uri(BaseUri, ServiceDescription.GetConfigurationUri);


            var request =
                RequestFactory.CreateRequest(ServiceDescription.GetConfiguration_Method, resourceUri);

            // The raw HTTP response is wrapped without checking its status here.
            // ConfigureAwait(false) avoids resuming on the caller's context.
            return new GetConfigurationResult(
                await HttpClient.ExecuteRequest(request, cancellationToken).ConfigureAwait(false));
        }
    }
}
