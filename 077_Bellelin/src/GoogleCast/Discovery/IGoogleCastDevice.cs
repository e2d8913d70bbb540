using Bellelin.Player.API;

namespace Bellelin.GoogleCast.Discovery
{
    /// <summary>
    /// A cast receiver found on the network: a remote device (Connect, Disconnect) with what it tells about
    /// itself. The discovery reports these; the cast service lists and selects them.
    /// </summary>
    public interface IGoogleCastDevice : IRemoteDevice
    {
        string FriendlyName { get; }

        string SwVersion { get; }

        string Manufacturer { get; }

        string Model { get; }

        string ModelVersion { get; }

        string DrmClientDeviceId { get; }

        string IpAddress { get; }

        string PortNumber { get; }
    }
}
