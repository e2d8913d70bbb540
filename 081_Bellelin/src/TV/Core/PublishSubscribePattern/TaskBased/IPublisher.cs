using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Core.PublishSubscribePattern.TaskBased
{
    /// <summary>
    /// Publishes an event message to the receivers subscribed to its type. The returned task
    /// completes when the message has been handed to them (see Publisher).
    /// </summary>
    public interface IPublisher
    {
        Task                                Publish<TMessage>(TMessage message, CancellationToken? cancellationToken = null) where TMessage : IEventMessage;
    }
}
