/*
 * Names the player view model contract for channel playback; it adds no members to the base player
 * contract.
 */
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Channel
{
    public interface IChannelPlayerViewModel<TUIPlayer> : IBasePlayerViewModel<IChannelPlayerViewInteractor, TUIPlayer>
    {
    }
}
