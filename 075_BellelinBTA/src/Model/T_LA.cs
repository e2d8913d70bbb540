using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a Widevine license acquisition object.
    /// </summary>
    public class T_LA
    {
        /// <summary>
        /// XML element names for the protocol and its licence acquisition URL.
        /// </summary>
        internal const string PropertyDrmProtocol = "DRMProtocol";
        internal const string PropertyLicenseAcquisitionUrl = "LAURL";


        /// <summary>
        /// Gets or sets the DRM protocol.
        /// </summary>
        public DRMProtocol DRMProtocol { get; set; }

        /// <summary>
        /// Gets the license acquisition URL.
        /// </summary>
        public string LAURL { get; set; }
    }
}
