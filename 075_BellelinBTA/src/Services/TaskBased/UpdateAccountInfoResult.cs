/*
 * Concrete RequestResult whose GetBTAHttpResponse hook, run by the base constructor, wraps the raw
 * HttpResponse in BTAHttpResponseUpdateAccountInfo for Response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateAccountInfoResult : RequestResult<BTAHttpResponseUpdateAccountInfo>
    {
        public UpdateAccountInfoResult(HttpResponse httpResponse) : base(httpResponse) { }
        protected override BTAHttpResponseUpdateAccountInfo GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUpdateAccountInfo(httpResponse);
        }
    }
}
