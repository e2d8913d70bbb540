/*
 * Wraps a raw HTTP response for the Nte2 swimlane request: the RequestResult base constructor
 * calls GetBTAHttpResponse, which builds the typed BTAHttpResponseGetNte2Swimlane stored as
 * Response.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class GetNte2SwimlaneResult : RequestResult<BTAHttpResponseGetNte2Swimlane>
    {
        public GetNte2SwimlaneResult(Core.HTTP1_1.HttpResponse httpResponse)
        : base(httpResponse) { }

        protected override BTAHttpResponseGetNte2Swimlane GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetNte2Swimlane(httpResponse);
        }
    }
}
