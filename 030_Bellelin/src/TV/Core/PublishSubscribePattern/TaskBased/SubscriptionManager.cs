using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.TV.Core.PublishSubscribePattern.TaskBased
{
    /// <summary>
    /// Maps each subscription to its message type and receiver; the default ConcurrentDictionary
    /// allows subscribing while another thread enumerates receivers.
    /// </summary>
    public class SubscriptionManager : ISubscriptionManager
    {
        /// <summary>
        /// The stored object is always the IReceiver&lt;TMessage&gt; matching the stored type,
        /// which GetReceivers relies on when casting.
        /// </summary>
        private IDictionary<ISubscription, Tuple<Type, object>> _ActionDictionary { get; }
        public SubscriptionManager() : this(new ConcurrentDictionary<ISubscription, Tuple<Type, object>>())
        {
            
        }
        public SubscriptionManager(IDictionary<ISubscription, Tuple<Type, object>> actionDictionary)
        {
            _ActionDictionary = actionDictionary ?? throw new ArgumentNullException(nameof(actionDictionary));
        }

        protected virtual async Task<ISubscription> Subscribe<TMessage>(IReceiver<TMessage> subscriber, CancellationToken? cancellationToken)
        {
            var subscription = await CreateSubscription(subscriber, cancellationToken).ConfigureAwait(false);

            // Add throws on a duplicate key, so CreateSubscription must return a new subscription
            // each time.
            _ActionDictionary.Add(subscription, new Tuple<Type, object>(typeof(TMessage), subscriber));

            return subscription;
        }

        protected virtual Task Unsubscribe(ISubscription subscriptionToken, CancellationToken? cancellationToken)
        {
            // Removing an unknown or already removed subscription is a no-op.
            _ActionDictionary.Remove(subscriptionToken);

            return Task.FromResult<object>(null);
        }


        Task<ISubscription> ISubscriptionManager.Subscribe<TMessage>(IReceiver<TMessage> subscriber, CancellationToken? cancellationToken)
        {
            return Subscribe(subscriber, cancellationToken);
        }

        Task ISubscriptionManager.Unsubscribe(ISubscription subscription, CancellationToken? cancellationToken)
        {
            return Unsubscribe(subscription, cancellationToken);
        }

        /// <summary>
        /// Lazily evaluated: the dictionary is read on enumeration, so subscriptions changed after
        /// this call but before enumeration are seen.
        /// </summary>
        public virtual IEnumerable<IReceiver<TMessage>> GetReceivers<TMessage>()
        {
            // Matching uses exact Type equality, so a receiver for object does not get string
            // messages.
            return _ActionDictionary
                        .Where(tuple => tuple.Value.Item1 == typeof(TMessage))
                        .Select(tuple => tuple.Value.Item2 as IReceiver<TMessage>);
        }

        /// <summary>
        /// The form the Publisher of 081 calls: the receivers for the type of the given message.
        /// </summary>
        public virtual IEnumerable<IReceiver<TMessage>> GetReceivers<TMessage>(TMessage message) => GetReceivers<TMessage>();

        public virtual IEnumerable<ISubscription> GetSubscriptions<TMessage>()
        {
            return _ActionDictionary
                        .Where(tuple => tuple.Value.Item1 == typeof(TMessage))
                        .Select(tuple => tuple.Key);
        }
        protected virtual Task<ISubscription> CreateSubscription<TMessage>(IReceiver<TMessage> receiver, CancellationToken? cancellationToken)
        {
            // Each call yields a fresh instance, keeping dictionary keys unique when Subscription
            // uses reference equality.
            return Task.FromResult<ISubscription>(new Bellelin.Core.PublishSubscribePattern.Subscription());
        }
    }
}
