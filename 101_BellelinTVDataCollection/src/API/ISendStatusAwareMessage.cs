using System;

namespace Bellelin.TV.DataCollection.API
{
    /// <summary>
    /// A message queued for sending together with its send state. Written for the build: no part declares it,
    /// though Implementation.SendStatusAwareMessage implements it (with explicit members of IMessage, ISendStatusAware,
    /// IUpdatableSendStatusAware and IContainer&lt;IMessage&gt;), SendStatusAwareMessageFactory creates it and 087's
    /// DataTypeAwareSendStatusAwareMessageStorageProvider stores it. Its callers read CreationTime, SendStatus and
    /// LastSentTime on it directly and set them through IUpdatableSendStatusAware, so the readable forms are named
    /// here again (the implementor's public properties serve them).
    /// </summary>
    public interface ISendStatusAwareMessage : IMessage, ISendStatusAware, IUpdatableSendStatusAware, Bellelin.Core.Container.IContainer<IMessage>
    {
        new DateTime CreationTime { get; }

        new SendStatus SendStatus { get; }

        new DateTime? LastSentTime { get; }
    }
}
