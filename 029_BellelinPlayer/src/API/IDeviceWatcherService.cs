/*
 * Extends discovery with a second observable stream for devices that are lost.
 */
namespace Bellelin.Player.API
{
    using System;

    public interface IDeviceWatcherService : IDeviceDiscoveryService
    {
        IObservable<IDevice> LostDevice { get; }
    }
}
