namespace Bellelin.Player.API
{
    /// <summary>
    /// An item a player can load (Load, Add, InsertItem, LoadedItem, PlayList). It declares no members:
    /// the player integrations recognise the concrete item kinds (channel, airing, recording, VOD ...)
    /// through the decorators that wrap them.
    /// </summary>
    public interface IPlayableItem
    {
    }
}
