/*
 * Result of a get-global-data request. The override wraps the raw HttpResponse in
 * BTAHttpResponseGetGlobalData to supply the typed response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetGlobalDataResult : RequestResult<BTAHttpResponseGetGlobalData>
    {
        public GetGlobalDataResult(HttpResponse httpResponse) : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetGlobalData GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseGetGlobalData(httpResponse);
    }
}
