/*
 * Holds the dependencies of DataCollectionReportingService: an HTTP client provider, an endpoint
 * provider keyed by data type, and a factory that turns request parameters into an HTTP request.
 * The public constructor supplies a default SendMessagesRequestFactory. The protected one lets
 * subclasses inject another factory.
 */
using SELTEREL.JSON.PCLImplementation;
using SELTEREL.JSON.PCLImplementation.Defensive;
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers;
using Bellelin.Core.Serialization;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.Exceptions;
using Bellelin.TV.DataCollection.Factory;
using System;

namespace Bellelin.TV.DataCollection.Services.TaskBased
{
    public partial class DataCollectionReportingService
    {
        public DataCollectionReportingService(Core.Providers.TaskBased.IValueProvider<Core.HTTP1_1.TaskBased.IHttpClient> httpClientProvider,
                                              Core.Providers.TaskBased.IValueProvider<DataType, Uri> endPointProvider)
            : this(httpClientProvider, endPointProvider, new SendMessagesRequestFactory())
        {
        }

        protected DataCollectionReportingService(Core.Providers.TaskBased.IValueProvider<Core.HTTP1_1.TaskBased.IHttpClient> httpClientProvider,
                                                 Core.Providers.TaskBased.IValueProvider<DataType, Uri> endPointProvider,
                                                 Core.FactoryPattern.IFactory<SendMessagesRequestFactoryParameters, HttpRequest> sendMessagesRequestFactory)
        {
            // Each dependency is checked here, so SendMessages can use the providers and factory
            // without further null checks. A null argument throws ArgumentNullException.
            HttpClientProvider = httpClientProvider ?? throw new ArgumentNullException(nameof(httpClientProvider));
            EndPointProvider = endPointProvider ?? throw new ArgumentNullException(nameof(endPointProvider));
            SendMessagesRequestFactory = sendMessagesRequestFactory ?? throw new ArgumentNullException(nameof(sendMessagesRequestFactory));
        }

        /// <summary>
        /// These get-only virtual properties are fixed at construction, and subclasses may override
        /// them to supply other providers.
        /// </summary>
        protected virtual Core.Providers.TaskBased.IValueProvider<Core.HTTP1_1.TaskBased.IHttpClient> HttpClientProvider { get; }

        protected virtual Core.Providers.TaskBased.IValueProvider<DataType, Uri> EndPointProvider { get; }

        protected virtual Core.FactoryPattern.IFactory<SendMessagesRequestFactoryParameters, HttpRequest> SendMessagesRequestFactory { get; }
    }
}
