/*
 * Watcher form of the aggregated service, adding a lost-device subject.
 */
using System;
using Bellelin.Core.Observer;
using Bellelin.Player.API;

namespace Bellelin.Player.Discovery
{
    public class AggregatedWatcherService : AggregatedDiscoveryService, IDeviceWatcherService
    {
        IObservable<IDevice> IDeviceWatcherService.LostDevice { get { return _LostDevice; } }

        private readonly object _CreateLostDeviceLock = new object();

        private IObservable<IDevice> _LostDevice = new Subject<IDevice>();

        /// <summary>
        /// Passes no services to the base, so Services starts empty.
        /// </summary>
        public AggregatedWatcherService()
            : base()
        {
        }
    }
}
