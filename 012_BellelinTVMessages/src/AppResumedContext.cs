using System;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the AppResumed message
    /// </summary>
    /// <seealso cref="Message.AppResumed"/>
    public class AppResumedContext : AppEventContext
    {
        /// <summary>
        /// The date and time the app has resumed
        /// </summary>
        public DateTime ResumedAt { get; set; }
    }
}
