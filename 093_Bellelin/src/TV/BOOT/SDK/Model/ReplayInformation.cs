namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    /// <para>Represents the replayinformation section.</para>
    /// </summary>
    public class ReplayInformation
    {
        /// <summary>
        /// Gets a flag indicating whether the BTA fallback service is enabled.
        /// </summary>        
        public virtual bool? BTAFallbackServiceEnabled { get; internal set; }

        /// <summary>
        /// Null means the flag was absent or could not be parsed.
        /// </summary>
        public virtual bool? MicroServiceEnabled { get; internal set; }
        
        /// <summary>
        /// Null when the element is empty or absent, never an empty string.
        /// </summary>
        public virtual string MicroServiceEndpoint { get; internal set; }

        public virtual int? MaxAllowedNumberOfRequestsToTheEPGCDNBeforeAllChannelsAreFetched { get; internal set; }

        public virtual int? NumberOfSimultaneousEPGCalls
        {
            get;
            internal set;
        }
    }
}
