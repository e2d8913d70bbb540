/*
 * Player service for downloaded content. The download request and its VOD variant are supplied
 * together in one asynchronous call, and events go to a download listener.
 */
using System.Threading.Tasks;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.VOD;

namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    public interface IDownloadPlayerService<TUIPlayer> : IBasePlayerService<TUIPlayer, IDownloadPlayerServiceEventListener>
    {
        Task SetDownloadRequestAndVodVariant(IVodDownloadRequest downloadRequest, IVODVariant vodVariant);
    }
}
