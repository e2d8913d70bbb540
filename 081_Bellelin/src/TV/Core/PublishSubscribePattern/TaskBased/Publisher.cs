/*
 * Delivers a message to each receiver the SubscriptionManager returns for it, either one after
 * another or all at once, as chosen by a flag fixed in the constructor.
 */
#region Using Directives

using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.PublishSubscribePattern.TaskBased;

#endregion

namespace Bellelin.TV.Core.PublishSubscribePattern.TaskBased
{
    public class Publisher : IPublisher
    {
        #region Properties

        protected virtual SubscriptionManager SubscriptionManager { get; }

        #endregion

        #region Constructors

        public Publisher(SubscriptionManager subscriptionManager, bool awaitCompletionOfSendingAMessageBeforeSendingANextMessage = false)
        {
            this.SubscriptionManager = subscriptionManager ?? throw new ArgumentNullException(nameof(subscriptionManager));

            this._AwaitCompletionOfSendingAMessageBeforeSendingANextMessage = awaitCompletionOfSendingAMessageBeforeSendingANextMessage;
        }

        #endregion

        #region Methods

        protected virtual async Task Publish<TMessage>(TMessage message, CancellationToken? cancellationToken) where TMessage : IEventMessage
        {
            var receivers = this.SubscriptionManager.GetReceivers(message);

            // In the default mode every receiver is called before any is awaited. A receiver that
            // throws synchronously, such as one built from an Action, becomes a faulted task, so
            // the rest are still called. Null tasks are dropped, and WhenAll surfaces a fault only
            // after all tasks end.
            if (this._AwaitCompletionOfSendingAMessageBeforeSendingANextMessage)
            {
                // Each receiver's task is awaited before the next receiver is called, so a fault
                // or synchronous throw stops delivery to the receivers after it.
                foreach (var receiver in receivers)
                    await receiver.ReceiveMessage(message, cancellationToken).ConfigureAwait(false);
            }
            else
                await Task.WhenAll(receivers.Select(receiver => { try { return receiver.ReceiveMessage(message, cancellationToken); } catch (Exception ex) { return Task.FromException(ex); } }).Where(task => task != null)).ConfigureAwait(false);
        }

        Task IPublisher.Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            return this.Publish(message, cancellationToken);
        }

        #endregion

        #region Fields

        private readonly bool _AwaitCompletionOfSendingAMessageBeforeSendingANextMessage;

        #endregion
    }
}
