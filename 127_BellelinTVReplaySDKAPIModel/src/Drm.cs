/*
 * Describes the DRM settings of a stream: the DRM system, a client identifier and, optionally, the
 * license acquisition URLs.
 */
using System;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class Drm
    {
        /// <summary>
        /// Only clientId is null-checked here; systemId is stored as given and LicenseAcqUrls stays
        /// null.
        /// </summary>
        public Drm(DrmSystemId systemId, string clientId)
        {
            SystemId = systemId;
            ClientId = clientId ?? throw new ArgumentNullException(nameof(clientId));
        }

        /// <summary>
        /// All three arguments are required, though an empty URL array is accepted.
        /// </summary>
        public Drm(DrmSystemId systemId, string clientId, DrmLicenseAcqUrl[] licenseAcqUrls)
        {
            SystemId = systemId ?? throw new ArgumentNullException(nameof(systemId));
            ClientId = clientId ?? throw new ArgumentNullException(nameof(clientId));
            LicenseAcqUrls = licenseAcqUrls ?? throw new ArgumentNullException(nameof(licenseAcqUrls));
        }

        public virtual DrmSystemId SystemId { get; }

        public virtual string ClientId { get; }

        public virtual DrmLicenseAcqUrl[] LicenseAcqUrls { get; }

    }
}
