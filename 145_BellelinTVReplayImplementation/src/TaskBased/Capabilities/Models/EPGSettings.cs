namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities.Models
{
    /// <summary>
    /// Defines the EPG settings
    /// </summary>
    public class EPGSettings
    {
        /// <summary>
        /// Indicates the number of simultaneous EPG calls that are allowed. Note that this value impacts both GetOfferedBroadcasts and GetBroadcastOffer.
        /// </summary>
        public uint NumberOfSimultaneousEPGCalls { get; set; }
    }
}
