/*
 * Adds a settable reference to the airing being streamed to the streaming session wrapper over its
 * data model.
 */
namespace Bellelin.TV.DomainModel
{
    public class AiringStreamingSession : StreamingSession< DataModel.IAiringStreamingSession >, IAiringStreamingSession
    {
        public AiringStreamingSession( DataModel.IAiringStreamingSession decoratedObject )
            : base( decoratedObject )
        {
        }

        #region IAiringStreamingSession

        /// <summary>
        /// Plain settable property; it is not derived from the decorated session data.
        /// </summary>
        public IAiring Airing { get; set; }

        #endregion IAiringStreamingSession
    }
}
