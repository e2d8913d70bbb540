/*
 * Obsolete typed messaging contract. Each call names a message type constrained to
 * IMessage<ContextType>, yet only the context value travels: Publish takes a context, subscribers
 * receive it through Action<ContextType>, and Subscribe returns an ISubscriptionToken that
 * Unsubscribe takes back.
 */
using System;

namespace Bellelin.Core
{
    [System.Obsolete("2018/10/19 This construction only exists for the Bellelin.Core.IPublishSubscribe interface which is obsolete as well.")]
    public interface IMessage<ContextType>
    {
        ContextType Context { get; }
    }

    [System.Obsolete("2018/10/19 Use the Bellelin.Core.PublishSubscribePattern")]
    public interface IPublishSubscribe
    {
        ISubscriptionToken Subscribe<MessageType, ContextType>(Action<ContextType> action)
            where MessageType : IMessage<ContextType>;

        void Unsubscribe<MessageType, ContextType>(ISubscriptionToken token)
            where MessageType : IMessage<ContextType>;

        void Publish<MessageType, ContextType>(ContextType context)
            where MessageType : IMessage<ContextType>;
    }

}
