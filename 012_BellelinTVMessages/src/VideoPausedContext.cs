using System;


namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the PausedPlaying message
    /// </summary>
    public class VideoPausedContext : VideoAuditContext
    {
        /// <summary>
        /// The /exact/ position where the video was paused on.
        /// This can be an approximated position as denoted by
        /// the <see cref="ApproximatedPosition"/> field. Note
        /// that this is null when the video has not yet started 
        /// playing. Expect this to always have value when 
        /// <see cref="PreviousStatus"/> is <see cref="MediaPlayerStatus.Playing"/>.
        /// </summary>
        public TimeSpan? Position { get; set; }
    }
}
