namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of a <see cref="StreamingSession"/> used for playing a linear channel.
    /// </summary>
    public class ChannelStreamingSession : StreamingSession
    {
        /// <summary>
        /// The channel for which the <see cref="ChannelStreamingSession"/> is being created
        /// </summary>
        public Channel Channel { get; set; }
    }
}
