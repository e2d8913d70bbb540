/*
 * Wraps the raw HttpResponse of an unlink-user call in a typed BTAHttpResponseUnlinkUser.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UnlinkUserResult : RequestResult<BTAHttpResponseUnlinkUser>
    {
        public UnlinkUserResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseUnlinkUser GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUnlinkUser(httpResponse);
        }
    }
}
