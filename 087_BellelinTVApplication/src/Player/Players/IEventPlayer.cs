/*
 * Lets a player raise marker events, passing the sending IPlayer and its MarkerEventArgs to
 * handlers.
 */
namespace Bellelin.TV.Application.Player.Players
{
    using Bellelin.Player.API;

    public delegate void MarkerEventHandler(IPlayer sender, MarkerEventArgs e);

    public interface IEventPlayer
    {
        event MarkerEventHandler HandleMarker;
    }
}
