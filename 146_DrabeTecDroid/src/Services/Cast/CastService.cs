/*
 * Keeps the list of discovered Google Cast devices and the connection to the selected one, and
 * publishes both through subjects. Discovery events update a dictionary keyed by device Id,
 * republish a list copied from it and recompute a derived cast state. Connection changes also
 * recompute that state and start a notification service once connected. Callers set CurrentDevice,
 * and Connect and Disconnect act on whatever it holds; scanning begins only when Start is called.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast;
using Bellelin.Core.Observer;
using Bellelin.GoogleCast.Android;
using Bellelin.GoogleCast.Discovery;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Player.Cast;
using System.Reactive.Subjects;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Services.Cast
{
    public class CastService : ICastService
    {
        private readonly Context _Context;
        private readonly GoogleCastDeviceDiscovery _DeviceDiscoveryService;
        private readonly ICastStateProvider _CastStateProvider;
        /// <summary>
        /// Keyed by device Id, so a rediscovered device replaces its earlier entry instead of
        /// appearing twice.
        /// </summary>
        private readonly ConcurrentDictionary<string, IGoogleCastDevice> _Devices = new ConcurrentDictionary<string, IGoogleCastDevice>();
        private readonly BehaviorSubject<CastState> _currentCastState = new BehaviorSubject<CastState>(CastState.NoDevices);
        /// <summary>
        /// Null until the first device is discovered; after that each emission is a new list copied
        /// from the dictionary.
        /// </summary>
        public BehaviorSubject<IList<IGoogleCastDevice>> Devices { get; } = new BehaviorSubject<IList<IGoogleCastDevice>>(null);
        public BehaviorSubject<IGoogleCastDevice> CurrentDevice { get; } = new BehaviorSubject<IGoogleCastDevice>(null);
        public BehaviorSubject<CastConnectionState> CurrentConnectionState { get; } = new BehaviorSubject<CastConnectionState>(CastConnectionState.Disconnected);

        public CastService(Context context, GoogleCastDeviceDiscovery deviceDiscoveryService, ICastStateProvider castStateProvider)
        {
            _Context = context ?? throw new ArgumentNullException(nameof(context));
            _DeviceDiscoveryService = deviceDiscoveryService ?? throw new ArgumentNullException(nameof(deviceDiscoveryService));
            _CastStateProvider = castStateProvider ?? throw new ArgumentNullException(nameof(castStateProvider));

            SetupObservers();
        }

        /// <summary>
        /// Each subject here is a BehaviorSubject, so subscribing replays its current value at
        /// once. At construction the provider therefore gets a null device name and NoDevices, and
        /// the connection-state handler runs once with Disconnected.
        /// </summary>
        private void SetupObservers()
        {
            _DeviceDiscoveryService.DiscoveredDevice.Subscribe(new Observer<IDevice>(device =>
            {
                if (device is IGoogleCastDevice googleCastDevice)
                {
                    _Devices.AddOrUpdate(googleCastDevice.Id, googleCastDevice ,(string key, IGoogleCastDevice oldValue) => googleCastDevice);
                    UpdateDeviceList();
                    UpdateCastState();
                }
            }));

            _DeviceDiscoveryService.LostDevice.Subscribe(new Observer<IDevice>(async device =>
            {
                if (device is IGoogleCastDevice googleCastDevice)
                {
                    _Devices.TryRemove(googleCastDevice.Id, out _);
                    // Losing the selected device disconnects it first, so the list and state
                    // updated below already reflect a cleared CurrentDevice.
                    if (CurrentDevice.Value?.Id == googleCastDevice.Id)
                    {
                        await Disconnect().ConfigureAwait(false);
                    }
                    UpdateDeviceList();
                    UpdateCastState();
                }
            }));

            CurrentDevice.Subscribe(new Observer<IGoogleCastDevice>(device =>
            {
                _CastStateProvider.SetDeviceName(device?.FriendlyName);
            }));

            _currentCastState.Subscribe(new Observer<CastState>(castState =>
            {
                _CastStateProvider.SetCastState(castState);

            }));

            CurrentConnectionState.Subscribe(new Observer<CastConnectionState>(connectionState =>
            {
                UpdateCastState();
                // Runs on every connection-state emission, so the notification service is started
                // each time Connected is published.
                CheckAndStartNotificationService();
            }));
        }

        private void UpdateDeviceList()
        {
            Devices.OnNext(_Devices.Values.ToList());
        }

        /// <summary>
        /// With a selected device, the cast state follows the connection state; without one it is
        /// NotConnected when any device is known and NoDevices otherwise. Example: Disconnect
        /// publishes Disconnected while the device is still set, which gives NotConnected; clearing
        /// CurrentDevice afterwards does not rerun this method.
        /// </summary>
        private void UpdateCastState()
        {
            if (CurrentDevice.Value != null)
            {
                switch (CurrentConnectionState.Value)
                {
                    case CastConnectionState.Connecting:
                        _currentCastState.OnNext(CastState.Connecting);
                        break;
                    case CastConnectionState.Connected:
                        _currentCastState.OnNext(CastState.Connected);
                        break;
                    case CastConnectionState.Disconnecting:
                    case CastConnectionState.Disconnected:
                        _currentCastState.OnNext(CastState.NotConnected);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                if (_Devices.Count > 0)
                {
                    _currentCastState.OnNext(CastState.NotConnected);
                }
                else
                {
                    _currentCastState.OnNext(CastState.NoDevices);
                }
            }
        }

        private void CheckAndStartNotificationService()
        {
            if (CurrentConnectionState.Value == CastConnectionState.Connected)
            {
                Intent intent = new Intent(_Context, typeof(CastNotificationService));
                // StartForegroundService exists only from API level 26; older versions fall back
                // to StartService.
                if ((int)Build.VERSION.SdkInt >= 26)
                {
                    _Context.StartForegroundService(intent);
                }
                else
                {
                    _Context.StartService(intent);
                }
            }
        }

        public void Start()
        {
            _DeviceDiscoveryService.StartScanning();
        }

        public async Task Connect()
        {
            try
            {
                // Connecting is published before the null check, so a missing device produces a
                // brief Connecting and then Disconnected.
                CurrentConnectionState.OnNext(CastConnectionState.Connecting);

                var device = CurrentDevice.Value;

                if (device == null)
                {
                    CurrentConnectionState.OnNext(CastConnectionState.Disconnected);
                    return;
                }

                var result = await device.Connect().ConfigureAwait(false);

                // A null result and an unsuccessful one are handled the same way.
                if (result?.IsSuccessful != true)
                {
                    CurrentConnectionState.OnNext(CastConnectionState.Disconnected);
                    return;
                }

                CurrentConnectionState.OnNext(CastConnectionState.Connected);
            }
            catch (Exception)
            {
                // Any exception from the device call ends in Disconnected, so callers of Connect
                // never see it thrown.
                CurrentConnectionState.OnNext(CastConnectionState.Disconnected);
            }
        }

        public async Task Disconnect()
        {
            try
            {
                CurrentConnectionState.OnNext(CastConnectionState.Disconnecting);

                var device = CurrentDevice.Value;
                if (device == null)
                {
                    CurrentConnectionState.OnNext(CastConnectionState.Disconnected);
                    return;
                }

                var result = await device.Disconnect().ConfigureAwait(false);

                // Failure and success both end with Disconnected and no selected device, so the
                // device is released locally even when it did not confirm.
                if (result?.IsSuccessful != true)
                {
                    CurrentConnectionState.OnNext(CastConnectionState.Disconnected);
                    CurrentDevice.OnNext(null);
                    return;
                }

                CurrentConnectionState.OnNext(CastConnectionState.Disconnected);
                CurrentDevice.OnNext(null);
            }
            catch (Exception)
            {
                CurrentConnectionState.OnNext(CastConnectionState.Disconnected);
                CurrentDevice.OnNext(null);
            }
        }
    }
}
