using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>    
    /// Represents a DRM instance that is matched within a STB profile.
    /// </summary>
    public class T_MatchedDrmInstance
    {
        /// <summary>
        /// Same element names as in T_DrmClientCapability, so matched instances line up with
        /// registered capabilities by these ids.
        /// </summary>
        internal const string PropertyClientInstanceId = "DRMClientInstanceID";
        internal const string PropertySystemExternalId = "DRMSystemExternalID";
        internal const string PropertyClientDeviceId = "DRMClientDeviceID";

        /// <summary>
        /// Gets or sets the client instance id.
        /// </summary>
        public string ClientInstanceId { get; set; }

        /// <summary>
        /// Gets or sets the system external id.
        /// </summary>
        public DRMSystemExternalId SystemExternalId { get; set; }

        /// <summary>
        /// Gets or sets the client device id.
        /// </summary>
        public string ClientDeviceId { get; set; }
    }
}
