/*
 * App event payload recording when the app gained focus, in GotFocusAt.
 */
using System;

namespace Bellelin.TV.Messages
{
    public class AppGotFocusContext : AppEventContext
    {
        public DateTime GotFocusAt { get; set; }
    }
}
