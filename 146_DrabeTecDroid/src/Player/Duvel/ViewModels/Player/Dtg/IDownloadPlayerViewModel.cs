/*
 * View model for downloaded-content playback, adding awaitable cancel and delete requests whose
 * outcomes reach the view through IDownloadPlayerViewInteractor.
 */
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Host.Common.ViewModels.Base;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Dtg
{
    public interface IDownloadPlayerViewModel<TUIPlayer> : IBasePlayerViewModel<IDownloadPlayerViewInteractor, TUIPlayer>, IBaseViewModel<IDownloadPlayerViewInteractor>
    {
        Task RequestCancelDownload();

        Task RequestDeleteDownload();
    }
}
