using System;
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using Bellelin.TVReplay.API.InformationModel;
using DrmSystemId = Bellelin.TV.Replay.SDK.API.Model.DrmSystemId;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.µService.Converters
{
    /// <summary>
    /// Gives the streaming protocols a DRM system of the replay microservice serves, in order of
    /// preference. A null system gives null; an unknown one throws.
    /// </summary>
    internal class DrmSystemIdToStreamingProtocolsConverter : BaseConverter<DrmSystemId, IEnumerable<StreamingProtocol>>
    {
        private static readonly StreamingProtocol[] _VmxHlsStreamingProtocols = { StreamingProtocol.HLS };
        private static readonly StreamingProtocol[] _VmxMultiRightsStreamingProtocols = { StreamingProtocol.Dash, StreamingProtocol.SmoothStreaming, StreamingProtocol.HLS };
        private static readonly StreamingProtocol[] _VmxIptvStreamingProtocols = { StreamingProtocol.MulticastOverUTP, StreamingProtocol.MulticastOverRTP };

        protected override IEnumerable<StreamingProtocol> Convert(DrmSystemId source)
        {
            if (source == null)
            {
                return null;
            }
            if (source == DrmSystemId.Vmx_Hls)
            {
                return _VmxHlsStreamingProtocols;
            }
            if (source == DrmSystemId.Vmx_MultiRights)
            {
                return _VmxMultiRightsStreamingProtocols;
            }
            if (source == DrmSystemId.Vmx_Iptv)
            {
                return _VmxIptvStreamingProtocols;
            }
            throw new NotSupportedException($"Value {source.Name} could not be mapped to a set of {nameof(StreamingProtocol)} values.");
        }
    }
}
