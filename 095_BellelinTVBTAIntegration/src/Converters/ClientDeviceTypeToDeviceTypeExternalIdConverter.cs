/*
 * Translates a client casting device type to its external device-type id: ChromeCast to
 * Chromecast_Stick, SwipeBox to Android, and AirPlay to Airplay_Receiver. Any other type throws
 * NotSupportedException naming the type, so callers must pass only these three.
 */
using System;

using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.TV.DomainModel;


namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ClientDeviceTypeToDeviceTypeExternalIdConverter : BaseConverter<ClientDeviceType, DeviceTypeExternalId>
    {
        protected override DeviceTypeExternalId Convert(ClientDeviceType source)
        {
            if (source == ClientDeviceType.ChromeCast)
                return DeviceTypeExternalId.Chromecast_Stick;
            if (source == ClientDeviceType.SwipeBox)
                return DeviceTypeExternalId.Android;
            if (source == ClientDeviceType.AirPlay)
                return DeviceTypeExternalId.Airplay_Receiver;

            throw new NotSupportedException("Client device type " + source.Name + " not supported");
        }
    }
}
