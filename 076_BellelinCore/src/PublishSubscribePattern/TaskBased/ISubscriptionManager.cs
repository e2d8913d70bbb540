/*
 * Subscribes a receiver for one message type and returns an ISubscription handle, which is what
 * Unsubscribe takes back. Both calls are asynchronous and take optional tokens.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.PublishSubscribePattern.TaskBased
{
    public interface ISubscriptionManager
    {
        Task<ISubscription>                 Subscribe<TMessage>(IReceiver<TMessage> receiver, CancellationToken? cancellationToken = null);

        Task                                Unsubscribe(ISubscription subscription, CancellationToken? cancellationToken = null);
    }
}
