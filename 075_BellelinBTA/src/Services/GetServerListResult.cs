/*
 * Result of a get-server-list request. The override wraps the raw HttpResponse in
 * BTAHttpResponseGetServerList to supply the typed response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetServerListResult : RequestResult<BTAHttpResponseGetServerList>
    {
        public GetServerListResult(HttpResponse httpResponse) : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetServerList GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseGetServerList(httpResponse);
    }
}
