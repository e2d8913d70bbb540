/*
 * A streaming session for a recording that carries the recording and an optional start offset and
 * duration.
 */
using System;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    /// <summary>
    /// Implements a recording streaming session.
    /// </summary>
    public class RecordingStreamingSession
        : StreamingSession,
        IRecordingStreamingSession
    {
        public IRecordingDataModel Recording { get; set; }

        public TimeSpan? StartOffset { get; set; }

        public TimeSpan? Duration { get; set; }
    }
}
