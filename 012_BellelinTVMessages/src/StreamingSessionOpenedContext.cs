using Bellelin.TV.Messages.Model;


namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the StreamingSessionOpened message.
    /// 
    /// Example scenarios in which this message is triggered:
    /// <list type="bullet">
    ///     <item>An app has acquired the needed media components for playback with a specific player in mind.</item>
    ///     <item>An app has acquired a TV channel.</item>
    ///     <item>An app has acquired a program.</item>
    ///     <item>An app has acquired a recording.</item>
    /// </list>
    /// </summary>
    public class StreamingSessionOpenedContext : AppEventContext
    {
        /// <summary>
        /// The streaming session
        /// </summary>
        public StreamingSession StreamingSession { get; set; }
    }
}
