namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A streaming session whose content is a channel.
    /// </summary>
    public interface IChannelStreamingSession : IStreamingSession
    {
        /// <summary>
        /// Gets the channel information for the the channel associated to the current Media URL.
        /// </summary>
        IChannelDataModel Channel { get; }
    }
}
