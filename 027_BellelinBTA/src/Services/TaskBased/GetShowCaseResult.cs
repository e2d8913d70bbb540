/*
 * Wraps the response GetShowCase receives from ExecuteRequest in a BTAHttpResponseGetShowCase,
 * kept as the inherited Response.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using System.Collections.Concurrent;

    using Bellelin.Core.HTTP1_1;

    public class GetShowCaseResult : RequestResult<BTAHttpResponseGetShowCase>
    {
        public GetShowCaseResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetShowCase(httpResponse);
        }
    }
}
