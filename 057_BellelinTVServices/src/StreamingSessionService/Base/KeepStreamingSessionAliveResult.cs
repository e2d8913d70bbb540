/*
 * Keep-alive result holding the HTTP responses plus a settable streaming session model, left null
 * until a caller assigns it.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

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
