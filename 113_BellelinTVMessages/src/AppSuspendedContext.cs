/*
 * App event payload recording when the app was suspended, in SuspendedAt.
 */
using System;

namespace Bellelin.TV.Messages
{
    public class AppSuspendedContext : AppEventContext
    {
        public DateTime SuspendedAt { get; set; }
    }
}
