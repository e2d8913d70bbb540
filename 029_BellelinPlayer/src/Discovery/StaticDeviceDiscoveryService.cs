/*
 * Reports a fixed set of devices given at construction. Each read of DiscoveredDevice gives a new
 * subject that, on subscription, pushes every device in array order and then completes. Status is
 * a single Idle, and the scanning commands have no effect.
 */
using System;
using Bellelin.Player.API;
using Bellelin.Core.Observer;

namespace Bellelin.Player.Discovery
{
    public class StaticDeviceDiscoveryService : IDeviceDiscoveryService
    {
        protected readonly IDevice[] Devices;

        public StaticDeviceDiscoveryService(params IDevice[] devices)
        {
            // A params array is null only when null is passed explicitly, which is rejected here;
            // a call with no arguments gives a service that completes without devices.
            Devices = devices ?? throw new ArgumentNullException(nameof(devices));
        }

        IObservable<IDevice> IDeviceDiscoveryService.DiscoveredDevice { get { return CreateDiscoveredDeviceObservable(); } }

        private IObservable<IDevice> CreateDiscoveredDeviceObservable()
        {
            Subject<IDevice> subject = null;
            subject = new Subject<IDevice>(() =>
            {
                foreach (var device in Devices)
                {
                    subject.PushNext(device);
                }
                subject.PushCompleted();
            });
            return subject;
        }

        IObservable<DiscoveryStatus> IDeviceDiscoveryService.Status { get { return SubjectExtensions.CreateSinglePushSubject(DiscoveryStatus.Idle); } }

        void IDeviceDiscoveryService.StartScanning()
        {
            // do nothing
        }

        void IDeviceDiscoveryService.StopScanning()
        {
            // do nothing
        }
    }
}
