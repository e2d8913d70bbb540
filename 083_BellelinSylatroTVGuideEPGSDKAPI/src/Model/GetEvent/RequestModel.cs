/*
 * Optional criteria for a GetEvent request. Every parameter defaults to null, so new
 * RequestModel() holds no criteria at all.
 */
namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent
{
    public class RequestModel
    {
        public RequestModel(int? channelId = null, bool? velreViaable = null, int? eventTypeId = null)
        {
            ChannelId = channelId;
            VelreViaable = velreViaable;
            EventTypeId = eventTypeId;
        }

        public int? ChannelId { get; }
        public bool? VelreViaable { get; }
        public int? EventTypeId { get; }
    }
}
