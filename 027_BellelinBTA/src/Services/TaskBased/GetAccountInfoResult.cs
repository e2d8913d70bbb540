/*
 * Wraps the HTTP response that GetAccountInfo gets from ExecuteRequest in a typed
 * BTAHttpResponseGetAccountInfo, stored as Response.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using System.Collections.Concurrent;

    using Bellelin.Core.HTTP1_1;

    public class GetAccountInfoResult : RequestResult<BTAHttpResponseGetAccountInfo>
    {
        public GetAccountInfoResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetAccountInfo(httpResponse);
        }
    }
}
