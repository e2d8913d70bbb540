using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the StreamingSessionClosed message.
    /// 
    /// Example scenarios in which this message is triggered:
    /// <list type="bullet">
    ///     <item>An app has released the media components for the session.</item>
    ///     <item>An app has played a TV channel.</item>
    ///     <item>An app has played a program.</item>
    ///     <item>An app has played a recording.</item>
    /// </list>
    /// </summary>
    public class StreamingSessionClosedContext : AppEventContext
    {
        /// <summary>
        /// The streaming session
        /// </summary>
        public StreamingSession StreamingSession { get; set; }
    }
}
