namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
    /// <summary>
    /// The state of a download, followed from its media transfer: Initial while no media transfer
    /// exists yet, Queued while the transfer waits (not started or paused), Downloading while it
    /// transfers, Downloaded once it completed, Timeout when it was paused due to a failure, and
    /// Cancelled once the download was removed before it completed.
    /// </summary>
    public enum DownloadState
    {
        Initial,
        Queued,
        Downloading,
        Downloaded,
        Cancelled,
        Timeout
    }
}
