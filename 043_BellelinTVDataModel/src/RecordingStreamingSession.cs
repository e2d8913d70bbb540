/*
 * Streaming session for a recording, adding the recording plus an optional start offset and
 * duration to the base session fields.
 */
namespace Bellelin.TV.DataModel
{
    public class RecordingStreamingSession : StreamingSession, IRecordingStreamingSession
    {
        public RecordingStreamingSession(string id) : base(id)
        {
        }

        public IRecordingDataModel Recording { get; set; }

        public System.TimeSpan? StartOffset { get; set; }

        public System.TimeSpan? Duration { get; set; }
    }
}
