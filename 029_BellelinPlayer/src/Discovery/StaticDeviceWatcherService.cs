/*
 * Combines the static discovery service with the watcher contract; every LostDevice access builds
 * a new subject whose only shown action is completing itself, and nothing here pushes a device
 * into it.
 */
using Bellelin.Core.Observer;
using Bellelin.Player.API;
using System;

namespace Bellelin.Player.Discovery
{
    public class StaticDeviceWatcherService : StaticDeviceDiscoveryService, IDeviceWatcherService
    {
        public StaticDeviceWatcherService(params IDevice[] devices) : base(devices)
        {
            
        }

        IObservable<IDevice> IDeviceWatcherService.LostDevice
        {
            get
            {
                return CreateLostDeviceObservable();
            }
        }

        private IObservable<IDevice> CreateLostDeviceObservable()
        {
            Subject<IDevice> subject = null;
            // Declared as null first so the lambda can capture the variable and reach the
            // constructed subject when it runs.
            subject = new Subject<IDevice>(() => subject.PushCompleted());
            return subject;
        }
    }

}
