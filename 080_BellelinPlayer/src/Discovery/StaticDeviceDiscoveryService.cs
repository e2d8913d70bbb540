/*
 * Discovery over a fixed device list, where scanning calls do nothing. Each read of the
 * found-device stream builds a new subject, whose action pushes every device in array order and
 * then completes.
 */
using System;
using Bellelin.Core.Observer;
using Bellelin.Player.API;

namespace Bellelin.Player.Discovery
{
    public class StaticDeviceDiscoveryService : IDeviceDiscoveryService
    {
        protected readonly IDevice[] Devices;

        public StaticDeviceDiscoveryService(params IDevice[] devices)
        {
            // Null throws ArgumentNullException. Calling with no arguments gives an empty array,
            // so the found-device stream only completes.
            Devices = devices ?? throw new System.ArgumentNullException(nameof(devices));
        }

        IObservable<IDevice> IDeviceDiscoveryService.DiscoveredDevice { get { return CreateDiscoveredDeviceObservable(); } }

        private IObservable<IDevice> CreateDiscoveredDeviceObservable()
        {
            // Declared before assignment so the lambda can refer to the subject it belongs to.
            Subject<IDevice> subject = null;
            subject = new Subject<IDevice>(
                () =>
                {
                    foreach (var device in Devices)
                    {
                        subject.PushNext(device);
                    }

                    subject.PushCompleted();
                });

            return subject;
        }

        /// <summary>
        /// Builds a new subject around Idle on each read; scanning has no effect here, so no other
        /// status arises.
        /// </summary>
        IObservable<DiscoveryStatus> IDeviceDiscoveryService.Status => SubjectExtensions
                                                                       .CreateSinglePushSubject<DiscoveryStatus>(DiscoveryStatus.Idle);

        void IDeviceDiscoveryService.StartScanning()
        {
            // Nothing to do here
        }

        void IDeviceDiscoveryService.StopScanning()
        {
            // Nothing to do here
        }
    }
}
