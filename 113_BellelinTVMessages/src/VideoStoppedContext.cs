using System;

using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class VideoStoppedContext : VideoAuditContext
    {
        /// <summary>
        /// Position in time in a video. null means the position is not (yet) known
        /// </summary>
        public TimeSpan? Position { get; set; }
    }
}
