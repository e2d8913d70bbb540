using System.Collections.Generic;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a matched media transport profile.
    /// </summary>
    public class T_MatchedMTP
    {
        /// <summary>
        /// Element name casing, as in "MTPexternalID", must match the server exactly.
        /// </summary>
        internal const string PropertyMtpExternalId = "MTPexternalID";
        internal const string PropertyMimeType = "MIMEType";
        internal const string PropertyDrmSystemExternalIds = "DRMSystemExternalIDs";
        /// <summary>
        /// IsEncrypted is a plain bool, so a missing value reads as false.
        /// </summary>
        internal const string PropertyIsEncrypted = "IsEncrypted";

        /// <summary>
        /// Gets or sets the media transport profile external identifier.
        /// </summary>
        public MTPExternalId MtpExternalId { get; set; }

        /// <summary>
        /// Gets or sets the MIME type.
        /// </summary>
        public MIMEType MimeType { get; set; }

        /// <summary>
        /// Gets or sets the list of matched DRM external identifiers.
        /// </summary>
        public List<DRMSystemExternalId> DrmSystemExternalIds { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is encrypted.
        /// </summary>
        public bool IsEncrypted { get; set; }
    }
}
