/*
 * Bridges the older synchronous IPublishSubscribe onto the task-based subscription manager and
 * publisher by blocking on each task. Receivers are registered only under ContextType and
 * MessageType is never used, so two message types with the same context type share subscribers.
 * The tokens handed out wrap the task-based subscription so that Unsubscribe can recover it.
 */
using System;
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using IPublisher = Bellelin.Core.PublishSubscribePattern.TaskBased.IPublisher;
using ISubscriptionManager = Bellelin.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;

namespace Bellelin.TV.EventBus
{
    [Obsolete("Will go when the IPublishSubscribe is removed.")]
    public class PublishSubscribeAdapter : IPublishSubscribe, IContainer<IPublisher>, IContainer<ISubscriptionManager>
    {
        protected virtual ISubscriptionManager SubscriptionManager { get; }
        protected virtual IPublisher Publisher{get;}
        public PublishSubscribeAdapter(ISubscriptionManager subscriptionManager, IPublisher publisher)
        {
            SubscriptionManager = subscriptionManager ?? throw new ArgumentNullException(nameof(subscriptionManager));
            Publisher = publisher ?? throw new ArgumentNullException(nameof(publisher));
        }

        ISubscriptionManager IContainer<ISubscriptionManager>.ContainedItem => SubscriptionManager;
        IPublisher IContainer<IPublisher>.ContainedItem => Publisher;

        ISubscriptionToken IPublishSubscribe.Subscribe<MessageType, ContextType>(Action<ContextType> action)
        {
            // GetAwaiter().GetResult() blocks until the task ends and rethrows its exception
            // directly rather than wrapped in an AggregateException.
            var subscription = SubscriptionManager
                                .Subscribe(new Receiver<ContextType>(action))
                                .GetAwaiter()
                                .GetResult();

            return new Subscription(subscription);
        }

        void IPublishSubscribe.Unsubscribe<MessageType, ContextType>(ISubscriptionToken token)
        {
            // If the conversion yields no subscription, the call does nothing.
            var subscription = token.ConvertDecorating<ISubscriptionToken, ISubscription>();

            if(subscription != null)
            {
                SubscriptionManager
                    .Unsubscribe(subscription)
                    .GetAwaiter()
                    .GetResult();
            }
        }
        void IPublishSubscribe.Publish<MessageType, ContextType>(ContextType context)
        {
            // TMessage is inferred as ContextType, which is the same type that Subscribe registers
            // receivers under. Publishing and subscribing with the same ContextType therefore meet
            // in an exact-type lookup.
            Publisher
                .Publish(context)
                .GetAwaiter()
                .GetResult();
        }

        /// <summary>
        /// Token holding the task-based subscription, which it exposes through ContainedItem; a
        /// null subscription is refused.
        /// </summary>
        internal class Subscription : ISubscriptionToken, IContainer<ISubscription>
        {
            public Subscription(ISubscription containedItem)
            {
                ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            }

            public virtual ISubscription ContainedItem { get; }
        }
    }
}
