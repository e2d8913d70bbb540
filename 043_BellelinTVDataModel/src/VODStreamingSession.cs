/*
 * Streaming session that adds the VOD item being streamed to the base session fields.
 */
namespace Bellelin.TV.DataModel
{
    public class VODStreamingSession : StreamingSession, IVODStreamingSession
    {
        public VODStreamingSession(string id) : base(id)
        {
        }

        public IVODDataModel VOD { get; set; }
    }
}
