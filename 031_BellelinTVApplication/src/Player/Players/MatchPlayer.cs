/*
 * Wraps another player and keeps the Match converted from whatever item that player has loaded. It
 * also registers itself with the subscription manager to receive TimeProgressedContext messages.
 * The constructor starts both subscriptions, but the event-bus one finishes asynchronously, so its
 * handle may not be in Subscriptions yet just after construction. The finalizer unsubscribes
 * whatever handles have been recorded, and the message handler only reads the current match before
 * returning a completed task.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.Player.API;
using Bellelin.TV.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Match = global::Bellelin.Sports.SDK.Model.FootballEPGRetriever.Match;

namespace Bellelin.TV.Application.Player.Players
{
    public class MatchPlayer : Bellelin.Player.Player, IReceiver<TimeProgressedContext>
    {
        protected readonly IConverter<IPlayableItem, Match> PlayableItemToMatchConverter;
        protected readonly ISubscriptionManager PublishSubscribe;
        protected readonly IReadOnlyTimeService<Task<DateTime>> TimeProvider;

        /// <summary>
        /// Holds the handles returned by the subscription manager so the finalizer can unsubscribe
        /// them; it is virtual, so a derived class can supply its own collection.
        /// </summary>
        protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

        /// <summary>
        /// Replaced on every LoadedItem notification: it is the converted match for a non-null
        /// item, or null once no item is loaded.
        /// </summary>
        private Match CurrentMatch;

        public MatchPlayer(IPlayer player, 
                           IConverter<IPlayableItem, Match> playableItemToMatchConverter, 
                           ISubscriptionManager publishSubscribe, 
                           IReadOnlyTimeService<Task<DateTime>> timeProvider) : base(player)
        {
            // Every dependency is required, and a null one throws before either subscription is
            // started.
            PlayableItemToMatchConverter = playableItemToMatchConverter ?? throw new ArgumentNullException(nameof(playableItemToMatchConverter));
            PublishSubscribe = publishSubscribe ?? throw new ArgumentNullException(nameof(publishSubscribe));
            TimeProvider = timeProvider ?? throw new ArgumentNullException(nameof(timeProvider));

            // The fields must be assigned before subscribing, because the callbacks use the
            // converter and the subscription manager.
            SubscribeLoadedItem();
            SubscribeToEventBus();
        }


        /// <summary>
        /// Runs on the finalizer thread when the object is collected and releases each recorded
        /// event-bus subscription.
        /// </summary>
        ~MatchPlayer()
        {
            UnSubscribeToEventBus();
        }

        private void SubscribeLoadedItem()
        {
            // The completion and error callbacks do nothing, so CurrentMatch keeps its last value
            // if the stream ends or fails.
            LoadedItem.Subscribe(new Observer<IPlayableItem>(item => {
                                                                 if (item != null)
                                                                 {
                                                                     CurrentMatch = PlayableItemToMatchConverter.Convert(item);
                                                                 }
                                                                 else
                                                                 {
                                                                     CurrentMatch = null;
                                                                 }
                                                             },
                                                             () => { },
                                                             exception => { }));
        }

        /// <summary>
        /// The constructor cannot await this method, so the handle is added only when the manager's
        /// task finishes, possibly on a thread-pool thread because of ConfigureAwait(false).
        /// </summary>
        private async void SubscribeToEventBus()
        {
            // The property is read once, before the await, so the handle goes into the collection
            // that existed when subscribing began.
            var subscriptions = Subscriptions;

            var subscription = await PublishSubscribe.Subscribe<TimeProgressedContext>(this)
                                                     .ConfigureAwait(false);

            subscriptions.Add(subscription);
        }

        void UnSubscribeToEventBus()
        {
            // If Subscriptions is null, the comparison is false and nothing is unsubscribed.
            if (Subscriptions?.Count() > 0)
            {
                foreach (var subscription in Subscriptions)
                {
                    PublishSubscribe.Unsubscribe(subscription);
                }
            }
        }


        /// <summary>
        /// The explicit interface member forwards to the protected virtual method, so derived
        /// classes can override message handling.
        /// </summary>
        Task IReceiver<TimeProgressedContext>.ReceiveMessage(TimeProgressedContext message, CancellationToken? cancellationToken) { return ReceiveMessage(message, cancellationToken); }

        protected virtual Task ReceiveMessage(TimeProgressedContext message, CancellationToken? cancellationToken)
        {
            var match = CurrentMatch;

            // Completes at once with a null result, so the bus never waits on this receiver.
            return Task.FromResult<object>(null);
        }
    }
}
