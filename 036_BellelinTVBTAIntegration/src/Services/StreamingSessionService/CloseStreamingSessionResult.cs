/*
 * Represents the result of closing a streaming session: the HTTP responses go to the base result,
 * and the protected internal constructor also records an error.
 */
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.StreamingSessionService.Base;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.BTAIntegration.Services.StreamingSessionService
{
    #region CloseStreamingSessionResult

    public class CloseStreamingSessionResult : global::Bellelin.TV.Services.StreamingSessionService.Base.CloseStreamingSessionResult
    {
        #region Construction
        public CloseStreamingSessionResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        /// <summary>
        /// Stores the given error after the base constructor has taken the responses.
        /// </summary>
        protected internal CloseStreamingSessionResult(Error error, params HttpResponse[] httpResponses) : base(httpResponses)
        {
            Error = error;
        }
        #endregion        
    }
    #endregion
}
