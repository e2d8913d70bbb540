/*
 * App event payload recording when the app resumed, in ResumedAt.
 */
using System;

namespace Bellelin.TV.Messages
{
    public class AppResumedContext : AppEventContext
    {
        public DateTime ResumedAt { get; set; }
    }
}
