/*
 * Immutable pairing of a DRM protocol with a required streaming protocol.
 */
using System;
using Bellelin.TV.DataModel.Enumeration;

namespace Bellelin.TV.DataModel
{
	public sealed class StreamingConfiguration
    {
		public StreamingConfiguration(DrmProtocol drmProtocol, StreamingProtocol streamingProtocol)
        {
            // The DRM protocol is not checked, so null is accepted.
            DrmProtocol = drmProtocol;
            // A null streaming protocol throws ArgumentNullException.
            StreamingProtocol = streamingProtocol ?? throw new ArgumentNullException(nameof(streamingProtocol));
        }

		public DrmProtocol DrmProtocol { get; }

		public StreamingProtocol StreamingProtocol { get; }
    }
}
