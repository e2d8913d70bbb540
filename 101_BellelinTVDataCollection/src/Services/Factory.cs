/*
 * Assembles the data collection reporting pipeline. CreateHttpClient wraps a native client in a
 * redirecting agent layered over a request synchronizing agent, producing the HttpClient that
 * CreateDataCollectionReportingService takes. That method wires endpoint lookup, message
 * persistence and request conversion. It stacks a HeartbeatEnabledReportingService over a bridge
 * to the HTTP-backed DataCollectionReportingService, then initializes and starts it before
 * returning. The serializers and the request synchronization dictionary are static, so every
 * client and service created here shares them.
 */
namespace Bellelin.TV.DataCollection.Services
{
    using SELTEREL.JSON;

    using Bellelin.Core.Collections;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.HTTP.TaskBased;
    using RequestSynchronizingUserAgent = Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Serialization;
    using Bellelin.Core.Storage.TaskBased;
    using Bellelin.Core.TaskBased;
    using Bellelin.Core.Time;
    using Bellelin.TV.DataCollection.Conversion;
    using Bellelin.TV.DataCollection.Messages;
    using Bellelin.TV.DataCollection.Providers;
    using Bellelin.TV.DataCollection.SDK.Implementation.Services.DataCollection.TaskBased;
    using Bellelin.TV.DataCollection.Serialization;

    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public static class Factory
    {
        #region Public Methods
        /// <summary>
        /// A null native client throws ArgumentNullException. Both authorization context providers
        /// may be null and are handed to HttpClient as given.
        /// </summary>
        public static HttpClient CreateHttpClient(IHttpClient nativeHttpClient,
                                                  IValueProvider<string>? currentAuthorizationContextProvider = null,
                                                  ExplicitValueProvider<string, string>? validAuthorizationContextProvider = null)
        {
            if (nativeHttpClient is not null)
            {
                // Requests pass through RedirectingUserAgent first, then
                // RequestSynchronizingUserAgent, then the native client. The synchronizing layer
                // receives the static dictionary, so every client built here shares one instance.
                return new HttpClient(new RedirectingUserAgent(new RequestSynchronizingUserAgent(nativeHttpClient, _HttpRequestSynchronizationContext)),
                                      currentAuthorizationContextProvider,
                                      validAuthorizationContextProvider);
            }
            else
            {
                throw new ArgumentNullException(nameof(nativeHttpClient));
            }
        }

        public static IReportingService CreateDataCollectionReportingService(HttpClient httpClient,
                                                                             IValueProvider<IJsonValue>? persistedMessagesProvider,
                                                                             IValueStorage<IJsonValue>? persistedMessageStorage,
                                                                             ITimeService timeService,
                                                                             IValueProvider<DataCollectionConfigurationSettings>? dataCollectionConfigurationSettingsProvider,
                                                                             EventCounterValueStorageProviderBase? eventCounterValueStorageProvider,
                                                                             MetricCounterValueStorageProviderBase? metricCounterValueStorageProvider,
                                                                             CancellationToken? token = null)
        {
            // Endpoint URIs are looked up by MessageCategory from the same settings provider the
            // reporting service receives below.
            var endPointProvider = new EndPointProvider(dataCollectionConfigurationSettingsProvider);

            // Wraps the raw JSON provider and storage with the send-status-aware serializer,
            // giving typed access to persisted messages.
            var sendStatusAwareMessagesProvider = new SendStatusAwareMessagesStorageProvider(persistedMessagesProvider, persistedMessageStorage, _SendStatusAwareSerializer);

            // The request converter calls Convert synchronously, so the asynchronous endpoint
            // provider is wrapped in an adapter that schedules its work on a different thread pool
            // thread.
            var asyncToSyncTaskBasedUriProvider = new AsyncToSyncContextualValueProviderAdapter<MessageCategory, Uri>(endPointProvider, AsyncToSyncAdapter.ScheduleMode.OnADifferentThreadPoolThread);

            var messageCategoryToHttpHeaderConverter = MessageCategoryToHttpHeaderConverter.Instance;

            var requestParametersToHttpRequestConverter = new SendMessagesRequestParametersToHttpRequestConverter(asyncToSyncTaskBasedUriProvider, messageCategoryToHttpHeaderConverter);

            // On send, the heartbeat service calls the bridge through the interface. The bridge
            // forwards to DataCollectionReportingService, which converts the parameters to an
            // HttpRequest, executes it on httpClient, and throws SendMessagesFailedException
            // unless the status class is Successful.
            var heartbeatEnabledReportingService = new HeartbeatEnabledReportingService(new BridgingDataCollectionReportingService(new DataCollectionReportingService(httpClient, requestParametersToHttpRequestConverter)),
                                                                                        sendStatusAwareMessagesProvider,
                                                                                        sendStatusAwareMessagesProvider, // For simplicity, we pass the same persisted messages value provider as the persisted messages value storage. This means, a composite object is will being used for accessing the corresponding persisted messages.
                                                                                        timeService,
                                                                                        _MessageSerializer,
                                                                                        dataCollectionConfigurationSettingsProvider,
                                                                                        eventCounterValueStorageProvider,
                                                                                        metricCounterValueStorageProvider);
            // Initialize runs before Start, so the caller receives a service that is already
            // started and needs no further setup.
            heartbeatEnabledReportingService.Initialize(token);
            heartbeatEnabledReportingService.Start();
            return heartbeatEnabledReportingService;
        }
        #endregion

        #region Private Fields
        private static readonly ISerializer<IMessage, IJsonValue> _MessageSerializer = new MessageSerializer();

        private static readonly ISerializer<ISendStatusAwareMessage, IJsonValue> _SendStatusAwareSerializer = new SendStatusAwareMessageSerializer();

        /// <summary>
        /// The dictionary is keyed by string and holds response tasks; it is created once for the
        /// whole process.
        /// </summary>
        private static readonly IConcurrentDictionary<string, Task<HttpResponse>> _HttpRequestSynchronizationContext = new ThreadSafeDictionary<string, Task<HttpResponse>>();
        #endregion
    }
}
