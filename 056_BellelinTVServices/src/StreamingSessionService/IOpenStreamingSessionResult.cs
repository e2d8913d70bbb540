/*
 * Session-open outcome carrying the streaming session data model.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.StreamingSessionService
{
    public interface IOpenStreamingSessionResult : IServiceResult
    {
        IStreamingSession StreamingSession { get; }
    }
}
