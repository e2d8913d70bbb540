/*
 * App event payload recording when the app became ready, in BootReadyAt.
 */
using System;

namespace Bellelin.TV.Messages
{
    public class AppBootReadyContext : AppEventContext
    {
        public DateTime BootReadyAt { get; set; }
    }
}
