/*
 * Binds RequestResult to BTAHttpResponseGetShowCase; GetBTAHttpResponse wraps each raw
 * HttpResponse in a new typed response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetShowCaseResult : RequestResult<BTAHttpResponseGetShowCase>
    {
        public GetShowCaseResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        protected override BTAHttpResponseGetShowCase GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetShowCase(httpResponse);
        }
    }
}
