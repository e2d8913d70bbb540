/*
 * Decorates an airing so that it refreshes its status while it is on air, driven by
 * TimeProgressedContext messages from a publish/subscribe bus. The constructor subscribes at once.
 * Each received message either requests a refresh or, once the airing has ended, drops the
 * subscriptions, and Dispose drops them as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;
using Bellelin.TV.Messages;

namespace Bellelin.TV.DomainModel
{
    [Obsolete("30/06/2021: Use the SetTimeContext on the airing and drive this from the view models. This is already implemented in the new view models")]
    public class ProgressAwareAiring : AiringDecorator, IReceiver<TimeProgressedContext>
    {
        protected ISubscriptionManager EventBus { get; }
        protected virtual ICollection<Bellelin.Core.PublishSubscribePattern.ISubscription> Subscriptions { get; } = new List<Bellelin.Core.PublishSubscribePattern.ISubscription>();

        public ProgressAwareAiring(IAiring decoratedObject, ISubscriptionManager publishSubscribeBus) : base(decoratedObject)
        {
            EventBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));

            SubscribeToEventBus();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            UnSubscribeToEventBus();
        }

        private async void SubscribeToEventBus()
        {
            // Skips subscribing only when the airing is not on air and has already ended, so a
            // future airing still subscribes. Start is copied to a local so the filter compares
            // against the value read at subscription time, passing only messages whose CurrentTime
            // is at or after it.
            if (!IsAiringNow && HasEnded) return;
            var start = Start;
            var TimeProgressedMessagesFilter = new Func<TimeProgressedContext, bool>(message => start <= message.CurrentTime);
            Subscriptions.Add(await EventBus.Subscribe<TimeProgressedContext>(this, TimeProgressedMessagesFilter).ConfigureAwait(false));
        }

        private void UnSubscribeToEventBus()
        {
            var subscriptions = Subscriptions;
            // Each stored subscription is released with the default cancellation token.
            if (subscriptions?.Count() > 0)
            {
                foreach (var subscription in subscriptions)
                {
                    EventBus.Unsubscribe(subscription, default);
                }
            }
        }

        Task IReceiver<TimeProgressedContext>.ReceiveMessage(TimeProgressedContext message, CancellationToken? cancellationToken) => ReceiveMessage(message, cancellationToken);
        protected virtual async Task ReceiveMessage(TimeProgressedContext message, CancellationToken? cancellationToken)
        {
            // An ended airing stops listening, while one that has not started keeps its
            // subscription and ignores the message.
            if (HasEnded)
            {
                UnSubscribeToEventBus();
                return;
            }

            if (!IsAiringNow) return;
            try
            {
                // Exceptions from the refresh are caught and ignored, so they do not propagate out
                // of message delivery.
                await RequestStatusRefresh().ConfigureAwait(false);
            }
            catch (Exception)
            {
            }
        }
    }
}
