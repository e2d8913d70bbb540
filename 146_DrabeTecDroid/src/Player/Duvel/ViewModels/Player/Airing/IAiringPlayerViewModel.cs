/*
 * Airing player view model. It joins the base player view model, typed with the airing interactor,
 * with the recording actions of IRecordableViewModel, and adds Reconfigure.
 */
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Host.Common.ViewModels.Base;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Airing
{
    public interface IAiringPlayerViewModel<TUIPlayer> : IBasePlayerViewModel<IAiringPlayerViewInteractor, TUIPlayer>, IRecordableViewModel
    {
        void Reconfigure();
    }
}
