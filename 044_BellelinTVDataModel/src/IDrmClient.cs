/*
 * Settable DRM client description: device and instance ids, the external DRM system in use, and
 * accepted MIME types.
 */
namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    public interface IDrmClient : IStreamingPropertiesBase
    {
        string DrmClientDeviceId { get; set; }

        string DrmClientInstanceId { get; set; }

        DrmSystemExternalInstanceType DrmSystemExternalId { get; set; }

        ICollection<MimeType> MimeTypes { get; set; }
    }
}
