/*
 * Completion arguments for opening a session on a VOD item, carrying an IVODStreamingSession.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeprecatedStreamingSessionService
{
    public interface IOpenStreamingSessionForVODCompletedEventArgs : IRequestCompletedEventArgs
    {
        IVODStreamingSession StreamingSession { get; }
    }
}
