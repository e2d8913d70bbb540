using System;
using Bellelin.Player.API;
using Bellelin.Core;
using Bellelin.Core.Observer;

using Bellelin.Player;

namespace Bellelin.Player.Discovery
{
    /// <summary>
    /// A <see cref="IDeviceWatcherService"/> that aggregates services.
    /// </summary>
    /// <remarks>
    /// Status: the first status of a service that is not Idle, else Idle
    /// </remarks>
    public class AggregatedWatcherService : AggregatedDiscoveryService, IDeviceWatcherService
    {
        IObservable<IDevice> IDeviceWatcherService.LostDevice
        {
            get
            {
                return _LostDevice;
            }
        }

        public AggregatedWatcherService() : base()
        {
        }

        private readonly object _CreateLostDeviceLock = new object();

        private IObservable<IDevice> _LostDevice = new Subject<IDevice>();
    }
}
