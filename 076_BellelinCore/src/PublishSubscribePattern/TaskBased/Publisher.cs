/*
 * Delivers a message to every receiver that the subscription manager returns for its type, either
 * one after another or all at once. Callers reach Publish through IPublisher, and the constructor
 * flag fixes the mode for the publisher's lifetime.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.PublishSubscribePattern.TaskBased
{
    public class Publisher
        : IPublisher
    {
        public Publisher(SubscriptionManager subscriptionManager, 
            bool awaitCompletionOfSendingAMessageBeforeSendingANextMessage = false)
        {
            SubscriptionManager = subscriptionManager ??
                throw new ArgumentNullException(nameof(subscriptionManager));

            _AwaitCompletionOfSendingAMessageBeforeSendingANextMessage = 
                awaitCompletionOfSendingAMessageBeforeSendingANextMessage;
        }


        readonly bool _AwaitCompletionOfSendingAMessageBeforeSendingANextMessage;





        protected virtual SubscriptionManager SubscriptionManager { get; }





        protected virtual async Task Publish<TMessage>(TMessage message, 
            CancellationToken? cancellationToken)
        {
            // The list taken here is the set of receivers this call delivers to.
            var receivers = SubscriptionManager.GetReceivers<TMessage>().ToList();

            // In sequential mode each receiver's task finishes before the next starts, and a fault
            // ends the loop, so later receivers get nothing.
            if (_AwaitCompletionOfSendingAMessageBeforeSendingANextMessage)
            {
                using (var enumerator = receivers.GetEnumerator())
                    while (enumerator.MoveNext())
                        await enumerator.Current.ReceiveMessage(message, cancellationToken)
                        .ConfigureAwait(false);
            }
            else
                await Task.WhenAll(receivers.Select(receiver =>
                {
                    // A receiver that throws before returning its task becomes a faulted task, so
                    // the others still receive the message and WhenAll reports the exception.
                    try { return receiver.ReceiveMessage(message, cancellationToken); }
                    catch (Exception ex) { return Task.FromException(ex); }
                }))
                    .ConfigureAwait(false);
        }





        #region [Interface implementation segment]

        Task IPublisher.Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            return Publish(message, cancellationToken);
        }
        #endregion
    }
}
