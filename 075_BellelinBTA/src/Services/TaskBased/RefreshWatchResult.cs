/*
 * Wraps the HttpResponse of a RefreshWatch call. The constructor hands it to the generic
 * RequestResult base, and the override below supplies the typed BTAHttpResponseRefreshWatch built
 * from that same response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class RefreshWatchResult : RequestResult<BTAHttpResponseRefreshWatch>
    {
        #region Constructors
        public RefreshWatchResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        protected override BTAHttpResponseRefreshWatch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseRefreshWatch(httpResponse);
        }
        #endregion Callbacks
    }
}
