/*
 * Scanning contract that is started and stopped explicitly and reports discovered devices and
 * status changes as observable streams.
 */
using System;

namespace Bellelin.Player.API
{
    public interface IDeviceDiscoveryService
    {
        IObservable<IDevice> DiscoveredDevice { get; }
        void StartScanning();
        void StopScanning();

        IObservable<DiscoveryStatus> Status
        {
            get;
        }
    }
}
