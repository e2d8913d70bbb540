/*
 * App event payload recording when the app lost focus, in LostFocusAt.
 */
using System;

namespace Bellelin.TV.Messages
{
    public class AppLostFocusContext : AppEventContext
    {
        public DateTime LostFocusAt { get; set; }
    }
}
