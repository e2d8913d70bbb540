/*
 * Holds the outcome of a keep-alive call: either the refreshed streaming session or an error, plus
 * any HTTP responses passed to the base result.
 */
namespace Bellelin.TV.BTAIntegration.Services.StreamingSessionService
{
    #region Using Directives

    using Bellelin.Core.HTTP1_1;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.Services.StreamingSessionService.Base;

    #endregion

    public class KeepStreamingSessionAliveResult : Bellelin.TV.Services.StreamingSessionService.Base.KeepStreamingSessionAliveResult
    {
        protected internal KeepStreamingSessionAliveResult(IStreamingSession streamingSession, params HttpResponse[] httpResponses) : base(httpResponses)
        {
            StreamingSession = streamingSession;
        }

        /// <summary>
        /// Failure form, which leaves StreamingSession unset.
        /// </summary>
        protected internal KeepStreamingSessionAliveResult(Error error, params HttpResponse[] httpResponses) : base(httpResponses)
        {
            Error = error;
        }
    }
}
