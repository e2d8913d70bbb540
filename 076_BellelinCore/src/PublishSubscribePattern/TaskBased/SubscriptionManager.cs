/*
 * Keeps an in-memory registry that maps each pair of subscription and message type to the receiver
 * given for it. Subscribe gets a subscription from CreateSubscription, stores the receiver under
 * it and returns it; Unsubscribe drops every entry for that subscription; GetReceivers and
 * GetSubscriptions select entries whose message type matches exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.PublishSubscribePattern.TaskBased
{
    public class SubscriptionManager : ISubscriptionManager
    {
        #region Implementations

        #region ISubscriptionManager

        Task<ISubscription> ISubscriptionManager.Subscribe<TMessage>(
            IReceiver<TMessage> subscriber,
            CancellationToken? cancellationToken)
        {
            return Subscribe(subscriber, cancellationToken);
        }

        Task ISubscriptionManager.Unsubscribe(ISubscription subscription, CancellationToken? cancellationToken)
        {
            return Unsubscribe(subscription, cancellationToken);
        }

        protected virtual async Task<ISubscription> Subscribe<TMessage>(IReceiver<TMessage> subscriber,
                        CancellationToken? cancellationToken)
        {
            ISubscription subscriptionToken =
                await CreateSubscription(subscriber, cancellationToken).ConfigureAwait(false);

            // Dictionary.Add throws if the same subscription and type pair is already stored.
            _ActionDictionary.Add(new Tuple<ISubscription, Type>(subscriptionToken, typeof(TMessage)), subscriber);

            return subscriptionToken;
        }

        /// <summary>
        /// Matching is by reference, since == on the ISubscription interface compares references;
        /// the keys are copied into a list first because removing from a Dictionary while
        /// enumerating it throws. An unknown token removes nothing and still returns a completed
        /// task.
        /// </summary>
        protected virtual Task Unsubscribe(ISubscription subscriptionToken, CancellationToken? cancellationToken)
        {
            // Remove action... only if it is present.
            foreach (Tuple<ISubscription, Type> key in _ActionDictionary
                .Where(pair => pair.Key.Item1 == subscriptionToken)
                .Select(pair => pair.Key)
                .ToList())
            {
                _ActionDictionary.Remove(key);
            }

            return Task.FromResult((object)null);
        }

        public virtual IEnumerable<IReceiver<TMessage>> GetReceivers<TMessage>()
        {
            // The query is lazy over the live dictionary, so subscribing or unsubscribing while
            // the result is enumerated makes enumeration throw; a receiver stored for a base
            // message type is not returned for a derived one.
            return
                _ActionDictionary
                    .Where(tuple => tuple.Key.Item2 == typeof(TMessage))
                    .Select(tuple => tuple.Value as IReceiver<TMessage>);
        }

        public virtual IEnumerable<ISubscription> GetSubscriptions<TMessage>()
        {
            return
                _ActionDictionary
                    .Where(tuple => tuple.Key.Item2 == typeof(TMessage))
                    .Select(tuple => tuple.Key.Item1);
        }

        protected virtual Task<ISubscription> CreateSubscription<TMessage>(
            IReceiver<TMessage> receiver,
            CancellationToken? cancellationToken)
        {
            return Task.FromResult((ISubscription)new Subscription());
        }
        #endregion

        #endregion

        #region Fields / Constants
        private IDictionary<Tuple<ISubscription, Type>, object> _ActionDictionary { get; } =
            new Dictionary<Tuple<ISubscription, Type>, object>();
        #endregion
    }
}
