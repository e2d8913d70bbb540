/*
 * Event payload carrying the StreamingSession, possibly a subclass, that was opened.
 */
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class StreamingSessionOpenedContext : AppEventContext
    {
        public StreamingSession StreamingSession { get; set; }
    }
}
