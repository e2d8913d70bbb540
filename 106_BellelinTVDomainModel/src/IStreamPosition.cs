/*
 * A possibly null playback position for content of a given stream type, with a timestamp.
 */
using System;

namespace Bellelin.TV.DomainModel
{
    public interface IStreamPosition
    {
        string ContentId { get; }
        StreamType StreamType { get; }
        TimeSpan? Position { get; }
        DateTime TimeStamp { get; }
    }
}
