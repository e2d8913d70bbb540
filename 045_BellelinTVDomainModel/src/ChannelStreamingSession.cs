namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// A <see cref="DomainModel.StreamingSession"/> that playes a <see cref="IChannel"/>.
    /// </summary>
    public class ChannelStreamingSession : StreamingSession<DataModel.IChannelStreamingSession>, IChannelStreamingSession
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ChannelStreamingSession"/> class.
        /// </summary>
        /// <param name="decoratedObject">The <see cref="DataModel.IChannelStreamingSession"/> that is decorated by the current <see cref="ChannelStreamingSession"/>.</param>
        public ChannelStreamingSession(DataModel.IChannelStreamingSession decoratedObject) : base(decoratedObject) { }

        /// <summary>
        /// Gets or Sets the <see cref="IChannel"/> that is played during the current <see cref="ChannelStreamingSession"/>.
        /// </summary>
        public IChannel Channel { get; set; }
    }
}
