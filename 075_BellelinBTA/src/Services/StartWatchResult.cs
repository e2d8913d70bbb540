/*
 * Result of starting a watch that turns the raw HttpResponse into a BTAHttpResponseStartWatch
 * through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class StartWatchResult : RequestResult<BTAHttpResponseStartWatch>
    {
        public StartWatchResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseStartWatch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseStartWatch(httpResponse);
        }

    }
}
