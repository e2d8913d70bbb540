/*
 * Adds a periodic heartbeat to the message-counting reporting service it extends. Each reported
 * viewing message is checked for its action: a Start launches a background loop if settings enable
 * heartbeats, and a Stop cancels it. In every case the message is then passed on to the base
 * Report. The loop builds a heartbeat from the last viewing message seen, serializes it and sends
 * it through the decorated service's SendMessages, then waits the configured interval.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using SELTEREL.JSON;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.Core.Time;
using Bellelin.Core.Serialization;
using Bellelin.TV.DataCollection.SDK.Implementation.Heartbeat;

namespace Bellelin.TV.DataCollection.SDK.Implementation.Services.DataCollection.TaskBased
{
    using Bellelin.TV.DataCollection.Messages;
    using Bellelin.TV.DataCollection.Providers;
    using Bellelin.TV.DataCollection.Services;

    internal class HeartbeatEnabledReportingService : MessageCountingReportingService
    {
        protected ISerializer<IMessage, IJsonValue> MessageSerializer {get; private set;}
        /// <summary>
        /// Created on each start and cleared on stop; its token is what tells the loop to end.
        /// </summary>
        protected internal CancellationTokenSource HeartbeatBackgroundWorkerCts {get; private set;}
        /// <summary>
        /// The viewing message whose action was handled last, which also supplies the identifiers
        /// for each heartbeat.
        /// </summary>
        private IMessage _LastReportedViewingMessage;
        /// <summary>
        /// Holds 0 when stopped and 1 when started; it changes only through
        /// Interlocked.CompareExchange.
        /// </summary>
        private Int32 _IsStarted;

        internal HeartbeatEnabledReportingService(IDataCollectionReportingService toBeDecorated, IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider, IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage, ITimeService timeService, ISerializer<IMessage, IJsonValue> messageSerializer, IValueProvider<DataCollectionConfigurationSettings> configurationSettingsProvider, EventCounterValueStorageProviderBase eventCounterValueStorageProvider, MetricCounterValueStorageProviderBase metricCounterValueStorageProvider) : base(toBeDecorated, messagesProvider, messagesStorage, timeService, messageSerializer, configurationSettingsProvider, eventCounterValueStorageProvider, metricCounterValueStorageProvider)
        {
                                    MessageSerializer = messageSerializer ?? throw new ArgumentNullException(nameof(messageSerializer));
        }


        protected internal override async Task Report(IMessage message, CancellationToken? token = null)
        {
            // The != compares references, so reporting the same instance again skips the
            // start/stop handling but still reaches base.Report.
            if (_LastReportedViewingMessage != message)
            {
                ActionType actionType = null;
                if (message is AiringViewingEventMessage airingMessage)
                {
                    actionType = airingMessage.ViewingEventData.ActionType;
                }
                if (message is OnDemandViewingEventMessage odMessage)
                {
                    actionType = odMessage.ViewingEventData.ActionType;
                }
                // Messages of other types leave the last viewing message and the heartbeat state
                // untouched.
                if (actionType !=  null)
                {
                    _LastReportedViewingMessage = message;
                    if (actionType == ActionType.Start)
                    {
                        // Settings are read on each Start, so turning heartbeats off affects only
                        // later starts.
                        DataCollectionConfigurationSettings settings = await ConfigurationSettingsProvider.GetValue(token).ConfigureAwait(false);
                        if (settings.HeartbeatEnabled)
                        {
                            StartHeartbeat();
                        }
                    }
                    if (actionType == ActionType.Stop)
                    {
                        StopHeartbeat();
                    }
                }                
            }
            await base.Report(message, token).ConfigureAwait(false);                       
        }

        public virtual void StartHeartbeat()
        {
            if (IsNotStartedThenMarkForStart())
            {
                HeartbeatBackgroundWorkerCts = new CancellationTokenSource();
                // The worker's task is neither kept nor awaited, so StartHeartbeat returns once
                // the worker reaches its first await, and any later exception stays on that task.
                HeartbeatBackgroundWorker(HeartbeatBackgroundWorkerCts.Token);
            }
        }

        private bool IsNotStartedThenMarkForStart() 
        {
            // Swaps 0 to 1 and returns true only for the caller that saw 0, so concurrent starts
            // launch one worker.
            return Interlocked.CompareExchange(ref _IsStarted, 1, 0) == 0;
        }

        private bool IsNotStoppedThenMarkForStop() 
        {
            return Interlocked.CompareExchange(ref _IsStarted, 0, 1) == 1;
        }
        
        public virtual void StopHeartbeat()
        {
            // Only the caller that moves the flag from 1 to 0 cancels, so a Stop with no prior
            // Start does nothing.
            if (IsNotStoppedThenMarkForStop()) {
                HeartbeatBackgroundWorkerCts.Cancel();
                HeartbeatBackgroundWorkerCts = null;
            }
        }

        protected internal virtual async Task HeartbeatBackgroundWorker(CancellationToken token)
        {
            DataCollectionConfigurationSettings settings = await ConfigurationSettingsProvider.GetValue(token).ConfigureAwait(false);
            // The interval is read once, so a settings change applies from the next start.
            var interval = settings.HeartbeatIntervalTime;

            while (!token.IsCancellationRequested)
            {   
                IMessage message = CreateHeartbeatMessage();
                IJsonValue messageValue = MessageSerializer.Serialize(message);
                SendMessagesRequestParameters parameters = new SendMessagesRequestParameters(MessageCategory.Heartbeat, messageValue);
                try
                {
                    // While the loop is live, a send error is swallowed; once cancellation is
                    // requested, the exception propagates and ends the worker's task.
                    await DecoratedObject.SendMessages(parameters, token).ConfigureAwait(false);
                }
                catch (Exception) when (!token.IsCancellationRequested)
                {
                    // A failed send is skipped; the next heartbeat is tried after the interval.
                }
                // The delay ignores the token, so after cancellation the loop still waits out the
                // current interval before it ends.
                await Task.Delay(interval).ConfigureAwait(false);                
            }
        }

        private IMessage CreateHeartbeatMessage() 
        {
            var heartbeatTime = TimeService.GetCurrentTime();

            MessageEventType messageEventType = null;
            String deviceIdentifier  = string.Empty;
            String viewingIdentifier  = string.Empty; 
            // Only these two message types are handled; with neither, the event type stays null
            // and the check below throws.
            if (_LastReportedViewingMessage is AiringViewingEventMessage airMessage)
            {
                messageEventType = airMessage.SubType;
                deviceIdentifier = airMessage.AgentData.DeviceIdentifier;
                viewingIdentifier = airMessage.ViewingEventData.ViewingIdentifier;
            }
            if (_LastReportedViewingMessage is OnDemandViewingEventMessage odMessage) 
            {                
                messageEventType = odMessage.SubType;
                deviceIdentifier = odMessage.AgentData.DeviceIdentifier;
                viewingIdentifier = odMessage.ViewingEventData.ViewingIdentifier;
            }

            if (messageEventType == null) {
                throw new InvalidOperationException();
            }
            
            return new HeartbeatMessage(heartbeatTime, messageEventType, deviceIdentifier, viewingIdentifier);
        }
    }
}
