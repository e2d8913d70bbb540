using System;

namespace Bellelin.TV.DataCollectionSDKIntegration
{
    /// <summary>
    /// One viewing of a stream; the duration is always measured from the broadcast position at
    /// which the session was created.
    /// </summary>
    public class ViewingSession
    {
        private TimeSpan _SessionBroadcastStartPosition;

        internal ViewingSession(
            String id,
            Uri streamingUri,
            TimeSpan sessionBroadcastStartPosition)
        {
            this.Id = id ?? throw new ArgumentNullException(nameof(id));
            this.OriginalStreamingUri = streamingUri ?? throw new ArgumentNullException(nameof(streamingUri));
            this._SessionBroadcastStartPosition = sessionBroadcastStartPosition;
        }

        public String Id { get; }
        public Uri OriginalStreamingUri { get; }
        /// <summary>
        /// Null until UpdateViewingDuration is first called.
        /// </summary>
        public TimeSpan? ViewingSessionDuration { get; private set; }

        public void UpdateViewingDuration(TimeSpan currentPosition)
        {
            // Example: start 00:10:00, current 00:12:30 gives 00:02:30; each call replaces the
            // previous duration rather than adding to it.
            var duration = currentPosition - this._SessionBroadcastStartPosition;
            if (duration.TotalMilliseconds < 0)
            {
                // Ignore backward seeks; as a session is considered to be a one time viewing,
                // it is probably an error to see the same content twice
                // (it more or less corresponds to the same scenario where we refetch the streaming session ),
                //  so the duration is set to 0.
                // The time spent watching the content before the rewind is lost
                duration = TimeSpan.Zero;
            }
            this.ViewingSessionDuration = duration;
        }

    }
}
