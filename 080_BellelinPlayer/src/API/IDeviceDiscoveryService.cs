/*
 * Scanning contract: start and stop calls, a stream of found devices and a stream of scan status.
 */
using System;


namespace Bellelin.Player.API
{
    public interface IDeviceDiscoveryService
    {
        IObservable<IDevice> DiscoveredDevice { get; }
        void StartScanning();
        void StopScanning();
        IObservable<DiscoveryStatus> Status { get; }
    }
}
