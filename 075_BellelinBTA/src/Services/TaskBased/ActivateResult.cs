/*
 * Concrete RequestResult: the base constructor calls GetBTAHttpResponse, which wraps the raw
 * HttpResponse in BTAHttpResponseActivate, and that becomes Response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class ActivateResult : RequestResult<BTAHttpResponseActivate>
    {
        public ActivateResult(HttpResponse httpResponse) : base(httpResponse) { }
        protected override BTAHttpResponseActivate GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseActivate(httpResponse);
        }
    }
}
