/*
 * Discovery that also reports devices that went away, through a lost-device stream.
 */
using System;


namespace Bellelin.Player.API
{
    public interface IDeviceWatcherService : IDeviceDiscoveryService
    {
        IObservable<IDevice> LostDevice { get; }
    }
}
