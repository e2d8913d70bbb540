/*
 * A streaming session tied to one recording, with an optional start offset and an optional
 * duration.
 */
using System;

namespace Bellelin.TV.DomainModel
{
    public interface IRecordingStreamingSession : IStreamingSession
    {
        IRecording Recording { get; }

        TimeSpan? StartOffset { get; }
        TimeSpan? Duration { get; }
    }
}
