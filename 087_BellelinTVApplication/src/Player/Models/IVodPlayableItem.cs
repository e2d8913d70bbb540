namespace Bellelin.TV.Application.Player.Models
{
    using Bellelin.Player.API;

    /// <summary>
    /// A playable item that holds a video on demand: a catalogue variant, its trailer or a
    /// downloaded video. Callers recognise the concrete kind by type, as they do for the other
    /// playable items.
    /// </summary>
    public interface IVodPlayableItem : IPlayableItem
    {
    }
}
