using System;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the AppGotFocus message
    /// </summary>
    /// <seealso cref="Message.AppGotFocus"/>
    public class AppGotFocusContext : AppEventContext
    {
        /// <summary>
        /// The date and time the app got focus
        /// </summary>
        public DateTime GotFocusAt { get; set; }
    }
}
