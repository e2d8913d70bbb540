/*
 * Completion arguments for opening a session on an airing, carrying an IAiringStreamingSession.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeprecatedStreamingSessionService
{
    public interface IOpenStreamingSessionForAiringCompletedEventArgs : IRequestCompletedEventArgs
    {
        IAiringStreamingSession StreamingSession { get; }
    }
}
