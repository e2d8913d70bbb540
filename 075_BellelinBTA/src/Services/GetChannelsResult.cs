/*
 * Result of a get-channels request. The override wraps the raw HttpResponse in
 * BTAHttpResponseGetChannels_v410 to supply the typed response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetChannelsResult : RequestResult<BTAHttpResponseGetChannels_v410>
    {
        public GetChannelsResult(HttpResponse httpResponse) : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetChannels_v410 GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseGetChannels_v410(httpResponse);
    }
}
