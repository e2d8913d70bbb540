/*
 * Wraps the raw HttpResponse of a create-user call in a typed BTAHttpResponseCreateUser.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class CreateUserResult : RequestResult<BTAHttpResponseCreateUser>
    {
        public CreateUserResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseCreateUser GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseCreateUser(httpResponse);
        }
    }
}
