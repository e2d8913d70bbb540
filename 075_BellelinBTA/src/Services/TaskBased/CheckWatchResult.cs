/*
 * Wraps the HttpResponse of a CheckWatch call. The constructor passes it to the generic
 * RequestResult base, and the override below builds the matching BTAHttpResponseCheckWatch around
 * that same response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class CheckWatchResult : RequestResult<BTAHttpResponseCheckWatch>
    {
        #region Constructors
        public CheckWatchResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        protected override BTAHttpResponseCheckWatch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseCheckWatch(httpResponse);
        }
        #endregion Callbacks
    }
}
