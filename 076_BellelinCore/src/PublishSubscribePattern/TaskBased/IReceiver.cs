/*
 * Receives messages of one type asynchronously. The cancellation token has no default, so callers
 * must pass one, even if it is null.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.PublishSubscribePattern.TaskBased
{
    public interface IReceiver<TMessage>
    {
        Task                                ReceiveMessage(TMessage message, CancellationToken? cancellationToken);
    }
}
