/*
 * Wraps the HttpResponse of a StopWatch call. The constructor passes it to the generic
 * RequestResult base, and the override below builds the matching BTAHttpResponseStopWatch from
 * that response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class StopWatchResult : RequestResult<BTAHttpResponseStopWatch>
    {
        #region Constructors
        public StopWatchResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        protected override BTAHttpResponseStopWatch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseStopWatch(httpResponse);
        }
        #endregion Callbacks
    }
}
