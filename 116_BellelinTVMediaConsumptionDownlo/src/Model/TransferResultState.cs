namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
    /// <summary>
    /// How the media transfer of a download ended.
    /// </summary>
    public enum TransferResultState
    {
        Success,
        Failure
    }
}
