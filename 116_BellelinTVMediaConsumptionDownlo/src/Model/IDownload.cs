using Bellelin.Core.BLOBTransfer;
using Bellelin.TV.Media;
using Bellelin.TV.Model;
using System.Collections.Generic;
using System.ComponentModel;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
    /// <summary>
    /// This groups one media transfer with any number of poster and background image transfers,
    /// together with the resulting downloaded content.
    /// </summary>
    public interface IDownload
    {
        #region Properties

        DownloadIdentifier Identifier { get; }

        Transfer<MediaResource, MediaResource> MediaTransfer { get; }

        /// <summary>
        /// These are sequences, so there may be zero image transfers or several.
        /// </summary>
        IEnumerable<Transfer<ImageResource, ImageResource>> PosterTransfers { get; }

        IEnumerable<Transfer<ImageResource, ImageResource>> BackgroundImageTransfers { get; }

        DownloadedMediaContent DownloadedMediaContent { get; }

        /// <summary>
        /// Where the download stands, followed from its media transfer.
        /// </summary>
        DownloadState State { get; }

        /// <summary>
        /// Null until the media transfer has ended.
        /// </summary>
        TransferResult TransferResult { get; }

        #endregion

        #region Events

        /// <summary>
        /// Raised with the transfer progress as sender whenever a property of the media
        /// transfer's progress changes.
        /// </summary>
        event PropertyChangedEventHandler TransferProgressChanged;

        #endregion
    }
}
