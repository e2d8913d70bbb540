/*
 * Streaming-session close result with only the inherited HTTP responses and error-based success.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.StreamingSessionService.Base
{
    public class CloseStreamingSessionResult : HttpBaseResult, ICloseStreamingSessionResult
    {
        public CloseStreamingSessionResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }
    }
}
