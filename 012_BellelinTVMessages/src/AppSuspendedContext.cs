using System;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the AppSuspended message
    /// </summary>
    /// <seealso cref="Message.AppSuspended"/>
    public class AppSuspendedContext : AppEventContext
    {
        /// <summary>
        /// The date and time the application was suspended
        /// </summary>
        public DateTime SuspendedAt { get; set; }
    }
}
