/*
 * Streaming session that adds the channel being streamed to the base session fields.
 */
namespace Bellelin.TV.DataModel
{
    public class ChannelStreamingSession : StreamingSession, IChannelStreamingSession
    {
        public ChannelStreamingSession(string id) : base(id)
        {
        }

        public IChannelDataModel Channel { get; set; }
    }
}
