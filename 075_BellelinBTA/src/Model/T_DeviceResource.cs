using System;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents various device capabilities and their model-specific equivalents.
    /// </summary>
    public class T_DeviceResource
    {
        /// <summary>
        /// XML element names for the resource fields.
        /// </summary>
        internal const string PropertyDeviceReference = "DeviceRef";
        internal const string PropertyMaximumBandwidthUsedDuringUpdates = "MaxBandwidthUpdates";
        internal const string PropertyOverridesDefaults = "OverrideDefaults";
        internal const string PropertyIsInterestedInHD = "HDInterest";
        internal const string PropertyStbProfile = "STBProfile";

        /// <summary>
        /// Gets or sets the references to the capabilities.
        /// </summary>
        public T_Device_ref DeviceReference { get; set; }

        /// <summary>
        /// Gets or sets the maximum allowed bandwith for updates.
        /// </summary>
        public int? MaximumBandwidthUsedDuringUpdates { get; set; } = null;

        /// <summary>
        /// Gets or sets a value indicating whether capabilities override defaults.
        /// </summary>
        public bool OverridesDefaults { get; set; }

        /// <summary>
        /// Gets or sets a value indicating interest in HD.
        /// </summary>
        [Obsolete("2018/09/29: Use VQII information.")]
        public bool IsInterestedInHd { get; set; }

        /// <summary>
        /// Gets or sets the STB profile.
        /// </summary>
        public T_STBProfile STBProfile { get; set; } = null;
    }
}
