/*
 * Immutable pairing of a DRM protocol and a streaming protocol; the constructor rejects null for
 * either, so DrmProtocol.Undefined cannot be passed.
 */
using System;
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel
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
