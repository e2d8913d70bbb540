/*
 * Adapts a delegate into a receiver for one message type; the interface method simply calls the
 * stored delegate.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.TV.Core.PublishSubscribePattern.TaskBased
{
    public class Receiver<TMessage> : IReceiver<TMessage>
    {
        protected virtual Func<TMessage, CancellationToken?, Task> ReceiveMessage { get; }
        public Receiver(Func<TMessage, CancellationToken?, Task> receiveMessage)
        {
            ReceiveMessage = receiveMessage ?? throw new ArgumentNullException(nameof(receiveMessage));
        }

        /// <summary>
        /// The action runs synchronously and the returned task is already complete. An exception
        /// from the action is therefore thrown by ReceiveMessage itself rather than through the
        /// task, and the token is ignored.
        /// </summary>
        public Receiver(Action<TMessage> receiveMessage) :
            this
            (
                new Func<TMessage, CancellationToken?, Task> ((message, cancellationToken) =>
                {
                    receiveMessage(message);

                    return Task.FromResult<object>(null);
                })
            )
        { }

        Task IReceiver<TMessage>.ReceiveMessage(TMessage message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }
    }
}
