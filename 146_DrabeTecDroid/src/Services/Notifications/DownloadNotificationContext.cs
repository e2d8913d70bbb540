/*
 * Holds the data needed to build or update one download notification. One constructor fills the
 * transfer identifier, title and worker UUID; the other fills the transfer identifier, VOD request
 * identifier, serialized VOD identifier, title and thumbnail URL. Properties a constructor does
 * not set stay at their defaults. All properties have public setters.
 */
using Android.Graphics;
using Bellelin.Core.BLOBTransfer;
using Bellelin.TV.VodService.Api.Model;

namespace DrabeTec.Droid.Services.Notifications
{
    public class DownloadNotificationContext
    {
        public DownloadNotificationContext() { }

        public DownloadNotificationContext(TransferIdentifier transferIdentifier, string notificationTitle, Java.Util.UUID workerId)
        {
            TransferIdentifier = transferIdentifier;
            NotificationTitle = notificationTitle;
            WorkerId = workerId;
        }

        public DownloadNotificationContext(TransferIdentifier transferIdentifier, VodDownloadRequestIdentifier vodDownloadRequestIdentifier, string serializedVodIdentifier, string notificationTitle, string thumbnailUrl)
        {
            TransferIdentifier = transferIdentifier;
            VodDownloadRequestIdentifier = vodDownloadRequestIdentifier;
            SerializedVodIdentifier = serializedVodIdentifier;
            NotificationTitle = notificationTitle;
            ThumbnailUrl = thumbnailUrl;
        }

        public TransferIdentifier TransferIdentifier { get; set; }

        public VodDownloadRequestIdentifier VodDownloadRequestIdentifier { get; set; }

        public string SerializedVodIdentifier { get; set; }

        public string NotificationTitle { get; set; }

        public string ThumbnailUrl { get; set; }

        /// <summary>
        /// No constructor sets this bitmap, so it stays null until a caller assigns it, for example
        /// after loading ThumbnailUrl.
        /// </summary>
        public Bitmap Thumbnail { get; set; }

        public Java.Util.UUID WorkerId { get; set; }
    }
}
