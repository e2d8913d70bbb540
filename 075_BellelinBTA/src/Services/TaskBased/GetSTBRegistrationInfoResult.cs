/*
 * Wraps the raw HttpResponse of the STB registration info call in a typed
 * BTAHttpResponseGetSTBRegistrationInfo.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetSTBRegistrationInfoResult : RequestResult<BTAHttpResponseGetSTBRegistrationInfo>
    {
        public GetSTBRegistrationInfoResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetSTBRegistrationInfo GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetSTBRegistrationInfo(httpResponse);
        }
    }
}
