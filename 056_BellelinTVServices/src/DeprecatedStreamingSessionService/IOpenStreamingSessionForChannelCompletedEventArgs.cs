/*
 * Completion arguments for opening a session on a channel, carrying an IChannelStreamingSession.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeprecatedStreamingSessionService
{
    public interface IOpenStreamingSessionForChannelCompletedEventArgs : IRequestCompletedEventArgs
    {
        IChannelStreamingSession StreamingSession { get; }
    }
}
