namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Describes a channel type of a channel.
    /// </summary>
    public interface IChannelType : IBaseDataModel
    {
        /// <summary>
        /// Gets this channe type name.
        /// </summary>
        string Name { get; }
    }
}
