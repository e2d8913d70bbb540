/*
 * Wraps the raw HttpResponse of a user update in a typed BTAHttpResponseUpdateUser.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateUserResult : RequestResult<BTAHttpResponseUpdateUser>
    {
        public UpdateUserResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseUpdateUser GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUpdateUser(httpResponse);
        }
    }
}
