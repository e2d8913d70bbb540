/*
 * Wraps the raw HttpResponse of a showcase call in a typed BTAHttpResponseGetShowCase, via
 * RequestResult.
 */
using Bellelin.BTA.Core.Connectivity.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetShowCaseResult : RequestResult<BTAHttpResponseGetShowCase>
    {
        public GetShowCaseResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetShowCase GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetShowCase(httpResponse);
        }
    }
}
