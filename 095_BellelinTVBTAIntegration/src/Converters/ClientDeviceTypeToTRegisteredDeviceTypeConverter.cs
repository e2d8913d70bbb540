/*
 * Registers each of the three supported client device types, ChromeCast, SwipeBox and AirPlay, as
 * the MediaRenderer device type. Every other type throws NotSupportedException, which matches the
 * set accepted by the subtype and external-id converters.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ClientDeviceTypeToTRegisteredDeviceTypeConverter :
        BaseConverter<ClientDeviceType, T_RegisteredDeviceType>
    {
        protected override T_RegisteredDeviceType Convert(ClientDeviceType source)
        {
            if (source == ClientDeviceType.ChromeCast ||
                source == ClientDeviceType.SwipeBox ||
                source == ClientDeviceType.AirPlay) return T_RegisteredDeviceType.MediaRenderer;

            throw new NotSupportedException("Client device type " + source.Name + " not supported");
        }
    }
}
