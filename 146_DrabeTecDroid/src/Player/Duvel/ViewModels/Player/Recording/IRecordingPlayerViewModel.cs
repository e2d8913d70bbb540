using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Recording
{
    /// <summary>
    /// Player view model for a recording: the base player contract with the recording view
    /// interactor, and the recording actions (schedule, unschedule, delete).
    /// </summary>
    public interface IRecordingPlayerViewModel<TUIPlayer> : IBasePlayerViewModel<IRecordingPlayerViewInteractor, TUIPlayer>, IRecordableViewModel
    {
    }
}
