/*
 * Wraps the raw HttpResponse of a user account info call in a typed
 * BTAHttpResponseGetUserAccountInfo.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetUserAccountInfoResult : RequestResult<BTAHttpResponseGetUserAccountInfo>
    {
        public GetUserAccountInfoResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetUserAccountInfo GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetUserAccountInfo(httpResponse);
        }
    }
}
