using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Channel;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveChannel
{
    /// <summary>
    /// Player view model for a channel that is played in the interactive player: the channel player
    /// contract, loaded through the interactive channel player service.
    /// </summary>
    public interface IInteractiveChannelPlayerViewModel<TUIPlayer> : IChannelPlayerViewModel<TUIPlayer>
    {
    }
}
