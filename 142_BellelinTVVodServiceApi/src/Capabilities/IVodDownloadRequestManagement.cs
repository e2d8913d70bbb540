using Bellelin.TV.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.VodService.Api.Model;

namespace Bellelin.TV.VodService.Api.Capabilities {

    /// <summary>
    /// Download-to-go request management for VOD assets: the generic request management closed over the VOD
    /// asset identifier and the VOD download request identifier. BaseVodDownloadRequestManagement implements its
    /// members explicitly; the 124 view models and commands call them.
    /// </summary>
    public interface IVodDownloadRequestManagement
        : IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> {
    }

}
