/*
 * Keep-alive completion arguments for the event-based session service, carrying the returned
 * streaming session.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeprecatedStreamingSessionService
{
    public interface IKeepStreamingSessionAliveCompletedEventArgs : IRequestCompletedEventArgs
    {
        IStreamingSession StreamingSession { get; }
    }
}
