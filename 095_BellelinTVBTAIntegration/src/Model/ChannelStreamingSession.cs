/*
 * Adds the streamed channel to the common streaming session data.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class ChannelStreamingSession : StreamingSession, IChannelStreamingSession
    {
        public IChannelDataModel Channel { get; set; }
    }
}
