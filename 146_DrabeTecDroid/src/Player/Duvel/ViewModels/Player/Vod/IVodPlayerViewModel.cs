/*
 * VOD player view model that adds awaitable start, cancel and delete requests for downloading the
 * current content, with results reported back through IVodPlayerViewInteractor.
 */
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Host.Common.ViewModels.Base;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod
{
    public interface IVodPlayerViewModel<TUIPlayer> : IBasePlayerViewModel<IVodPlayerViewInteractor, TUIPlayer>, IBaseViewModel<IVodPlayerViewInteractor>
    {
        Task RequestStartDownload();

        Task RequestCancelDownload();

        Task RequestDeleteDownload();
    }
}
