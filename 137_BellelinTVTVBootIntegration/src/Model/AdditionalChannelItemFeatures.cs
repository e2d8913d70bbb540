namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Holds the additional features of a channel item
    /// It contains the information about the dash recording or skip recordings advertisements
    /// </summary>
    public class AdditionalChannelItemFeatures
    {
        /// <summary>
        /// Gets or sets the ChannelId
        /// </summary>
        public string ChannelId { get; set; }

        /// <summary>
        /// Gets or sets the DashRecordingPlayoutAllowed flag
        /// </summary>
        public bool DashRecordingPlayoutAllowed { get; set; }

        /// <summary>
        /// Gets or sets the SkipRecordingAdvertisementAllowed flag
        /// </summary>
        public bool SkipRecordingAdvertisementAllowed { get; set; }
    }
}
