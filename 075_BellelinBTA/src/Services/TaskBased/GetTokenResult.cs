/*
 * Wraps the raw HttpResponse of a token call in a typed BTAHttpResponseGetToken.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetTokenResult : RequestResult<BTAHttpResponseGetToken>
    {
        public GetTokenResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetToken GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetToken(httpResponse);
        }
    }
}
