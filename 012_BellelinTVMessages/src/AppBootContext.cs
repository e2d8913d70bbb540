using System;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the AppBoot message
    /// </summary>
    /// <seealso cref="Message.AppBoot"/>
    public class AppBootContext : AppEventContext
    {
        /// <summary>
        /// The date and time the application was booted
        /// </summary>
        public DateTime BootedAt { get; set; }
    }
}
