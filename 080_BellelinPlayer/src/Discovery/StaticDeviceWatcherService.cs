/*
 * Static discovery that also offers a lost-device stream. That stream never reports a device,
 * since its subject's action only completes.
 */
using System;
using Bellelin.Core.Observer;
using Bellelin.Player.API;

namespace Bellelin.Player.Discovery
{
    public class StaticDeviceWatcherService : StaticDeviceDiscoveryService, IDeviceWatcherService
    {
        public StaticDeviceWatcherService(params IDevice[] devices)
            : base(devices)
        {
        }

        IObservable<IDevice> IDeviceWatcherService.LostDevice
        {
            get { return CreateLostDeviceObservable(); }
        }

        private IObservable<IDevice> CreateLostDeviceObservable()
        {
            Subject<IDevice> subject = null;
            // Builds a fresh subject on every read; the variable is declared first because the
            // lambda captures it.
            subject = new Subject<IDevice>(() => { subject.PushCompleted(); });

            return subject;
        }
    }
}
