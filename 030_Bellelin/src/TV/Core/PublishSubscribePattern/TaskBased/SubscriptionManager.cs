/*
 * Keeps subscriptions, each mapping a subscription object to a message type and a receiver, and
 * hands matching receivers to publishers. Subscribe obtains a subscription from CreateSubscription
 * and records it. The filtered form then stores a predicate under the same subscription, and
 * Unsubscribe removes both entries. GetReceivers reads the dictionary lazily, testing the exact
 * type and the running flag at enumeration time. Start and Stop change only that flag.
 */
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
    public class SubscriptionManager : ISubscriptionManager, Bellelin.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager, Bellelin.Core.Runnable.TaskBased.IRunnable
    {
        /// <summary>
        /// Set by Stop, cleared by Start: while stopped the manager hands out no receivers, so
        /// published messages reach nobody; subscriptions are kept and delivery resumes on Start.
        /// A new manager is running.
        /// </summary>
        private volatile bool _IsStopped;

        public virtual bool IsRunning => !_IsStopped;

        /// <summary>
        /// Start and Stop return completed tasks and can be called any number of times in any
        /// order; they only flip the flag.
        /// </summary>
        Task Bellelin.Core.Runnable.TaskBased.IRunnable.Start(CancellationToken? cancellationToken)
        {
            _IsStopped = false;
            return Task.CompletedTask;
        }

        Task Bellelin.Core.Runnable.TaskBased.IRunnable.Stop(CancellationToken? cancellationToken)
        {
            _IsStopped = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The message filters of the subscriptions made with one; a subscription without an entry
        /// gets every message of its type.
        /// </summary>
        private readonly ConcurrentDictionary<ISubscription, Func<object, bool>> _MessageFilters = new ConcurrentDictionary<ISubscription, Func<object, bool>>();
        /// <summary>
        /// Maps each subscription to its exact message type and its receiver, stored as object. An
        /// injected dictionary is used as given, while the default constructor supplies a
        /// concurrent one.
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

            // Add throws on a duplicate key, which can only happen if CreateSubscription returns a
            // subscription already present. Subscribing the same receiver twice gives two entries,
            // so it receives each message twice.
            _ActionDictionary.Add(subscription, new Tuple<Type, object>(typeof(TMessage), subscriber));

            return subscription;
        }

        /// <summary>
        /// Subscribes the receiver to the messages of its type for which canHandleMessage answers
        /// true (GetReceivers(message) leaves it out for the others).
        /// </summary>
        protected virtual async Task<ISubscription> Subscribe<TMessage>(IReceiver<TMessage> subscriber, Func<TMessage, bool> canHandleMessage, CancellationToken? cancellationToken)
        {
            // Checked before subscribing, so a null filter leaves nothing registered.
            if (canHandleMessage == null)
            {
                throw new ArgumentNullException(nameof(canHandleMessage));
            }

            var subscription = await Subscribe(subscriber, cancellationToken).ConfigureAwait(false);

            // The filter is stored untyped. The type test makes it answer false for a message of
            // any other type instead of throwing.
            _MessageFilters[subscription] = message => message is TMessage typedMessage && canHandleMessage(typedMessage);

            return subscription;
        }

        protected virtual Task Unsubscribe(ISubscription subscriptionToken, CancellationToken? cancellationToken)
        {
            // An unknown subscription is ignored by both removals, and the returned task is
            // already complete.
            _ActionDictionary.Remove(subscriptionToken);
            _MessageFilters.TryRemove(subscriptionToken, out _);

            return Task.FromResult<object>(null);
        }


        /// <summary>
        /// Both ISubscriptionManager interfaces route to the same protected methods; only this one
        /// is implemented with the filtered Subscribe here.
        /// </summary>
        Task<ISubscription> ISubscriptionManager.Subscribe<TMessage>(IReceiver<TMessage> subscriber, CancellationToken? cancellationToken)
        {
            return Subscribe(subscriber, cancellationToken);
        }

        Task<ISubscription> ISubscriptionManager.Subscribe<TMessage>(IReceiver<TMessage> subscriber, Func<TMessage, bool> canHandleMessage, CancellationToken? cancellationToken)
        {
            return Subscribe(subscriber, canHandleMessage, cancellationToken);
        }

        Task ISubscriptionManager.Unsubscribe(ISubscription subscription, CancellationToken? cancellationToken)
        {
            return Unsubscribe(subscription, cancellationToken);
        }

        Task<ISubscription> Bellelin.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager.Subscribe<TMessage>(IReceiver<TMessage> subscriber, CancellationToken? cancellationToken)
        {
            return Subscribe(subscriber, cancellationToken);
        }

        Task Bellelin.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager.Unsubscribe(ISubscription subscription, CancellationToken? cancellationToken)
        {
            return Unsubscribe(subscription, cancellationToken);
        }

        public virtual IEnumerable<IReceiver<TMessage>> GetReceivers<TMessage>()
        {
            // Matching is by exact type: a receiver subscribed for object is not returned when
            // TMessage is string. Because the query is lazy, a Stop or a new subscription made
            // after this call still affects a later enumeration.
            return _ActionDictionary
                        .Where(tuple => !_IsStopped && tuple.Value.Item1 == typeof(TMessage))
                        .Select(tuple => tuple.Value.Item2 as IReceiver<TMessage>);
        }

        /// <summary>
        /// The form the Publisher of 081 calls: the receivers for the type of the given message,
        /// less those whose message filter turns this message down.
        /// </summary>
        public virtual IEnumerable<IReceiver<TMessage>> GetReceivers<TMessage>(TMessage message)
        {
            // For example, with a filter x => x > 0 on int, publishing 5 keeps that receiver and
            // publishing -1 drops it. A subscription with no filter entry always passes this step.
            return _ActionDictionary
                        .Where(tuple => !_IsStopped && tuple.Value.Item1 == typeof(TMessage))
                        .Where(tuple => !_MessageFilters.TryGetValue(tuple.Key, out var canHandleMessage) || canHandleMessage(message))
                        .Select(tuple => tuple.Value.Item2 as IReceiver<TMessage>);
        }

        public virtual IEnumerable<ISubscription> GetSubscriptions<TMessage>()
        {
            // Unlike GetReceivers, this ignores the stopped flag, so it still lists subscriptions
            // while the manager is stopped.
            return _ActionDictionary
                        .Where(tuple => tuple.Value.Item1 == typeof(TMessage))
                        .Select(tuple => tuple.Key);
        }
        /// <summary>
        /// Hook for subclasses. The default returns a new Subscription on every call and ignores
        /// the receiver and the token.
        /// </summary>
        protected virtual Task<ISubscription> CreateSubscription<TMessage>(IReceiver<TMessage> receiver, CancellationToken? cancellationToken)
        {
            return Task.FromResult<ISubscription>(new Bellelin.Core.PublishSubscribePattern.Subscription());
        }
    }
}
