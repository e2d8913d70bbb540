/*
 * Completion arguments for opening a session on a recording, carrying an
 * IRecordingStreamingSession.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeprecatedStreamingSessionService
{
    public interface IOpenStreamingSessionForRecordingCompletedEventArgs : IRequestCompletedEventArgs
    {
        IRecordingStreamingSession StreamingSession { get; }
    }
}
