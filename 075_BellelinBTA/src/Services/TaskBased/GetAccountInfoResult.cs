/*
 * Concrete RequestResult: the base constructor calls GetBTAHttpResponse, which wraps the raw
 * HttpResponse in BTAHttpResponseGetAccountInfo, stored as Response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetAccountInfoResult : RequestResult<BTAHttpResponseGetAccountInfo>
    {
        public GetAccountInfoResult(HttpResponse httpResponse) : base(httpResponse) { }
        protected override BTAHttpResponseGetAccountInfo GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetAccountInfo(httpResponse);
        }   
    }
}
