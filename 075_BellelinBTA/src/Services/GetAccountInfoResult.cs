/*
 * Result type for the account-info request that supplies BTAHttpResponseGetAccountInfo as the
 * typed response; the base RequestResult takes the raw HttpResponse.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetAccountInfoResult : RequestResult<BTAHttpResponseGetAccountInfo>
    {
        public GetAccountInfoResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseGetAccountInfo GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetAccountInfo(httpResponse);
        }
    }
}
