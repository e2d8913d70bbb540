namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Models a channel type.
    /// </summary>

    public interface IChannelType
    {
        /// <summary>
        /// Id is the identifier; Name is the display text.
        /// </summary>
        string Id { get; }
        string Name { get; }
    }
}
