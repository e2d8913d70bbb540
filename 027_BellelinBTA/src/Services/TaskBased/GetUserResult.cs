/*
 * Holds a user-lookup result; the constructor wraps the HTTP response as BTAHttpResponseGetUser
 * and stores it in Response.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetUserResult : RequestResult<BTAHttpResponseGetUser>
    {
        public GetUserResult(HttpResponse httpResponse)
        {
            this.Response = new BTAHttpResponseGetUser(httpResponse);
        }
    }
}
