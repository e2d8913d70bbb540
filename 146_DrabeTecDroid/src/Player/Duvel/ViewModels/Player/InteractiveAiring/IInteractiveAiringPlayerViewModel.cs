using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Airing;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveAiring
{
    /// <summary>
    /// Player view model for an airing that is played in the interactive player: the airing player
    /// contract, loaded through the interactive airing player service.
    /// </summary>
    public interface IInteractiveAiringPlayerViewModel<TUIPlayer> : IAiringPlayerViewModel<TUIPlayer>
    {
    }
}
