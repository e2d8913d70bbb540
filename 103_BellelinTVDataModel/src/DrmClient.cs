using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Extra properties specific to DRMClients
    /// </summary>
    public class DrmClient : IDrmClient
    {
        /// <summary>
        /// Provide a Session Based ID that will be used as a hint for license revocation
        /// </summary>
        public string SessionBasedId { get; set; }

        /// <summary>
        /// Provide a DRM Client Device ID that is the primary ID implicated in all revocation scenarios
        /// </summary>
        public string DrmClientDeviceId { get; set; }

        /// <summary>
        /// Optional instance identifier that sits next to the device id.
        /// </summary>
        public string DrmClientInstanceId { get; set; }

        /// <summary>
        /// The DRM System to use
        /// </summary>
        public DrmSystemExternalInstanceType DrmSystemExternalId { get; set; }

        /// <summary>
        /// List of mimetypes for which DRM playback will be supported
        /// </summary>
        public ICollection<MimeType> MimeTypes { get; set; }
    }
}
