/*
 * Result of the watch check that turns the raw HttpResponse into a BTAHttpResponseCheckWatch
 * through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class CheckWatchResult : RequestResult<BTAHttpResponseCheckWatch>
    {
        public CheckWatchResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseCheckWatch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseCheckWatch(httpResponse);
        }

    }
}
