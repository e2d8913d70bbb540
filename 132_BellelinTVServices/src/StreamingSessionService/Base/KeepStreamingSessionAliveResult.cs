/*
 * Result with the HTTP responses of a keep-alive call and a settable streaming session, null until
 * assigned.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;

namespace Bellelin.TV.Services.StreamingSessionService.Base
{
    public class KeepStreamingSessionAliveResult : HttpBaseResult, IKeepStreamingSessionAliveResult
    {
        public KeepStreamingSessionAliveResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IStreamingSession StreamingSession { get; set; }
    }
}
