namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// An item a showcase can hold (a channel, a recording, a VOD); it tells whether it can be watched,
    /// null while that is not known.
    /// </summary>
    public interface IShowCaseable
    {
        bool? Watchable { get; }
    }
}
