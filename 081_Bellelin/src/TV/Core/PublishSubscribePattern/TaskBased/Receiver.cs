/*
 * Adapts a delegate into an IReceiver<TMessage>, so a plain method or lambda can be subscribed.
 */
#region Using Directives

using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.PublishSubscribePattern.TaskBased;

#endregion

namespace Bellelin.TV.Core.PublishSubscribePattern.TaskBased
{
    public class Receiver<TMessage> : IReceiver<TMessage>
    {
        #region Properties

        protected virtual Func<TMessage, CancellationToken?, Task> ReceiveMessage { get; }

        #endregion

        #region Constructors

        public Receiver(Func<TMessage, CancellationToken?, Task> receiveMessage)
        {
            this.ReceiveMessage = receiveMessage ?? throw new ArgumentNullException(nameof(receiveMessage));
        }

        /// <summary>
        /// The action runs synchronously, the cancellation token is ignored and an already
        /// completed task is returned. An exception from the action is therefore thrown by
        /// ReceiveMessage itself rather than carried in a task.
        /// </summary>
        public Receiver(Action<TMessage> receiveMessage) : this((message, cancellationToken) =>
                                                                {
                                                                    receiveMessage.Invoke(message);

                                                                    return Task.FromResult<object>(null);
                                                                })
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Callers reach the delegate only through the interface, since the property of the same
        /// name is protected.
        /// </summary>
        Task IReceiver<TMessage>.ReceiveMessage(TMessage message, CancellationToken? cancellationToken)
        {
            return this.ReceiveMessage(message, cancellationToken);
        }

        #endregion
    }
}
