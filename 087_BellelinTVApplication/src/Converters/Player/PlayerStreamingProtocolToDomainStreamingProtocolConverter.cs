/*
 * Maps each player streaming protocol to the domain protocol of the same name by comparing it with
 * the five known values in turn. A null protocol maps to null, and any value not listed throws
 * ArgumentException.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Player.API.Player;

namespace Bellelin.TV.Application.Converters.Player
{
    public class PlayerStreamingProtocolToDomainStreamingProtocolConverter : BaseConverter<StreamingProtocol, DomainModel.EnumTypes.StreamingProtocol>
    {
        protected override DomainModel.EnumTypes.StreamingProtocol Convert(StreamingProtocol source)
        {
            if (source == null)
                return null;
            if (source == StreamingProtocol.Hls)
                return DomainModel.EnumTypes.StreamingProtocol.Hls;
            if (source == StreamingProtocol.MulticastOverRtp)
                return DomainModel.EnumTypes.StreamingProtocol.MulticastOverRtp;
            if (source == StreamingProtocol.MulticastOverUtp)
                return DomainModel.EnumTypes.StreamingProtocol.MulticastOverUtp;
            if (source == StreamingProtocol.Dash)
                return DomainModel.EnumTypes.StreamingProtocol.Dash;
            if (source == StreamingProtocol.SmoothStreaming)
                return DomainModel.EnumTypes.StreamingProtocol.SmoothStreaming;          
            
            // Reached only when source is non-null and equals none of the five known protocols.
            throw new ArgumentException(nameof(source));
        }
    }
}
