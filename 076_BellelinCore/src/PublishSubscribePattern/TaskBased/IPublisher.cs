/*
 * Publishes a message of any type, chosen per call by the generic TMessage, and returns a Task to
 * await.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.PublishSubscribePattern.TaskBased
{
    public interface IPublisher
    {
        Task                                Publish<TMessage>(TMessage message, CancellationToken? cancellationToken = null);
    }
}
