/*
 * Wraps the HttpResponse of a StartWatch call. The constructor passes it to the generic
 * RequestResult base, and the override below builds the matching BTAHttpResponseStartWatch from
 * that response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class StartWatchResult : RequestResult<BTAHttpResponseStartWatch>
    {
        #region Constructors
        public StartWatchResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        protected override BTAHttpResponseStartWatch GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseStartWatch(httpResponse);
        }
        #endregion Callbacks
    }
}
