/*
 * Converts a streaming configuration between the TV replay API model and the application data
 * model by rebuilding it from its two parts. The streaming protocol and the DRM protocol are each
 * handed to a converter supplied through the constructor, and the same two converters serve both
 * directions.
 */
using System;
using Bellelin.Core.Conversion;
using TVR = Bellelin.TVReplay.API.InformationModel;
using BLL = Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.Enumeration;

namespace Bellelin.TV.Application.Converters.TVReplay
{
    public class StreamingConfigurationConverter : BaseBidirectionalConverter<TVR.StreamingConfiguration, BLL.StreamingConfiguration>
    {
        private IBidirectionalConverter<TVR.DrmProtocol, BLL.Enumeration.DrmProtocol> _DrmProtocolConverter;
        private IBidirectionalConverter<TVR.StreamingProtocol, BLL.Enumeration.StreamingProtocol> _StreamingProtocolConverter;

        public StreamingConfigurationConverter(IBidirectionalConverter<TVR.DrmProtocol, BLL.Enumeration.DrmProtocol> replayDrmProtocolConverter, IBidirectionalConverter<TVR.StreamingProtocol, BLL.Enumeration.StreamingProtocol> replayStreamingProtocolConverter)
        {
            // Both converters are required up front, so a null one fails here instead of at the
            // first conversion.
            _DrmProtocolConverter = replayDrmProtocolConverter ?? throw new ArgumentNullException("replayDrmProtocolConverter");
            _StreamingProtocolConverter = replayStreamingProtocolConverter ?? throw new ArgumentNullException("replayStreamingProtocolConverter");
        }

        protected override TVR.StreamingConfiguration Convert(BLL.StreamingConfiguration source)
        {
            if (source == null)
                return null;

            return new TVR.StreamingConfiguration(_StreamingProtocolConverter.Convert(source.StreamingProtocol), _DrmProtocolConverter.Convert(source.DrmProtocol));
        }
        protected override BLL.StreamingConfiguration Convert(TVR.StreamingConfiguration source)
        {
            if (source == null)
                return null;

            // The two constructors take their arguments in opposite order: the API type takes
            // streaming then DRM, while this one takes DRM then streaming, so each call must keep
            // its own order.
            return new BLL.StreamingConfiguration(_DrmProtocolConverter.Convert(source.DrmProtocol), _StreamingProtocolConverter.Convert(source.StreamingProtocol));
        }
    }
}
