using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Multicast download parameters
    /// </summary>
    public class T_MulticastDownloadParameters
    {
        public const string PropertySoftwareVersion                     = "SoftwareVersion";
        /// <summary>
        /// Unsigned, so negative counts cannot be represented; a missing element reads as zero.
        /// </summary>
        public const string PropertyMaximumRetriesBeforeUnicastFallback = "MaxRetriesBeforeUnicastFallback";

        /// <summary>
        /// Version of software to be uploadedd
        /// </summary>
        [DataMember(Name = PropertySoftwareVersion)]
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// Maximum retries
        /// </summary>
        [DataMember(Name = PropertyMaximumRetriesBeforeUnicastFallback)]
        public uint MaximumRetriesBeforeUnicastFallback { get; set; }
    }
}
