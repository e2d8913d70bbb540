/*
 * App event payload carrying a CurrentTime DateTime as time progresses.
 */
using System;

namespace Bellelin.TV.Messages
{
    public class TimeProgressedContext : AppEventContext
    {
        public DateTime CurrentTime { get; set; }
    }
}
