using System;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the AppLostFocus message
    /// </summary>
    /// <seealso cref="Message.AppLostFocus"/>
    public class AppLostFocusContext : AppEventContext
    {
        /// <summary>
        /// The date and time the app lost focus
        /// </summary>
        public DateTime LostFocusAt { get; set; }
    }
}
