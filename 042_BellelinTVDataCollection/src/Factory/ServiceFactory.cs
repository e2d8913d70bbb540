/*
 * Composes the reporting service given to callers. A ConfigurationOrientedMessageService receives
 * a bridging HTTP sender built from the client provider and the URI provider keyed by data type.
 * It also receives the provider and storage for send-tracking records, the time service, the
 * message serializer and the settings provider.
 */
using System;
using System.Collections.Generic;

using SELTEREL.JSON;

using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.Core.Time.TaskBased;

using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.API.TaskBased;
using Bellelin.TV.DataCollection.Bridge.TaskBased;

using Bellelin.TV.DataCollection.Implementation.TaskBased;

namespace Bellelin.TV.DataCollection.Factory
{
    public class ServiceFactory
    {
        public static IReportingService CreateDataCollectionService(
            IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<Services.DataType, Uri> uriProvider,

            IValueProvider<ICollection<ISendStatusAwareMessage>> sendStatusAwareMessageProvider,
            IValueStorage<ICollection<ISendStatusAwareMessage>> sendStatusAwareMessageStorage,

            ITimeService timeService,
            ISerializer<IMessage, IJsonValue> messageSerializer,

            IValueProvider<DataCollectionConfigurationSettings> dataCollectionConfigurationSettingsProvider)
        {
            // Each call builds a new object graph and nothing is cached, so two services from
            // separate calls share only the providers, storage and services passed in.
            return new ConfigurationOrientedMessageService(
                   new BridgingDataCollectionReportingService(httpClientProvider, uriProvider),
                   sendStatusAwareMessageProvider,
                   sendStatusAwareMessageStorage,
                   timeService,
                   messageSerializer,
                   dataCollectionConfigurationSettingsProvider
            );
        }
    }
}
