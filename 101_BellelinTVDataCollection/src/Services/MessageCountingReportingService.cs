using SELTEREL.JSON;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.Core.Time;
using Bellelin.TV.DataCollection.Messages;
using Bellelin.TV.DataCollection.Providers;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using static System.FormattableString;

namespace Bellelin.TV.DataCollection.Services
{
    /// <summary>
    /// Allows an <see cref="IDataCollectionReportingService"/> instance to take care of incrementing the counter values for any messages it persists.
    /// </summary>
    /// <remarks>
    /// Counting is only done for <see cref="EventMessageBase"/> and <see cref="MetricMessageBase"/> message types.
    /// </remarks>
    internal class MessageCountingReportingService
        : ConfigurationOrientedReportingService
    {
        /// <summary>
        /// Constructs a new <see cref="MessageCountingReportingService"/> instance with the given parameters.
        /// </summary>
        /// <param name="toBeDecorated">The <see cref="IDataCollectionReportingService"/> instance this decorator will "decorate" with extra functionality.</param>
        /// <param name="messagesProvider">Provides the <see cref="ISendStatusAwareMessage"/> instances as an <see cref="ICollection{T}"/> instance.</param>
        /// <param name="messagesStorage">Is responsible for persisting the <see cref="ISendStatusAwareMessage"/> instances as an <see cref="ICollection{T}"/> instance.</param>
        /// <param name="timeService">Allows this instance to determine the current date and time for calculation purposes.</param>
        /// <param name="messageSerializer">Is responsible for serialization/deserialization of message objects.</param>
        /// <param name="configurationSettingsProvider">Provides a <see cref="DataCollectionConfigurationSettings"/> instance containing the configuration settings of this SDK instance.</param>
        /// <param name="eventCounterValueStorageProvider">Is responsible for the retrieval and persistence of event counter values.</param>
        /// <param name="metricCounterValueStorageProvider">Is responsible for the retrieval and persistence of metric counter values.</param>
        internal MessageCountingReportingService(IDataCollectionReportingService toBeDecorated,
                                                 IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider,
                                                 IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage,
                                                 ITimeService timeService,
                                                 ISerializer<IMessage, IJsonValue> messageSerializer,
                                                 IValueProvider<DataCollectionConfigurationSettings> configurationSettingsProvider,
                                                 EventCounterValueStorageProviderBase eventCounterValueStorageProvider,
                                                 MetricCounterValueStorageProviderBase metricCounterValueStorageProvider)
            : base(toBeDecorated, messagesProvider, messagesStorage, timeService, messageSerializer, configurationSettingsProvider)
        {
            EventCounterValueProvider = eventCounterValueStorageProvider ?? throw new ArgumentNullException(nameof(eventCounterValueStorageProvider));
            // The same object serves as both provider and storage, so the values read at start-up
            // are the ones this class writes back.
            EventCounterValueStorage = eventCounterValueStorageProvider;
            MetricCounterValueProvider = metricCounterValueStorageProvider ?? throw new ArgumentNullException(nameof(metricCounterValueStorageProvider));
            // The same object reads and writes the metric counter, so numbering resumes from the
            // last persisted value after a restart.
            MetricCounterValueStorage = metricCounterValueStorageProvider;
        }

        /// <summary>
        /// Provides the current metric counter count value to be used when persisting a new <see cref="MetricMessageBase"/> instance.
        /// </summary>
        protected uint CurrentMetricCountValue { get; private set; }

        /// <summary>
        /// Synchronizes access to the <see cref="MetricMessageBase"/> instance counter value.
        /// </summary>
        private ReaderWriterLockSlim _MetricCounterLock = new ReaderWriterLockSlim();

        /// <summary>
        /// Provides the current event counter count value to be used when persisting a new <see cref="EventMessageBase"/> instance.
        /// </summary>
        protected uint CurrentEventCountValue { get; private set; }

        /// <summary>
        /// Synchronizes access to the <see cref="EventMessageBase"/> instance counter value.
        /// </summary>
        private ReaderWriterLockSlim _EventCounterLock = new ReaderWriterLockSlim();

        /// <summary>
        /// Keeps the increment of a counter and the taking of its new value together.
        /// </summary>
        private readonly object _CounterValueLock = new object();

        /// <summary>
        /// Maintains the task that is responsible for (re)initializing this instance.
        /// </summary>
        /// <remarks>
        /// A reference to the initialization task is used to make sure the initialization only is performed once.
        /// </remarks>
        private Task _InitializationTask;

        /// <summary>
        /// Maintains the exclusive upper bound for both event and metric counter stored values.
        /// </summary>
        /// <remarks>
        /// When <see cref="CurrentEventCountValue"/> or <see cref="CurrentMetricCountValue"/> reach this value, it will be reset to 1.
        /// </remarks>
        private uint _ExclusiveUpperbound;

        /// <summary>
        /// Provides a value indicating whether this instance already has been initialized.
        /// </summary>
        private bool _IsInitialized;

        /// <summary>
        /// Gets the <see cref="IValueProvider{T}"/> instance that is responsible for the retrieval of the currently stored event counter value.
        /// </summary>
        protected IValueProvider<uint> EventCounterValueProvider { get; }

        /// <summary>
        /// Gets the <see cref="IValueStorage{T}"/> instance that is responsible for storing of the current event counter value.
        /// </summary>
        protected IValueStorage<uint> EventCounterValueStorage { get; }

        /// <summary>
        /// Gets the <see cref="IValueProvider{T}"/> instance that is responsible for the retrieval of the currently stored metric counter value.
        /// </summary>
        protected IValueProvider<uint> MetricCounterValueProvider { get; }

        /// <summary>
        /// Gets the <see cref="IValueStorage{T}"/> instance that is responsible for storing of the current metric counter value.
        /// </summary>
        protected IValueStorage<uint> MetricCounterValueStorage { get; }

        protected internal override async Task Report(IMessage message, CancellationToken? token)
        {
            // Only DataCollectionMessageBase instances are counted and passed on to the base
            // class. Any other IMessage is silently dropped and never reaches the decorated
            // service.
            if (message is DataCollectionMessageBase)
            {
                await CountAndReportMessage((DataCollectionMessageBase)message,
                                            token).ConfigureAwait(continueOnCapturedContext: false);
            }
        }

        /// <summary>
        /// (Re)initializes this instance by retrieving the maximum exclusive count value.
        /// </summary>
        public Task Initialize(CancellationToken? token)
        {
            // It doesn't really matter whether this method is called more than once,
            // but creating multiple internal tasks (in <see cref="PrivateInitialization"/>) can be avoided by doing this.
            if (_InitializationTask == null)
            {
                // The first task is kept even if it faults or is cancelled, so every later call
                // returns that same completed task and does not retry. A token passed on a later
                // call is ignored.
                _InitializationTask = PrivateInitialization(token);
            }

            return _InitializationTask;
        }

        private async Task PrivateInitialization(CancellationToken? token)
        {
            // This guard keeps the counters from being reloaded from storage once they are in use,
            // which would move numbering back to the last persisted value.
            if (!_IsInitialized)
            {
                // The bound is read from configuration once, so a later change in settings has no
                // effect on this instance.
                var configurationSettings = await 
                    ConfigurationSettingsProvider.GetValue(token)
                                                 .ConfigureAwait(continueOnCapturedContext: false);

                _ExclusiveUpperbound = configurationSettings.ExclusiveUpperBoundForMessageCounters;
                // A zero bound would make the modulo in the increment methods throw
                // DivideByZeroException for every message, so it is rejected here, before any
                // counter is loaded.
                if (_ExclusiveUpperbound == 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(configurationSettings.ExclusiveUpperBoundForMessageCounters));
                }

                var storedEventCountValue =
                    await EventCounterValueProvider.GetValue(token)
                                                   .ConfigureAwait(continueOnCapturedContext: false);

                try
                {
                    _EventCounterLock.EnterWriteLock();

                    // Setting the event counter under the write lock keeps it from overlapping
                    // with a read lock taken while setting a message's counter.
                    CurrentEventCountValue = storedEventCountValue;
                }
                finally
                {
                    _EventCounterLock.ExitWriteLock();
                }

                // A stored value of 0 or one at or above the bound is not checked here. The first
                // increment brings it back into range through the modulo.
                CurrentMetricCountValue =
                    await MetricCounterValueProvider.GetValue(token)
                                                    .ConfigureAwait(continueOnCapturedContext: false);

                // This is set last, so a failure in any earlier step leaves the instance marked as
                // not initialized.
                _IsInitialized = true;
            }
        }

        /// <summary>
        /// Takes care of the reporting of any messages persisted in the underlying message queue
        /// and only should report messages when ready for it.
        /// </summary>
        /// <param name="token">Is used by the underlying logic to gracefully stop when the task is being cancelled.</param>
        /// <remarks>
        /// This method waits for the initialization of this instance and then for the underlying services to complete.
        /// </remarks>
        protected internal async override Task BackgroundWorker(CancellationToken token)
        {
            // Initialize must have been called before the worker starts, because this awaits the
            // stored task and no counter value is assigned before loading finishes. A faulted
            // initialization makes the worker fail here, before the base worker runs.
            await _InitializationTask.ConfigureAwait(continueOnCapturedContext: false);
            await base.BackgroundWorker(token).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Takes care of the counting and reporting of <see cref="DataCollectionMessageBase"/> instances.
        /// </summary>
        /// <param name="message">The message instance to count and report.</param>
        protected virtual async Task CountAndReportMessage(DataCollectionMessageBase message, CancellationToken? token)
        {
            // Determine the type of counter to use
            var counterType = DetermineCounterType(message);

            // Get the current value from the storage, and increment it
            Task incrementValueTask;
            uint counterValue;
            lock (_CounterValueLock)
            {
                incrementValueTask =
                    IncrementAndPersistCounterValueForMessage(counterType,
                                                              token);
                counterValue = counterType == MessageCounterType.EventCounter ? CurrentEventCountValue : CurrentMetricCountValue;
            }

            // Set the counter value in the message instance
            EventMessageBase eventMessage = message as EventMessageBase;
            if (eventMessage != null)
            {
                // The increment must finish before the counter is read, so the message carries the
                // value just produced and persisting has completed before the message is reported.
                await incrementValueTask.ConfigureAwait(continueOnCapturedContext: false);

                try
                {
                    // Prevent the storage from being updated while we're at it
                    _EventCounterLock.EnterReadLock();
                    // The value was taken together with the increment, so it is the one this
                    // message produced.
                    eventMessage.EventCounter = counterValue;
                }
                finally
                {
                    _EventCounterLock.ExitReadLock();
                }
            }
            else
            {
                MetricMessageBase metricMessage = message as MetricMessageBase;
                if (metricMessage != null)
                {
                    await incrementValueTask.ConfigureAwait(continueOnCapturedContext: false);
                    // The metric counter is assigned after the increment has been awaited, as for
                    // events, so the message holds the new value.
                    metricMessage.MetricCounter = counterValue;
                }
                else
                {
                    // Reached only when the category says Event or Metric but the runtime type is
                    // neither EventMessageBase nor MetricMessageBase. The counter has already been
                    // incremented and persisted by this point.
                    throw new ArgumentOutOfRangeException(nameof(message.MessageCategory));
                }
            }

            // Take care of the base class validation/reporting
            await base.Report(message, token).ConfigureAwait(continueOnCapturedContext: false);
        }


        /// <summary>
        /// Determines which counter type of storage to use.
        /// </summary>
        /// <param name="message">Is analyzed to determine the counter type to use.</param>
        /// <returns>The counter type matching the category of the given message.</returns>
        protected MessageCounterType DetermineCounterType(DataCollectionMessageBase message)
        {
            // The category decides the counter type, independent of the message's runtime type.
            // Any category other than Event or Metric is rejected before a counter is touched.
            if (message.MessageCategory == MessageCategory.Event)
            {
                return MessageCounterType.EventCounter;
            }
            else if (message.MessageCategory == MessageCategory.Metric)
            {
                return MessageCounterType.MetricCounter;
            }
            else
            {
                throw new ArgumentOutOfRangeException(nameof(message.MessageCategory));
            }
        }

        /// <summary>
        /// Processes the next counter value for the given <see cref="MessageCounterType"/>.
        /// </summary>
        /// <param name="counterType">Indicates which counter type needs to be processed.</param>
        protected async Task IncrementAndPersistCounterValueForMessage(MessageCounterType counterType, CancellationToken? token)
        {
            if (counterType == MessageCounterType.EventCounter)
            {
                await IncrementAndPersistNextValueForEventCounter(token).ConfigureAwait(continueOnCapturedContext: false);
            }
            else if (counterType == MessageCounterType.MetricCounter)
            {
                await IncrementAndPersistNextValueForMetricCounter(token).ConfigureAwait(continueOnCapturedContext: false);
            }
            else
            {
                // Only the two counter types produced by DetermineCounterType are handled; any
                // other value is rejected.
                throw new ArgumentOutOfRangeException(nameof(counterType));
            }
        }

        /// <summary>
        /// Processes the next counter value for the <see cref="EventMessageBase"/> instances.
        /// </summary>
        protected Task IncrementAndPersistNextValueForEventCounter(CancellationToken? token)
        {
            try
            {
                // The write lock covers only the increment and wrap. It is released as soon as the
                // persist task is returned, so persisting continues outside the lock and stores
                // whatever CurrentEventCountValue holds when it reaches SetValue.
                _EventCounterLock.EnterWriteLock();

                CurrentEventCountValue += 1;
                // Wrap into the range 1 to _ExclusiveUpperbound - 1, skipping 0. With a bound of 5
                // a stored 0 becomes 1, and 4 becomes 5 % 5 = 0, which is replaced by 1, so the
                // sequence runs 1, 2, 3, 4, 1. If the uint addition itself wraps to 0 at
                // uint.MaxValue (unchecked arithmetic), the remainder is 0 and the counter also
                // restarts at 1.
                uint remainder = CurrentEventCountValue % _ExclusiveUpperbound;
                CurrentEventCountValue = remainder != 0 ? remainder : 1;

                // Persist the new counter value for the next time
                return PersistEventCounterValue(token);
            }
            finally
            {
                _EventCounterLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Processes the next counter value for the <see cref="MetricMessageBase"/> instances.
        /// </summary>
        protected Task IncrementAndPersistNextValueForMetricCounter(CancellationToken? token)
        {
            try
            {
                // The write lock covers only the increment and wrap. Persisting continues after
                // the lock is released, so the stored value is read at the time SetValue is
                // called.
                _MetricCounterLock.EnterWriteLock();

                CurrentMetricCountValue += 1;
                uint remainder = CurrentMetricCountValue % _ExclusiveUpperbound;
                CurrentMetricCountValue = remainder != 0 ? remainder : 1;

                // Persist the new counter value for the next time
                return PersistMetricCounterValue(token);
            }
            finally
            {
                _MetricCounterLock.ExitWriteLock();
            }
        }

        protected async Task PersistEventCounterValue(CancellationToken? token)
        {
            var currentStoredValue = 
                await EventCounterValueProvider.GetValue(token)
                                               .ConfigureAwait(continueOnCapturedContext: false);

            // The stored value is read first so an unchanged counter causes no write. This check
            // runs after every increment.
            if (currentStoredValue != CurrentEventCountValue)
            {
                // Only store whenever it has changed
                await EventCounterValueStorage.SetValue(CurrentEventCountValue,
                                                        token).ConfigureAwait(continueOnCapturedContext: false);
            }
        }

        protected async Task PersistMetricCounterValue(CancellationToken? token)
        {
            var currentStoredValue =
                    await MetricCounterValueProvider.GetValue(token)
                                                    .ConfigureAwait(continueOnCapturedContext: false);

            // The stored value is compared before writing so storage is written only when the
            // metric counter differs from it.
            if (currentStoredValue != CurrentMetricCountValue)
            {
                // Only store whenever it has changed
                await MetricCounterValueStorage.SetValue(CurrentMetricCountValue,
                                                         token).ConfigureAwait(continueOnCapturedContext: false);
            }
        }
    }
}
