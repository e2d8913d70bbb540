/*
 * Result of an Nte2 hub request. The override wraps the raw HttpResponse in
 * BTAHttpResponseGetNte2Hub to supply the typed response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetNte2HubResult : RequestResult<BTAHttpResponseGetNte2Hub>
    {
        public GetNte2HubResult(HttpResponse httpResponse) : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetNte2Hub GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseGetNte2Hub(httpResponse);
    }
}
