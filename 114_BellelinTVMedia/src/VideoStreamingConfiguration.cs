/*
 * Pairs a required streaming protocol with an optional DRM protocol. The constructor rejects a
 * null streaming protocol but keeps a null DRM protocol, which equals DrmProtocol.None.
 */
using Bellelin.TV.Media.Protection;
using Bellelin.TV.Media.Streaming;
using System;

namespace Bellelin.TV.Media
{
public class VideoStreamingConfiguration
{
    public VideoStreamingConfiguration(StreamingProtocol streamingProtocol, DrmProtocol drmProtocol = null)
    {
        StreamingProtocol = streamingProtocol ?? throw new ArgumentNullException(nameof(streamingProtocol));
        DrmProtocol = drmProtocol;
    }

    public DrmProtocol DrmProtocol { get; }

    public StreamingProtocol StreamingProtocol { get; }
}
}
