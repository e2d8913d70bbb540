/*
 * Adapts the bridge interface to DataCollectionReportingService. It keeps an HTTP client provider
 * and an endpoint provider keyed by service data type. On each send it builds a new service from
 * them and forwards the request parameters and token. The explicit interface method goes through
 * the protected virtual SendMessages, so a subclass can override either the forwarding or the
 * service creation.
 */
using System;

using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

using Bellelin.TV.DataCollection.Services;
using Bellelin.TV.DataCollection.Services.TaskBased;

namespace Bellelin.TV.DataCollection.Bridge.TaskBased
{
    public class BridgingDataCollectionReportingService : IDataCollectionReportingService
    {
        public BridgingDataCollectionReportingService(
            IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<DataType, Uri> endpointProvider)
        {
            // Both providers are required, so a null argument fails here rather than at the first
            // send.
            HttpClientProvider = httpClientProvider ?? throw new ArgumentNullException("httpClientProvider");
            EndpointProvider = endpointProvider ?? throw new ArgumentNullException("endpointProvider");
        }

        protected virtual IValueProvider<IHttpClient> HttpClientProvider
        {
            get;
        }

        protected virtual IValueProvider<DataType, Uri> EndpointProvider
        {
            get;
        }

        protected virtual Task SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token)
        {
            return CreateService().SendMessages(requestParameters, token);
        }

        /// <summary>
        /// Called once for every SendMessages call, so no service instance is kept between sends.
        /// </summary>
        protected virtual DataCollectionReportingService CreateService()
        {
            return new DataCollectionReportingService(HttpClientProvider, EndpointProvider);
        }

        Task IDataCollectionReportingService.SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token)
        {
            return SendMessages(requestParameters, token);
        }
    }
}
