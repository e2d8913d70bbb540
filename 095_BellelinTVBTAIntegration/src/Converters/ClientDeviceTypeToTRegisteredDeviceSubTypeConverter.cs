/*
 * Maps a client casting device type to the registered device subtype: ChromeCast, SwipeBox and
 * AirPlay map to their namesakes. Unlike the channel converters there is no Undefined fallback,
 * and any other type throws NotSupportedException with the type's name.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ClientDeviceTypeToTRegisteredDeviceSubTypeConverter :
        BaseConverter<ClientDeviceType, T_RegisteredDeviceSubType>
    {
        protected override T_RegisteredDeviceSubType Convert(ClientDeviceType source)
        {
            if (source == ClientDeviceType.ChromeCast) return T_RegisteredDeviceSubType.ChromeCast;
            if (source == ClientDeviceType.SwipeBox) return T_RegisteredDeviceSubType.SwipeBox;
            if (source == ClientDeviceType.AirPlay) return T_RegisteredDeviceSubType.Airplay;

            throw new NotSupportedException("Client device type " + source.Name + " not supported");
        }
    }
}
