/*
 * Result of a get-url request. The override wraps the raw HttpResponse in BTAHttpResponseGetUrl to
 * supply the typed response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetUrlResult : RequestResult<BTAHttpResponseGetUrl>
    {
        public GetUrlResult(HttpResponse httpResponse) : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetUrl GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseGetUrl(httpResponse);
    }
}
