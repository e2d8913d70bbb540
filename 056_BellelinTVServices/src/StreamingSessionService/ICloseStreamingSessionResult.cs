namespace Bellelin.TV.Services.StreamingSessionService
{
    /// <summary>
    /// Result of closing a streaming session; success is told by the service result alone.
    /// </summary>
    public interface ICloseStreamingSessionResult : IServiceResult
    {
    }
}
