/*
 * Result of stopping a watch that turns the raw HttpResponse into a BTAHttpResponseStopWatch
 * through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class StopWatchResult : RequestResult<BTAHttpResponseStopWatch>
    {
        public StopWatchResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseStopWatch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseStopWatch(httpResponse);
        }

    }
}
