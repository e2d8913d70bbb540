/*
 * App event payload recording when the app booted, in BootedAt.
 */
using System;

namespace Bellelin.TV.Messages
{
    public class AppBootContext : AppEventContext
    {
        public DateTime BootedAt { get; set; }
    }
}
