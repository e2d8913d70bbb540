using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Channel;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveChannel
{
    /// <summary>
    /// View callbacks of the interactive channel player: those of the channel player.
    /// </summary>
    public interface IInterActiveChannelPlayerViewInteractor : IChannelPlayerViewInteractor
    {
    }
}
