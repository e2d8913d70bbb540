using System.Collections.Generic;
using System.IO;

using Bellelin.Core;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.Media;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.VodService.Implementation.BEP.Model
{
    /// <summary>
    /// The Vod download request implementation that adheres to the BEP model downloadtogo prooduct.
    /// </summary>
    internal class BEPVodDownloadRequest : BEPBaseDownloadRequest<BEPVodIdentifier, BEPVodDownloadRequestIdentifier>
    {
        /// <summary>
        /// Creates an instance of<see cref="BEPVodDownloadRequest"/>.
        /// </summary>
        /// <param name="assetIdentifier">The asset identifier of the material to download.</param>
        /// <param name="downloadRequestIdentifier">The download request identifier uniquely identifying the <see cref="BEPBaseDownloadRequest{TAsset, TIdentifier}"/>.</param>
        /// <param name="accountIdentifier">The account identifier.</param>
        /// <param name="clientIdentifier">The client identifier.</param>
        /// <param name="videoStreamingConfigurations">The list of video streaming configurations containing downloadable items  for this media.</param>
        /// <param name="baseDownloadLocation">The base download location for storing downloads, may be overruled by the desired location in the payload parameters.</param>
        public BEPVodDownloadRequest(
            BEPVodIdentifier assetIdentifier,
            BEPVodDownloadRequestIdentifier downloadRequestIdentifier,
            BEPAccountIdentifier accountIdentifier,
            BEPClientIdentifier clientIdentifier,
            IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations,
            DirectoryInfo baseDownloadLocation)
            : base(assetIdentifier, downloadRequestIdentifier, accountIdentifier, clientIdentifier, videoStreamingConfigurations, baseDownloadLocation) { }
    }
}
