using System.Collections.Generic;

namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    /// <para>Represents a list of additional channel features.</para>
    /// </summary>
    public class AdditionalChannelFeatures
    {
        /// <summary>
        /// Each list is per platform and may be null when the platform has no entries.
        /// </summary>
        public virtual List<AdditionalChannelFeaturesItem> IPTVAdditionalChannelFeatures { get; set; }

        public virtual List<AdditionalChannelFeaturesItem> IOSAdditionalChannelFeatures { get; set; }

        public virtual List<AdditionalChannelFeaturesItem> AndroidAdditionalChannelFeatures { get; set; }

        public virtual List<AdditionalChannelFeaturesItem> GoogleCastAdditionalChannelFeatures { get; set; }
    }

    /// <summary>
    /// <para>Represents an additional channel feature.</para>
    /// </summary>
    public class AdditionalChannelFeaturesItem
    {
        /// <summary>
        /// Both permissions default to true, so an entry that leaves them out allows them.
        /// </summary>
        public AdditionalChannelFeaturesItem()
        {
          DashRecordingPlayoutAllowed = true;
          SkipRecordingAdvertisementAllowed = true;
        }
        public string ChannelId { get; set; }

        /// <summary>
        /// <para>Represents whether or not the player should play the recording in DASH.</para>
        /// </summary>
        public bool DashRecordingPlayoutAllowed { get; set; }

        /// <summary>
        /// <para>Represents whether or not the player should skip advertisement at the beginning of the recording.</para>
        /// </summary>
        public bool SkipRecordingAdvertisementAllowed { get; set; }
    }
}
