/*
 * GetMatch request. Unlike the GetEvent request, its channel id is a string and may stay null.
 */
namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch
{
    public class RequestModel
    {
        public RequestModel(string channelId = null)
        {
            ChannelId = channelId;
        }

        public string ChannelId { get; }
    }
}
