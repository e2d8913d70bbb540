/*
 * Wraps the raw HttpResponse of a TM info call in a typed BTAHttpResponseGetTMInfo.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetTMInfoResult : RequestResult<BTAHttpResponseGetTMInfo>
    {
        public GetTMInfoResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetTMInfo GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetTMInfo(httpResponse);
        }
    }
}
