/*
 * Streaming session for an airing, adding the airing, an optional airing start and a flag to the
 * base session fields.
 */
namespace Bellelin.TV.DataModel
{
    public class AiringStreamingSession : StreamingSession, IAiringStreamingSession
    {
        public AiringStreamingSession(string id) : base(id)
        {
        }

        public IAiringDataModel Airing { get; set; }

        public System.DateTime? AiringStart { get; set; }

        public bool IsCscSession { get; set; }
    }
}
