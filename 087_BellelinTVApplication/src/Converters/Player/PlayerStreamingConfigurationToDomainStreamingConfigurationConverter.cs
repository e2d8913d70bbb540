/*
 * Converts the player's streaming configuration into the domain one by passing its DRM and
 * streaming protocols through the two injected converters; a null configuration gives null. Any
 * exception from either converter, such as an unknown protocol, propagates to the caller.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Player.API.Player;

namespace Bellelin.TV.Application.Converters.Player
{
    public class PlayerStreamingConfigurationToDomainStreamingConfigurationConverter : BaseConverter<StreamingConfiguration, DomainModel.StreamingConfiguration>
    {
        private IConverter<StreamingProtocol, DomainModel.EnumTypes.StreamingProtocol> _StreamingProtocolConverter;
        private IConverter<DrmProtocol, DomainModel.EnumTypes.DrmProtocol> _DrmProtocolConverter;
    
        public PlayerStreamingConfigurationToDomainStreamingConfigurationConverter(IConverter<StreamingProtocol, DomainModel.EnumTypes.StreamingProtocol> streamingProtocolConverter, IConverter<DrmProtocol, DomainModel.EnumTypes.DrmProtocol> drmProtocolConverter)
        {
            _StreamingProtocolConverter = streamingProtocolConverter ?? throw new ArgumentNullException(nameof(streamingProtocolConverter));
            _DrmProtocolConverter = drmProtocolConverter ?? throw new ArgumentNullException(nameof(drmProtocolConverter));
        }

        protected override DomainModel.StreamingConfiguration Convert(StreamingConfiguration source)
        {
            if (source == null)
                return null;
            // The domain constructor takes the DRM protocol first and the streaming protocol
            // second, the reverse of the order in which the converters are passed in.
            return new DomainModel.StreamingConfiguration(
                _DrmProtocolConverter.Convert(source.DrmProtocol),
                _StreamingProtocolConverter.Convert(source.StreamingProtocol)); 
        }
    }
}
