/*
 * Settable data holder describing a DRM client: session-based id, device and instance ids, the
 * external DRM system and the supported MIME types.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel {
    public class DrmClient : IDrmClient {

        public string SessionBasedId { get; set; }

        public string DrmClientDeviceId { get; set; }

        public string DrmClientInstanceId { get; set; }

        public DrmSystemExternalInstanceType DrmSystemExternalId { get; set; }

        public ICollection<MimeType> MimeTypes { get; set; }
    }   
}
