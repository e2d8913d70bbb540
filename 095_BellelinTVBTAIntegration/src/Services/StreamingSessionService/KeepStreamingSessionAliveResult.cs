/*
 * Result of keeping a streaming session alive, holding the HTTP responses plus either the
 * refreshed session or an error. Both constructors are protected internal, so only this assembly
 * or a subclass creates instances.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.StreamingSessionService.Base;
using BaseKeepStreamingSessionAliveResult = Bellelin.TV.Services.StreamingSessionService.Base.KeepStreamingSessionAliveResult;

namespace Bellelin.TV.BTAIntegration.Services.StreamingSessionService
{
    public class KeepStreamingSessionAliveResult : BaseKeepStreamingSessionAliveResult
    {
        /// <summary>
        /// Success path: the session is stored and Error is left unset.
        /// </summary>
        protected internal KeepStreamingSessionAliveResult(IStreamingSession streamingSession,params HttpResponse[] httpResponses) : base(httpResponses)
        {
            StreamingSession = streamingSession;
        }

        protected internal KeepStreamingSessionAliveResult(Error error,params HttpResponse[] httpResponses) : base(httpResponses)
        {
            Error = error;
        }
    }
}
