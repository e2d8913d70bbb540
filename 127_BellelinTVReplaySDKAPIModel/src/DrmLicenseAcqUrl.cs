/*
 * Pairs a license acquisition URL with the DRM protocol it serves; both are required and fixed
 * after construction.
 */
using System;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class DrmLicenseAcqUrl
    {
        public DrmLicenseAcqUrl(Uri url, Protocol protocol) 
        {
            Url = url ?? throw new ArgumentNullException(nameof(url));
            Protocol = protocol ?? throw new ArgumentNullException(nameof(protocol));
        }

        public Uri Url { get; }

        public Protocol Protocol { get; }
    }
}
