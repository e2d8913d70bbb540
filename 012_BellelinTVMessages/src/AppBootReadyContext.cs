using System;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the AppBootReady message
    /// </summary>
    /// <seealso cref="Message.AppBootReady"/>
    public class AppBootReadyContext : AppEventContext
    {
        /// <summary>
        /// The date time the app has been boot ready
        /// </summary>
        public DateTime BootReadyAt { get; set; }
    }
}
