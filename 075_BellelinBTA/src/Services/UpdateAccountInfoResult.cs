/*
 * Wraps the raw HTTP response of an account-info update by building a
 * BTAHttpResponseUpdateAccountInfo from it in the GetBTAHttpResponse override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class UpdateAccountInfoResult : RequestResult<BTAHttpResponseUpdateAccountInfo>
    {
        public UpdateAccountInfoResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        protected override BTAHttpResponseUpdateAccountInfo GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseUpdateAccountInfo(httpResponse);
    }
}
