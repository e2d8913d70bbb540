/*
 * Exposes a download request as read-only data: the account, client and asset it targets, its
 * streaming configurations and base directory, its download, and observable status and error
 * streams. Both type parameters are covariant, so for reference types a request converts to one
 * with less derived identifier types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Bellelin.TV.Media;
using Bellelin.TV.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
    /// <summary>
    /// The definition of a download request
    /// </summary>
    /// <typeparam name="TAssetIdentifier">The asset identifier.</typeparam>
    /// <typeparam name="TDownloadRequestIdentifier">The download request identifier.</typeparam>
    public interface IDownloadRequest<out TAssetIdentifier, out TDownloadRequestIdentifier>
    {
        #region Properties

        TDownloadRequestIdentifier Identifier { get; }

        IObservable<DownloadRequestStatus> Status { get; }

        IDownload Download { get; }

        /// <summary>
        /// Both obsolete reason properties point callers to this stream instead.
        /// </summary>
        IObservable<DownloadRequestError> Error { get; }

        [Obsolete("2022/02/07 : use the Error property instead.")]
        DownloadRequestFailedReason FailedReason { get; }

        [Obsolete("2022/02/07 : use the Error property instead.")]
        DownloadRequestRejectedReason RejectedReason { get; }

        AccountIdentifier AccountIdentifier { get; }

        ClientIdentifier ClientIdentifier { get; }

        TAssetIdentifier AssetIdentifier { get; }

        IReadOnlyList<VideoStreamingConfiguration> VideoStreamingConfigurations { get; }

        DirectoryInfo BaseDownloadLocation { get; }

        #endregion
    }
}
