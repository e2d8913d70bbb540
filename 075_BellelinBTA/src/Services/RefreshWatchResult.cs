/*
 * Result of the watch refresh that turns the raw HttpResponse into a BTAHttpResponseRefreshWatch
 * through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class RefreshWatchResult : RequestResult<BTAHttpResponseRefreshWatch>
    {
        public RefreshWatchResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseRefreshWatch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseRefreshWatch(httpResponse);
        }

    }
}
