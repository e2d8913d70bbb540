/*
 * Describes a device by its identifier string and its location type.
 */
using System;

namespace Bellelin.Player.API
{
    public interface IDevice
    {
        DeviceLocationType LocationType { get; }
        String Id { get; }
    }

}
