/*
 * Wraps the raw HttpResponse of an STB registration info update in a typed
 * BTAHttpResponseUpdateSTBRegistrationInfo.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class UpdateSTBRegistrationInfoResult : RequestResult<BTAHttpResponseUpdateSTBRegistrationInfo>
    {
        public UpdateSTBRegistrationInfoResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseUpdateSTBRegistrationInfo GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUpdateSTBRegistrationInfo(httpResponse);
        }
    }
}
