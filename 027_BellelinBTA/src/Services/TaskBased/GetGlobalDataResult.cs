/*
 * Converts a raw HttpResponse into a BTAHttpResponseGetGlobalData and keeps it in the inherited
 * Response property.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core.HTTP1_1;

    public class GetGlobalDataResult : RequestResult<BTAHttpResponseGetGlobalData>
    {
        public GetGlobalDataResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetGlobalData(httpResponse);
        }
    }
}
