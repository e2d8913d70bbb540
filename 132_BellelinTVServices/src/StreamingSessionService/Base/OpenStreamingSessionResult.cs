/*
 * Result with the HTTP responses of opening a streaming session and the settable session itself,
 * null until assigned.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;

namespace Bellelin.TV.Services.StreamingSessionService.Base
{
    public class OpenStreamingSessionResult : HttpBaseResult, IOpenStreamingSessionResult
    {
        public OpenStreamingSessionResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IStreamingSession StreamingSession { get; set; }
    }
}
