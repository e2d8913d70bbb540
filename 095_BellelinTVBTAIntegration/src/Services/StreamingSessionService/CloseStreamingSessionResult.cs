/*
 * Result of closing a streaming session, built from the HTTP responses involved; the second
 * constructor also stores an error, while the first leaves Error unset.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.StreamingSessionService.Base;
using BaseCloseStreamingSessionResult = Bellelin.TV.Services.StreamingSessionService.Base.CloseStreamingSessionResult;

namespace Bellelin.TV.BTAIntegration.Services.StreamingSessionService
{
    public class CloseStreamingSessionResult : BaseCloseStreamingSessionResult
    {
        public CloseStreamingSessionResult(params HttpResponse[] httpResponses) : base( httpResponses)
        {
        }

        /// <summary>
        /// Only this assembly or a subclass can build a failed close result.
        /// </summary>
        protected internal CloseStreamingSessionResult(Error error,params HttpResponse[] httpResponses) : base(httpResponses)
        {
            Error = error;
        }
    }
}
