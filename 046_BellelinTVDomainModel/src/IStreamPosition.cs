/*
 * Records a playback position for one content id and stream type; the position is nullable, the
 * timestamp is not.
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
