/*
 * Maps the player library's DRM protocol value onto the domain DrmProtocol of the same name, and
 * passes null through as null. PlayReady, WideVine and FairPlay are each tested with == in turn,
 * and any other value throws NotSupportedException.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.Application.Converters.Player
{
    public class PlayerDrmProtocolToDomainDrmProtocolConverter : BaseConverter<global::Bellelin.Player.API.Player.DrmProtocol, DrmProtocol>
    {
        protected override DrmProtocol Convert(global::Bellelin.Player.API.Player.DrmProtocol source)
        {
            if (source == null)
            {
                return null;
            }

            if (source == global::Bellelin.Player.API.Player.DrmProtocol.PlayReady)
            {
                return DrmProtocol.PlayReady;
            }

            if (source == global::Bellelin.Player.API.Player.DrmProtocol.WideVine)
            {
                return DrmProtocol.WideVine;
            }

            if (source == global::Bellelin.Player.API.Player.DrmProtocol.FairPlay)
            {
                return DrmProtocol.FairPlay;
            }

            // Only values with no domain counterpart reach this line, so a protocol added to the
            // player library needs its own branch above.
            throw new NotSupportedException(nameof(source));
        }
    }
}
