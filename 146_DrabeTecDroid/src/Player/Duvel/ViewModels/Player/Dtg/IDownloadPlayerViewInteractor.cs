/*
 * Callbacks for playing downloaded content; both return tasks, so the view model can await the
 * view finishing its update after request info loads or after deletion.
 */
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Host.Common.ViewModels.Base;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Dtg
{
    public interface IDownloadPlayerViewInteractor : IBasePlayerViewInteractor
    {
        Task OnDownloadRequestInfoLoaded(IVodDownloadRequest downloadRequest, IVODVariant downloadMetaData);
        Task OnDownloadDeleted();
    }
}
