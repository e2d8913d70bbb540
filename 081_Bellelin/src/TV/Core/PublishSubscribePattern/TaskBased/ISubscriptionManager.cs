using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.TV.Core.PublishSubscribePattern.TaskBased
{
    /// <summary>
    /// Subscribes receivers to the event messages (IEventMessage) that IPublisher publishes. A
    /// receiver may pass a filter: it then gets only the messages of its type for which the filter
    /// answers true. Keep the returned ISubscription, since Unsubscribe needs it.
    /// </summary>
    public interface ISubscriptionManager
    {
        Task<ISubscription>                 Subscribe<TMessage>(IReceiver<TMessage> receiver, CancellationToken? cancellationToken = null) where TMessage : IEventMessage;

        Task<ISubscription>                 Subscribe<TMessage>(IReceiver<TMessage> receiver, Func<TMessage, bool> canHandleMessage, CancellationToken? cancellationToken = null) where TMessage : IEventMessage;

        Task                                Unsubscribe(ISubscription subscription, CancellationToken? cancellationToken = null);
    }
}
