namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The different possible quality levels of streaming data
    /// </summary>
    public enum Quality
    {
        /// <summary>
        /// The quality is unknown
        /// </summary>
        Undefined,

        /// <summary>
        /// Standard Definition quality of streaming data
        /// </summary>
        SD,


        /// <summary>
        /// High Definition quality of streaming data
        /// </summary>
        HD,


        /// <summary>
        /// 4K / Ultra HD quality of streaming data
        /// </summary>
        Quality4K,


        /// <summary>
        /// 8K quality of streaming data
        /// </summary>
        Quality8K
    }
}
