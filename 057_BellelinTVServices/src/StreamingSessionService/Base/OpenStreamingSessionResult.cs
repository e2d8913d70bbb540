/*
 * Result of opening a streaming session: the inherited HTTP responses plus a settable session
 * model that stays null until assigned.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.StreamingSessionService.Base
{
    public class OpenStreamingSessionResult : HttpBaseResult, IOpenStreamingSessionResult
    {
        public OpenStreamingSessionResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IStreamingSession StreamingSession
        {
            get;
            set;
        }
    }
}
