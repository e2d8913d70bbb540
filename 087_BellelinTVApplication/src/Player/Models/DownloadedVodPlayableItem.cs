namespace Bellelin.TV.Application.Player.Models
{
    using System.Runtime.CompilerServices;

    using Bellelin.TV.DomainModel;

    /// <summary>
    /// Wraps a downloaded video, and allows seeking, pausing and resuming only when the downloaded
    /// content has a media URL.
    /// </summary>
    public class DownloadedVodPlayableItem : DomainModelPlayableItem<DomainModel.DownloadedVod>, IVodPlayableItem
    {
        public DownloadedVodPlayableItem(DomainModel.DownloadedVod downloadedVod)
            : base(downloadedVod)
        {
        }

        public virtual bool IsSeekForwardAllowed => this.IsDownloadAvailable;

        public virtual bool IsSeekBackwardAllowed => this.IsDownloadAvailable;

        public virtual bool IsPauseAllowed => this.IsDownloadAvailable;

        public virtual bool IsResumeAllowed => this.IsDownloadAvailable;

        /// <summary>
        /// MediaContent may be null and is treated as not available, but DownloadedMediaContent
        /// itself is dereferenced without a null check.
        /// </summary>
        public bool IsDownloadAvailable => this.DecoratedObject.DownloadedMediaContent.MediaContent?.MediaUrl != null;
    }
}
