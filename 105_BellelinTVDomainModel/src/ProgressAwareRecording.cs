/*
 * Wraps a recording so that it refreshes its own status as time passes. On construction it
 * subscribes to the event bus only if the recording is in progress or planned. The subscription
 * condition lets a time-progress message through once the message's current time has reached the
 * start captured at that moment. Each delivered message unsubscribes everything once the recording
 * reports finished; otherwise it asks for a status refresh while recording, and swallows any
 * failure of that refresh. Disposal also unsubscribes, and an update of the wrapped object is
 * passed on to it when it supports updates.
 */
using Bellelin.Core;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;
using Bellelin.TV.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModel
{
    public class ProgressAwareRecording : RecordingDecorator, IUpdatableDecoratedObject<IRecording>, IReceiver<TimeProgressedContext>
    {
        protected virtual ISubscriptionManager EventBus { get; }
        /// <summary>
        /// Holds the bus subscriptions so that both disposal and a finished recording can
        /// unsubscribe them.
        /// </summary>
        protected virtual ICollection<Bellelin.Core.PublishSubscribePattern.ISubscription> Subscriptions { get; } = new List<Bellelin.Core.PublishSubscribePattern.ISubscription>();

        public ProgressAwareRecording(IRecording decoratedObject, ISubscriptionManager publishSubscribeBus) : base(decoratedObject)
        {
            EventBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));

            SubscribeToEventBus();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            UnSubscribeToEventBus();
        }

        /// <summary>
        /// Runs from the constructor without being awaited, so the subscription joins Subscriptions
        /// only after the bus call completes. A recording that is neither in progress nor planned,
        /// including one whose flags are null, never subscribes.
        /// </summary>
        private async void SubscribeToEventBus()
        {
            if (IsRecordingNow == true || IsRecordingPlanned == true)
            {
                // Start is copied here so the condition compares against the start known at
                // subscribe time, not a later value.
                DateTime start = Start;
                Func<TimeProgressedContext, bool> callbackCondition = (TimeProgressedContext message) =>
                {
                    return start <= message.CurrentTime;
                };

                ICollection<Bellelin.Core.PublishSubscribePattern.ISubscription> subscriptions = Subscriptions;
                Bellelin.Core.PublishSubscribePattern.ISubscription subscription = await EventBus.Subscribe(this, callbackCondition).ConfigureAwait(false);
                subscriptions.Add(subscription);
            }
        }

        private void UnSubscribeToEventBus()
        {
            if (Subscriptions?.Count() > 0)
            {
                foreach (Bellelin.Core.PublishSubscribePattern.ISubscription subscription in Subscriptions)
                {
                    EventBus.Unsubscribe(subscription);
                }
            }
        }

        Task IReceiver<TimeProgressedContext>.ReceiveMessage(TimeProgressedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }

        protected virtual async Task ReceiveMessage(TimeProgressedContext message, CancellationToken? cancellationToken)
        {
            if(IsRecordingFinished == true)
            {
                UnSubscribeToEventBus();

                return;
            }

            // Any exception from the refresh is caught and ignored, so a failed refresh does not
            // surface to the bus and later messages still trigger refreshes.
            try
            {
                if (IsRecordingNow == true)
                {
                    await RequestStatusRefresh(cancellationToken).ConfigureAwait(false);
                }
            }
            catch
            { // Nothing to do
            }
        }

        void IUpdatableDecoratedObject<IRecording>.UpdateDecoratedObject(IRecording decoratedObject)
        {
            UpdateDecoratedObject(decoratedObject);
        }

        protected virtual void UpdateDecoratedObject(IRecording decoratedObject)
        {
            // When the wrapped recording cannot be updated, the new object is ignored.
            if (DecoratedObject is IUpdatableDecoratedObject<IRecording> updatableDecoratedObject)
            {
                updatableDecoratedObject.UpdateDecoratedObject(decoratedObject);
            }
        }
    }
}
