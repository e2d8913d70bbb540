using System;


namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the Playing message
    /// </summary>
    public class VideoPlayingContext : VideoAuditContext
    {
        /// <summary>
        /// The position that the video started playing at. Note
        /// that this will be null when the video just started 
        /// playing. Expect this to always have value when the 
        /// <see cref="PreviousStatus"/> is <see cref="MediaPlayerStatus.Paused"/>.
        /// </summary>
        public TimeSpan? Position { get; set; }
    }
}
