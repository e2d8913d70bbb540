/*
 * Delivers a message to each receiver that the subscription manager returns for its type, either
 * one after another or all at once.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.TV.Core.PublishSubscribePattern.TaskBased
{
    public class Publisher : IPublisher
    {
        /// <summary>
        /// When true, each receiver's task is awaited before the next receiver is called. When
        /// false (the default), all receivers are started and then awaited together.
        /// </summary>
        private readonly bool _AwaitCompletionOfSendingAMessageBeforeSendingANextMessage;
        public Publisher(SubscriptionManager subscriptionManager, bool awaitCompletionOfSendingAMessageBeforeSendingANextMessage = false)
        {
            this.SubscriptionManager = subscriptionManager ?? throw new ArgumentNullException(nameof(subscriptionManager));
            _AwaitCompletionOfSendingAMessageBeforeSendingANextMessage = awaitCompletionOfSendingAMessageBeforeSendingANextMessage;
        }

        protected virtual SubscriptionManager SubscriptionManager { get; }

        protected virtual async Task Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            // This overload checks only the exact type and whether the manager is running, not
            // message filters. The sequence is lazy and is read during the loop or inside WhenAll.
            var receivers = SubscriptionManager
                                .GetReceivers<TMessage>();

            if(_AwaitCompletionOfSendingAMessageBeforeSendingANextMessage)
            {
                using(var receiversEnumerator = receivers.GetEnumerator())
                {
                    while(receiversEnumerator.MoveNext())
                    {
                        // A receiver that throws or whose task faults ends the loop, so later
                        // receivers get nothing.
                        await receiversEnumerator.Current
                                 .ReceiveMessage(message, cancellationToken)
                                 .ConfigureAwait(false);
                    }
                }
            }
            else
            {
                await Task.WhenAll(
                                    receivers
                                        .Select(receiver =>
                                        {
                                            // A synchronous throw is turned into a faulted task,
                                            // so the other receivers are still called, and WhenAll
                                            // then rethrows at the await. With no receivers,
                                            // WhenAll completes at once.
                                            try { return receiver.ReceiveMessage(message, cancellationToken); }
                                            catch(Exception ex) { return Task.FromException(ex); }
                                        })
                                        .Where(t => t != null)
                                 )
                          .ConfigureAwait(false);
            }
        }

        Task IPublisher.Publish<TMessage>(TMessage message, CancellationToken? cancellationToken)
        {
            return Publish(message, cancellationToken);
        }
    }
}
