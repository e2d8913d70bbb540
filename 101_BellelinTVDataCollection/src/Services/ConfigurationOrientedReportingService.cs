namespace Bellelin.TV.DataCollection.Services
{
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Storage.TaskBased;
    using Bellelin.Core.Time;
    using Bellelin.TV.DataCollection.Conversion;
    using Bellelin.TV.DataCollection.Messages;
    using Bellelin.Core.Serialization;

    using SELTEREL.JSON;

    using Bellelin.Core.TaskBased;

    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Linq;

    /// <summary>
    /// Intention behind this class is that it handles all configuration related interactions for you. It decorates an 'ordinary' reporting service and takes care to only send messages in a request when it makes sense. In this way, it makes another reporting service more useful for real world requirements.
    /// </summary>
    /// <seealso cref="SendStatusAwareMessage"/>
    /// <seealso cref="MessageToSendStatusAwareMessageConverter"/>
    /// <seealso cref="MessagesToSendMessagesRequestParametersConverter"/>
    /// <seealso cref="DataCollectionReportingService"/>
    internal class ConfigurationOrientedReportingService : ReportingServiceBase
    {
        #region Construction
        // Using alternative constructor chaining
        // See: https://stackoverflow.com/questions/18130105/alternative-constructor-chaining-in-c-sharp
        public ConfigurationOrientedReportingService(IDataCollectionReportingService decoratedService,
                                                     IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider,
                                                     IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage,
                                                     ITimeService timeService,
                                                     ISerializer<IMessage, IJsonValue> messageSerializer,
                                                     IValueProvider<DataCollectionConfigurationSettings>? configurationSettingsProvider) : this(decoratedService,
                                                                                                                                                 messagesProvider,
                                                                                                                                                 messagesStorage,
                                                                                                                                                 timeService,
                                                                                                                                                 new MessageToSendStatusAwareMessageConverter(messageSerializer, timeService),
                                                                                                                                                 new MessagesToSendMessagesRequestParametersConverter(),
                                                                                                                                                 configurationSettingsProvider)
        { }
        #endregion // Construction

        #region Construction
        private ConfigurationOrientedReportingService(IDataCollectionReportingService decoratedService,
                                                      IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider,
                                                      IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage,
                                                      ITimeService timeService,
                                                      IConverter<IMessage, ISendStatusAwareMessage> messageToSendStatusAwareMessageConverter,
                                                      IConverter<ICollection<ISendStatusAwareMessage>, SendMessagesRequestParameters> messagesToSendMessagesRequestParametersConverter,
                                                      IValueProvider<DataCollectionConfigurationSettings>? configurationSettingsProvider) : base(decoratedService,
                                                                                                                                                 messagesProvider,
                                                                                                                                                 messagesStorage,
                                                                                                                                                 timeService,
                                                                                                                                                 messageToSendStatusAwareMessageConverter,
                                                                                                                                                 messagesToSendMessagesRequestParametersConverter)
        {
            // Although the parameter is declared nullable, null is refused, so the settings
            // provider is always present afterwards.
            this.ConfigurationSettingsProvider = configurationSettingsProvider ?? throw new ArgumentNullException(nameof(configurationSettingsProvider));
        }
        #endregion

        #region Properties
        protected internal virtual IValueProvider<DataCollectionConfigurationSettings>? ConfigurationSettingsProvider { get; }
        #endregion

        #region Methods
        /// <summary>
        /// The first wait is the configured initial wait; later waits grow as a power of the retry
        /// count and are capped by the configured maximum.
        /// </summary>
        protected internal override async Task<TimeSpan> GetWaitingTime(bool isInitialWait, int retryCount, CancellationToken? token)
        {
            var dataCollectionSettings = await this.ConfigurationSettingsProvider.GetValue(token).ConfigureAwait(false);

            if (isInitialWait)
            {
                return dataCollectionSettings.InitialWaitTime;
            }
            else
            {
                // The initial wait in seconds also serves as the growth base, so a base of 1
                // second gives no growth.
                var baseSeconds = dataCollectionSettings.InitialWaitTime.TotalSeconds;
                var additionalSeconds = dataCollectionSettings.WaitTimeAfterSuccessfulRequest.TotalSeconds;

                // Note: retryCounter is always >= 1 at this point
                // After 1st unsuccessful retry: retryCounter
                // waitTime = base^1 + additionalSeconds (== base + additionalSeconds)
                // After 2nd unsuccessful retry:
                // waitTime = base^2 + additionalSeconds
                var calculatedWaitTimeInSeconds = Math.Pow(baseSeconds, retryCount) + additionalSeconds - 1;
                var calculatedWaitTime = calculatedWaitTimeInSeconds >= dataCollectionSettings.MaxWaitTimeAfterUnsuccessfulRequest.TotalSeconds ? dataCollectionSettings.MaxWaitTimeAfterUnsuccessfulRequest : TimeSpan.FromSeconds(calculatedWaitTimeInSeconds);

                // Wait the longest allowed time or the just calculated wait time, whichever is the smaller.
                if (calculatedWaitTime > dataCollectionSettings.MaxWaitTimeAfterUnsuccessfulRequest)
                {
                    calculatedWaitTime = dataCollectionSettings.MaxWaitTimeAfterUnsuccessfulRequest;
                }

                return calculatedWaitTime;
            }
        }

        /// <summary>
        /// Returning 0 when sending is disabled means no message goes into a request while messages
        /// stay queued.
        /// </summary>
        protected internal override async Task<int> GetMaxMessageCountForSending(CancellationToken? token)
        {
            var dataCollectionSettings = await this.ConfigurationSettingsProvider.GetValue(token).ConfigureAwait(false);

            if (dataCollectionSettings!.IsSendEnabled)
            {
                // The configured maximum is cast to int, so the setting must fit in the int range.
                return (int)dataCollectionSettings.MaxMessagesInRequestCount;
            }
            else
            {
                return 0;
            }
        }

        protected internal override async Task CleanupQueue(CancellationToken? token)
        {
            // Override base-implementation, because we want to remove too old messages as well.

            // 5.1.3. Rule: The Client MUST check the age of queued messages before every upload attempt and discard all messages which are older than the Maximum Message Aging.
            var baseCleanupTask = base.CleanupQueue(token);
            // Settings lookup and base cleanup run concurrently; the current time is taken before
            // waiting, so the age cutoff uses the time cleanup started.
            var configurationSettingsTask = this.ConfigurationSettingsProvider.GetValue(token);
            var currentTime = this.TimeService.GetCurrentTime();

            await Task.WhenAll(baseCleanupTask, configurationSettingsTask).ConfigureAwait(false);
            var settings = configurationSettingsTask.Result;

            // Example: current time 12:00 with a maximum retention age of 2 hours discards
            // anything created before 10:00.
            var oldestAllowedDate = currentTime.Subtract(settings.MaxRetentionAge);

            // Both removals happen under the same lock so other users of the queue never see a
            // partly cleaned list.
            lock (Lock_SendStatusAwareMessages)
            {
                var messagesTooOld = this.SendStatusAwareMessagesNotThreadSafe.Where(m => m.CreationTime < oldestAllowedDate);
                // Materialized with ToList first because removing while enumerating the lazy query
                // would invalidate the enumeration.
                foreach (var messageTooOld in messagesTooOld.ToList())
                {
                    this.SendStatusAwareMessagesNotThreadSafe.Remove(messageTooOld);
                }

                // Free space consuming messages can also be removed from the beginning of queue, because:
                // Items in the collection are maintained in the order in which they are added by clients that use this method to add items to the collection; the item that has been in the collection the longest is at the beginning of the List<T>, and the item that has been in the collection the shortest time is at the end of the List<T>.
                var messageCount = SendStatusAwareMessagesNotThreadSafe.Count;
                // Example: 120 queued with a limit of 100 removes the 20 oldest from the front,
                // after age filtering has already shrunk the list.
                if (messageCount > settings.MaxRetentedMessageCount)
                {
                    SendStatusAwareMessagesNotThreadSafe.RemoveRange(index: 0, count: (int)(messageCount - settings.MaxRetentedMessageCount));
                }
            }
        }
        #endregion // Methods
    }
}
