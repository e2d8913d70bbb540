/*
 * Wraps a raw HttpResponse in a BTAHttpResponseGetChannels_v410 and assigns it to the inherited
 * Response property.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core.HTTP1_1;

    public class GetChannelsResult : RequestResult<BTAHttpResponseGetChannels_v410>
    {
        public GetChannelsResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetChannels_v410(httpResponse);
        }
    }
}
