/*
 * Result holding only the HTTP responses of closing a streaming session; success follows the
 * inherited Error check.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.Services;

namespace Bellelin.TV.Services.StreamingSessionService.Base
{
    public class CloseStreamingSessionResult : HttpBaseResult, ICloseStreamingSessionResult
    {
        public CloseStreamingSessionResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }
    }
}
