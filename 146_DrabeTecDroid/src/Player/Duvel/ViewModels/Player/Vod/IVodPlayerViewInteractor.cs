/*
 * Callbacks for the VOD player: the extended variant once loaded, then the download request as it
 * is loaded, removed or fails.
 */
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.VodService.Api.Model;
using System.Threading.Tasks;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Host.Common.ViewModels.Base;
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Droid.Player.Duvel.Enums;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod
{
    public interface IVodPlayerViewInteractor : IBasePlayerViewInteractor
    {
        Task OnVodLoaded(IVODVariantExtended vodVariantExtended);
        Task OnDownloadRequestInfoLoaded(IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> downloadRequest);
        Task OnDownloadRequestInfoRemoved();
        /// <summary>
        /// Synchronous, unlike the other members here; it receives the typed download-request error
        /// together with a DisplayError, so the view gets both the cause and what to show.
        /// </summary>
        void OnDownloadRequestError(IError<DownloadRequestError> downloadRequestError, DisplayError displayError);
    }
}
