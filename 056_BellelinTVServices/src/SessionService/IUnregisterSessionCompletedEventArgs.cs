namespace Bellelin.TV.Services.SessionService
{
    /// <summary>
    /// Completion of a request to unregister a media device session; it carries only the request outcome.
    /// </summary>
    public interface IUnregisterSessionCompletedEventArgs : IRequestCompletedEventArgs
    {
    }
}
