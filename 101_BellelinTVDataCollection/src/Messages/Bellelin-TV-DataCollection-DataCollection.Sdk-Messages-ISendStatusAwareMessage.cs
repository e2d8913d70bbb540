/*
 * Extends a message with a category, a creation time, a mutable send state and a last send time,
 * plus its serialized JSON form.
 */
using System;
using SELTEREL.JSON;


namespace Bellelin.TV.DataCollection.Messages
{
    interface ISendStatusAwareMessage : IMessage
    {
        MessageCategory MessageCategory { get; }
        DateTime CreationTime { get; }
        SendStatus SendStatus { get; set; }
        DateTime? LastSentTime { get; set; }
        IJsonValue SerializedMessage { get; }
    }
}
