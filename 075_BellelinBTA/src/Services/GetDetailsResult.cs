/*
 * Result of a get-details request. The override wraps the raw HttpResponse in
 * BTAHttpResponseGetDetails to supply the typed response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetDetailsResult : RequestResult<BTAHttpResponseGetDetails>
    {
        public GetDetailsResult(HttpResponse httpResponse) : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetDetails GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseGetDetails(httpResponse);
    }
}
