namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of a <see cref="StreamingSession"/> used for playing a recording.
    /// </summary>
    public class RecordingStreamingSession : StreamingSession
    {
        /// <summary>
        /// The recording for which the <see cref="RecordingStreamingSession"/> is being created.
        /// </summary>
        public Recording Recording { get; set; }
    }
}
