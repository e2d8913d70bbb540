/*
 * Concrete RequestResult whose GetBTAHttpResponse hook, run by the base constructor, wraps the raw
 * HttpResponse in BTAHttpResponseGetActivated for Response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetActivatedResult : RequestResult<BTAHttpResponseGetActivated>
    {
        public GetActivatedResult(HttpResponse httpResponse) : base(httpResponse) { }
        protected override BTAHttpResponseGetActivated GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetActivated(httpResponse);
        }
    }
}
