/*
 * Download states as shown in the UI, from Unavailable through Rejected.
 */
namespace DrabeTec.Droid.Player.Duvel.Enums
{
    public enum UIDownloadState
    {
        Unavailable,
        ReadyForDownload,
        Ongoing,
        Complete,
        Paused,
        Pending,
        Failed,
        Rejected
    }
}
