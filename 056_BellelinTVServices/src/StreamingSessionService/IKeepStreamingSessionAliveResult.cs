/*
 * Keep-alive outcome carrying the streaming session data model.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.StreamingSessionService
{
    public interface IKeepStreamingSessionAliveResult : IServiceResult
    {
        IStreamingSession StreamingSession { get; }
    }
}
