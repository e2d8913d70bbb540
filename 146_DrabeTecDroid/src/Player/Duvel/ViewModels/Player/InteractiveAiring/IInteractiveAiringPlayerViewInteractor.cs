using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Airing;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveAiring
{
    /// <summary>
    /// View callbacks of the interactive airing player: those of the airing player.
    /// </summary>
    public interface IInteractiveAiringPlayerViewInteractor : IAiringPlayerViewInteractor
    {
    }
}
