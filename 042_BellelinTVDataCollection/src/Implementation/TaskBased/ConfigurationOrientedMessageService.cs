/*
 * Drives the queueing service's timing, batch size and retention from configuration settings, read
 * again from a provider on each call. The wait after a round grows with consecutive failures up to
 * a configured maximum. A disabled send gives a batch size of zero. Cleanup also drops messages
 * older than the retention age and trims the oldest entries beyond the count limit.
 */
using System;
using SELTEREL.JSON;
using System.Linq;
using System.Threading;
using Bellelin.TV.DataCollection.API;
using System.Threading.Tasks;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Time.TaskBased;
using System.Collections.Generic;
using Bellelin.Core.Time;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.TV.DataCollection.Bridge.TaskBased;
using Bellelin.TV.DataCollection.Services;
using Bellelin.TV.DataCollection.Factory;
using Bellelin.TV.DataCollection.Serialization;

namespace Bellelin.TV.DataCollection.Implementation.TaskBased
{
    public class ConfigurationOrientedMessageService : BaseQueueingMessageService
    {

        public ConfigurationOrientedMessageService
        (
            IDataCollectionReportingService decoratedService,
            IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider,
            IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage,
            ITimeService timeService,
            ISerializer<IMessage, IJsonValue> messageSerializer,
            IValueProvider<DataCollectionConfigurationSettings> configurationSettingsProvider
        )
        : this
        (
            decoratedService,
            messagesProvider,
            messagesStorage,
            timeService,
            new SendStatusAwareMessageFactory(new AsyncToSyncTimeServiceAdapter(timeService)),
            new SendStatusAwareMessageSerializer(messageSerializer),
            new SendMessagesRequestParametersFactory(),
            configurationSettingsProvider
        )
        {
        }

        protected ConfigurationOrientedMessageService
        (
            IDataCollectionReportingService decoratedService,
            IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider,
            IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage,
            ITimeService timeService,
            IFactory<IMessage, ISendStatusAwareMessage> sendStatusAwareMessageFactory,
            ISerializer<ISendStatusAwareMessage, IJsonValue> sendStatusAwareMessageSerializer,
            IFactory<ICollection<IMessage>, SendMessagesRequestParameters> sendMessagesRequestParametersFactory,
            IValueProvider<DataCollectionConfigurationSettings> configurationSettingsProvider
        )
        : base
        (
            decoratedService,
            messagesProvider,
            messagesStorage,
            timeService,
            sendStatusAwareMessageFactory,
            sendStatusAwareMessageSerializer,
            sendMessagesRequestParametersFactory
        )
        {
            ConfigurationSettingsProvider = configurationSettingsProvider ?? throw new ArgumentNullException(nameof(configurationSettingsProvider));
        }

        protected virtual IValueProvider<DataCollectionConfigurationSettings> ConfigurationSettingsProvider { get; }

        protected override async Task<TimeSpan> GetWaitingTime(bool isInitialWait, int retryCount, CancellationToken? token)
        {
            DataCollectionConfigurationSettings ds = await ConfigurationSettingsProvider.GetValue(token).ConfigureAwait(false);
            if (isInitialWait)
            {
                // Only the first round of a worker uses the plain initial wait.
                return ds.InitialWaitTime;
            }
            else
            {
                double d1 = ds.InitialWaitTime.TotalSeconds;
                double d2 = ds.WaitTimeAfterSuccessfulRequest.TotalSeconds;
                // The initial wait in seconds is the base of the back-off: s = initial^retryCount
                // + afterSuccess - 1. With initial 2 s and afterSuccess 10 s, retryCount 0 gives
                // 10 s (the success wait) and retryCount 3 gives 8 + 10 - 1 = 17 s.
                double s = Math.Pow(d1, retryCount) + d2 - 1;
                // The comparison is made in seconds before any TimeSpan is built, so a huge or
                // infinite result from Math.Pow becomes the maximum instead of reaching
                // TimeSpan.FromSeconds, which throws on overflow. E.g. with a 60 s maximum, 17 s
                // passes but 2^10 + 9 = 1033 s gives 60 s.
                TimeSpan ts = s >= ds.MaxWaitTimeAfterUnsuccessfulRequest.TotalSeconds ? ds.MaxWaitTimeAfterUnsuccessfulRequest : TimeSpan.FromSeconds(s);

                if (ts > ds.MaxWaitTimeAfterUnsuccessfulRequest)
                {
                    ts = ds.MaxWaitTimeAfterUnsuccessfulRequest;
                }

                return ts;
            }
        }

        protected override async Task<int> GetMaxMessageCountForSending(CancellationToken? token)
        {
            DataCollectionConfigurationSettings dccs = await ConfigurationSettingsProvider.GetValue(token).ConfigureAwait(false);
            int v = 0;
            // When sending is disabled the batch size is 0, so the worker keeps looping but
            // selects nothing.
            if (dccs.IsSendEnabled)
            {
                v = (int)dccs.MaxMessagesInRequestCount;
            }
            return v;
        }

        protected override async Task CleanupQueue(CancellationToken? token)
        {
            // The base removal of finished entries, the settings read and the time read are
            // started together and awaited together.
            Task baseTask = base.CleanupQueue(token);
            Task<DataCollectionConfigurationSettings> settingsTask = ConfigurationSettingsProvider.GetValue(token);
            Task<DateTime> nowTask = TimeService.GetCurrentTime(token);

            await Task.WhenAll(new Task[] { baseTask, settingsTask, nowTask }).ConfigureAwait(false);

            DataCollectionConfigurationSettings dccs = settingsTask.Result;
            DateTime now = nowTask.Result;

            // E.g. now 12:00 with a one-hour retention age removes every entry created before
            // 11:00, whatever its send status.
            DateTime oldestAllowedDate = now.Add(-dccs.MaxRetentationAge);
            lock (_Lock_SendStatusAwareMessages)
            {
                ISendStatusAwareMessage[] ima = _SendStatusAwareMessages.Where(m => m.CreationTime < oldestAllowedDate).ToArray();
                foreach (ISendStatusAwareMessage m in ima)
                {
                    _SendStatusAwareMessages.Remove(m);
                }

                int c1 = _SendStatusAwareMessages.Count;
                if (c1 > dccs.MaxRetentedMessageCount)
                {
                    // The excess is removed from the front of the list, where the oldest entries
                    // sit; e.g. 105 entries with a limit of 100 drops the first 5.
                    _SendStatusAwareMessages.RemoveRange(0, (int)(c1 - dccs.MaxRetentedMessageCount));
                }
            }
        }
    }
}
