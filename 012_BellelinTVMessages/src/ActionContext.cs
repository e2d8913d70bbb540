namespace Bellelin.TV.Messages
{
    /// <summary>
    /// The action context from which a playback action was triggered
    /// </summary>
    public enum ActionContext
    {
        /// <summary>
        /// An unknown and undefined context.
        /// </summary>
        Undefined,


        /// <summary>
        /// Epg Context
        /// </summary>
        EPG,


        /// <summary>
        /// Hub Context
        /// </summary>
        Hub,


        /// <summary>
        /// Streaming Context
        /// </summary>
        Streaming,


        /// <summary>
        /// Zap Context
        /// </summary>
        Zap,


        /// <summary>
        /// Channels Context
        /// </summary>
        ZapList,
    }
}
