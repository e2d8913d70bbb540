/*
 * Wraps a raw HttpResponse in a BTAHttpResponseGetServerList and assigns it to the inherited
 * Response property.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core.HTTP1_1;

    public class GetServerListResult : RequestResult<BTAHttpResponseGetServerList>
    {
        public GetServerListResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetServerList(httpResponse);
        }
    }
}
