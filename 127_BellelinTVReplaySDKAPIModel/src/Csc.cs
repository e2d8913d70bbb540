/*
 * Holds the stream identifier for a Csc, which must not be null at construction.
 */
using System;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class Csc
    {
        public Csc(StreamId streamId)
        {
            StreamId = streamId ?? throw new ArgumentNullException(nameof(streamId));
        }

        public virtual StreamId StreamId { get; }
    }
}
