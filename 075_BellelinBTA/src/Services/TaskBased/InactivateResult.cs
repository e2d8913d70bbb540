/*
 * Concrete RequestResult: the base constructor calls GetBTAHttpResponse, which wraps the raw
 * HttpResponse in BTAHttpResponseInactivate, stored as Response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class InactivateResult : RequestResult<BTAHttpResponseInactivate>
    {
        public InactivateResult(HttpResponse httpResponse) : base(httpResponse) { }
        protected override BTAHttpResponseInactivate GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseInactivate(httpResponse);
        }
    }
}
