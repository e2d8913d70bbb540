/*
 * Records one subscription together with the receiver it targets, and reports whether that
 * receiver still exists. The generic context holds only a weak reference, so subscribing does not
 * keep a receiver from being garbage-collected. IsAlive lets holders of the non-generic base find
 * collected receivers without knowing the message type.
 */
#region Using Directives

using System;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;

#endregion

namespace Bellelin.TV.Core.PublishSubscribePattern.TaskBased
{
    public abstract class SubscriptionContext
    {
        #region Properties

        public ISubscription Subscription { get; set; }

        #endregion

        #region Constructors

        protected SubscriptionContext(ISubscription subscription)
        {
            this.Subscription = subscription ?? throw new ArgumentNullException(nameof(subscription));
        }

        #endregion

        #region Methods

        public abstract bool IsAlive();

        #endregion
    }

    public class SubscriptionContext<TMessage> : SubscriptionContext
    {
        #region Properties

        public Func<TMessage, bool> CanHandle { get; set; }

        public WeakReference<IReceiver<TMessage>> Reference { get; set; }

        #endregion

        #region Constructors

        public SubscriptionContext(ISubscription subscription, IReceiver<TMessage> receiver, Func<TMessage, bool> canHandle) : base(subscription)
        {
            if (receiver == null)
                throw new ArgumentNullException(nameof(receiver));

            this.Reference = new WeakReference<IReceiver<TMessage>>(receiver);

            // CanHandle may be null; the two-argument constructor passes null.
            this.CanHandle = canHandle;
        }

        public SubscriptionContext(ISubscription subscription, IReceiver<TMessage> receiver) : this(subscription, receiver, (Func<TMessage, bool>)null)
        {
        }

        #endregion

        #region Methods

        public override bool IsAlive()
        {
            // Returns false both when the receiver has been collected and when Reference has been
            // set to null through its public setter; the target itself is discarded.
            return this.Reference?.TryGetTarget(out var _) ?? false;
        }

        #endregion
    }
}
