/*
 * Adds cast operations, disconnecting and refreshing cast data, to the base player view model
 * reporting through ICastPlayerViewInteractor.
 */
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Cast
{
    public interface ICastPlayerViewModel<TUIPlayer> : IBasePlayerViewModel<ICastPlayerViewInteractor, TUIPlayer>
    {
        void DisconnectChromeCast();
        void RefreshCastData();
    }
}
