/*
 * Maps a message category to its endpoint URI, reading the configuration settings afresh on each
 * request.
 */
using Bellelin.Core.Providers.TaskBased;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DataCollection.Providers
{
    /// <summary />
    internal class EndPointProvider: BaseValueProvider<MessageCategory, Uri>
    {
        public EndPointProvider(IValueProvider<DataCollectionConfigurationSettings> dataCollectionConfigurationSettingsProvider)
        {
            DataCollectionConfigurationSettingsProvider = dataCollectionConfigurationSettingsProvider ?? throw new ArgumentNullException(nameof(dataCollectionConfigurationSettingsProvider));
        }



        /// <summary />
        protected IValueProvider<DataCollectionConfigurationSettings> DataCollectionConfigurationSettingsProvider
        {
            get;
        }



        /// <summary>
        /// Example: for Metric, the settings are fetched, the Event test fails and MetricEndpoint
        /// is returned. Because the fetch repeats on every call, a configuration change is seen by
        /// the next call.
        /// </summary>
        protected override async Task<Uri> GetValue(MessageCategory context, CancellationToken? cancellationToken)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            DataCollectionConfigurationSettings dataCollectionConfigurationSettings = await DataCollectionConfigurationSettingsProvider.GetValue(cancellationToken).ConfigureAwait(false);
            // Categories are compared with ==, so a match depends on how MessageCategory defines
            // equality for its Event, Metric and Heartbeat values.
            if (context == MessageCategory.Event)
            {
                // The endpoint from the settings is returned unchecked, so a null setting is
                // passed straight to the caller.
                return dataCollectionConfigurationSettings.EventEndpoint;
            }
             
            if (context == MessageCategory.Metric)
            {
                return dataCollectionConfigurationSettings.MetricEndpoint;
            }
             
            if (context == MessageCategory.Heartbeat)
            {
                return dataCollectionConfigurationSettings.HeartbeatEndpoint;
            }
            
            // Any other category throws ArgumentOutOfRangeException, but only after the settings
            // have already been fetched.
            throw new ArgumentOutOfRangeException(nameof(context));
        }
    }
}
