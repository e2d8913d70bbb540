namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of a <see cref="StreamingSession"/> used for playing an airing.
    /// </summary>
    public class AiringStreamingSession : StreamingSession
    {
        /// <summary>
        /// The airing for which the <see cref="AiringStreamingSession"/> is being created
        /// </summary>
        public Airing Airing { get; set; }
    }
}
