namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Describes a channel sub type of a channel.
    /// </summary>
    public interface IChannelSubType
    {
        /// <summary>
        /// Gets the unique identifier of this channel sub type.
        /// </summary>
        string Name { get; }
    }
}
