/*
 * Maps a DRM system id to its streaming protocols, in one direction only: VmxHls to HLS;
 * VmxMultirights to DASH, Smooth Streaming and HLS; and VmxIptv to multicast over UDP or RTP. Each
 * call returns the same shared array for a given id. A null id gives null, and any other id throws
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.Media.Streaming;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion
{
	internal class DrmSystemIdToStreamingProtocolsConverter: BaseConverter<DrmSystemId, IEnumerable<StreamingProtocol>>
	{
		public static readonly IConverter<DrmSystemId, IEnumerable<StreamingProtocol>> Instance = new DrmSystemIdToStreamingProtocolsConverter();

		private DrmSystemIdToStreamingProtocolsConverter()
		{ }

		/// <summary>
		/// Static initialisers run in declaration order, so these arrays are still null while
		/// Instance is being built. The private constructor must not read them, but Convert only
		/// runs after type initialisation finishes.
		/// </summary>
		private static readonly StreamingProtocol[] _VmxHlsStreamingProtocols = new[]
		{
			StreamingProtocol.HLS
		};

		private static readonly StreamingProtocol[] _VmxMultiRightsStreamingProtocols = new[]
		{
			StreamingProtocol.Dash,
			StreamingProtocol.SmoothStreaming,
			StreamingProtocol.HLS
		};

		private static readonly StreamingProtocol[] _VmxIptvStreamingProtocols = new[]
		{
			StreamingProtocol.MulticastOverUDP,
			StreamingProtocol.MulticastOverRTP
		};

		protected override IEnumerable<StreamingProtocol> Convert(DrmSystemId source)
		{
			// Null stays the result only for a null source; every other unlisted id throws below.
			IEnumerable<StreamingProtocol> target = null;

			if (source == DrmSystemId.VmxHls)
			{
				target = _VmxHlsStreamingProtocols;
			}
			else if (source == DrmSystemId.VmxMultirights)
			{
				target = _VmxMultiRightsStreamingProtocols;
			}
			else if (source == DrmSystemId.VmxIptv)
			{
				target = _VmxIptvStreamingProtocols;
			}
			else
			{
				// Conversion table is not complete and not all values could be mapped
				if (source != null)
				{
					throw new NotSupportedException($"Value {source?.Name} could not be mapped to a set of {nameof(StreamingProtocol)} values.");
				}
			}

			return target;
		}
	}
}
