namespace Bellelin.TV.Services.PVRService
{
    /// <summary>
    /// Result of cancelling a series recording; success is told by the service result alone.
    /// </summary>
    public interface IUnscheduleSeriesRecordingResult : IServiceResult
    {
    }
}
