/*
 * Channel player view model that, besides the base player contract, also implements
 * IRecordableViewModel and adds Reconfigure.
 */
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Channel
{
    public interface IChannelPlayerViewModel<TUIPlayer> : IBasePlayerViewModel<IChannelPlayerViewInteractor, TUIPlayer>, IRecordableViewModel
    {
        void Reconfigure();
    }
}
