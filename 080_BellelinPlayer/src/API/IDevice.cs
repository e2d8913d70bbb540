/*
 * Minimum contract for a device: a string id and whether it is local or remote.
 */
namespace Bellelin.Player.API
{
    public interface IDevice
    {
        DeviceLocationType LocationType { get; }

        string Id { get; }
    }
}
