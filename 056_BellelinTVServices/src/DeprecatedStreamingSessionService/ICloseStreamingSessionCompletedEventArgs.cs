namespace Bellelin.TV.Services.DeprecatedStreamingSessionService
{
    /// <summary>
    /// Completion of a request to close a streaming session; it carries only the request outcome.
    /// </summary>
    public interface ICloseStreamingSessionCompletedEventArgs : IRequestCompletedEventArgs
    {
    }
}
