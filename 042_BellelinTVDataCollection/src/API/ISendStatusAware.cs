/*
 * Splits a message's send bookkeeping into a read-only view and a write-only view of its creation
 * time, current send status and optional last send time.
 */
using System;

namespace Bellelin.TV.DataCollection.API
{
    public interface ISendStatusAware
    {
        DateTime CreationTime { get; }
        SendStatus SendStatus { get; }
        DateTime? LastSentTime { get; }
    }

    public interface IUpdatableSendStatusAware
    {
        DateTime CreationTime { set; }
        SendStatus SendStatus { set; }
        DateTime? LastSentTime { set; }
    }

    public enum SendStatus
    {
        Unknown,
        NotSent,
        Sending,
        Finished,
        Failed
    }
}
