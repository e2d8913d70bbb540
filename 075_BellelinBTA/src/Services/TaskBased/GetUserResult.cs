/*
 * Wraps the raw HttpResponse of a user lookup in a typed BTAHttpResponseGetUser.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetUserResult : RequestResult<BTAHttpResponseGetUser>
    {
        public GetUserResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetUser GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetUser(httpResponse);
        }
    }
}
