/*
 * A streaming protocol with an optional DRM scheme. The protocol must not be null, while the DRM
 * argument defaults to null and is stored unchecked, so DrmProtocol is null when omitted.
 */
using System;

namespace Bellelin.TVReplay.API.InformationModel
{
    public sealed class StreamingConfiguration
    {
        public StreamingConfiguration(StreamingProtocol streamingProtocol, DrmProtocol drmProtocol = default)
        {
            StreamingProtocol = streamingProtocol ?? throw new ArgumentNullException(nameof(streamingProtocol));
            DrmProtocol = drmProtocol ;
        }

        public DrmProtocol DrmProtocol { get; }
        public StreamingProtocol StreamingProtocol { get; }
    }
}
