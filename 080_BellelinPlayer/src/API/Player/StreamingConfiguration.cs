/*
 * Immutable pair of a DRM protocol and a streaming protocol, the form in which a player lists
 * supported combinations. A null for either part throws ArgumentNullException.
 */
using System;

namespace Bellelin.Player.API.Player
{
    public sealed class StreamingConfiguration
    {
        public StreamingConfiguration(DrmProtocol drmProtocol, StreamingProtocol streamingProtocol)
        {
            DrmProtocol = drmProtocol ?? throw new ArgumentNullException(nameof(drmProtocol));
            StreamingProtocol = streamingProtocol ?? throw new ArgumentNullException(nameof(streamingProtocol));
        }

        public DrmProtocol DrmProtocol { get; }
        public StreamingProtocol StreamingProtocol { get; }
    }
}
