namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// A series detail
    /// </summary>
    public class SeriesDetail : BaseObject
    {
        /// <summary>
        /// The amount of episodes that need to be kept
        /// </summary>
        public int EpisodesToKeep { get; set; }
    }
}
