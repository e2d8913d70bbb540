/*
 * Keeps a UI list of discovered cast devices and connects to the one the user picks. A
 * subscription to the service's device stream is opened in the constructor and disposed in
 * OnCleared. It converts every emitted list and posts it as a Java ArrayList, while a selection
 * sets the service's current device and then connects.
 */
using AndroidX.Lifecycle;

using Java.Util;

using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast;

using Bellelin.GoogleCast.Discovery;

using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Services.Cast;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace DrabeTec.Droid.ViewModels
{
    public class CastDeviceSelectionViewModelImpl : CastDeviceSelectionViewModel
    {
        private readonly ICastService _CastService;
        private readonly IDomainGoogleCastDeviceToUiCastDeviceConverter _DeviceConverter;
        private IDisposable _DevicesDisposable;

        private readonly MutableLiveData _Devices = new MutableLiveData();

        public CastDeviceSelectionViewModelImpl(ICastService castService, IDomainGoogleCastDeviceToUiCastDeviceConverter deviceConverter)
        {
            _CastService = castService ?? throw new ArgumentNullException(nameof(castService));
            _DeviceConverter = deviceConverter ?? throw new ArgumentNullException(nameof(deviceConverter));

            InitSubscriptions();
        }

        private void InitSubscriptions()
        {
            // Each emission replaces the whole posted list; the task returned by PostDevices is
            // not awaited.
            _DevicesDisposable = _CastService.Devices.Subscribe(googleCastDevices =>
            {
                PostDevices(googleCastDevices);
            });
        }

        public override LiveData Devices()
        {
            return _Devices;
        }

        public override void DeviceSelected(UiCastDevice device)
        {
            // The task is discarded, so DeviceSelected returns before the connection completes and
            // exceptions from Connect are not seen here.
            DeviceSelectedAsync(device);
        }

        private async Task DeviceSelectedAsync(UiCastDevice device)
        {
            // Only ExtendedCastDevice carries the domain device in Source; any other UiCastDevice
            // is ignored.
            if (device is ExtendedCastDevice extendedCastDevice)
            {
                // CurrentDevice is set before Connect is awaited; the disconnect view model reads
                // this same value to show the device.
                _CastService.CurrentDevice.OnNext(extendedCastDevice.Source);
                await _CastService.Connect().ConfigureAwait(false);
            }
        }

        private async Task PostDevices(IList<IGoogleCastDevice> devices)
        {
            await PostDevicesAsync(devices).ConfigureAwait(false);
        }

        private async Task PostDevicesAsync(IList<IGoogleCastDevice> devices)
        {
            var list = devices.Select(d =>
            {
                return _DeviceConverter.Convert(d);
            }).ToList();

            // Wrapped in a Java ArrayList because LiveData holds Java objects.
            _Devices.PostValue(new ArrayList(list));
        }

        protected override void OnCleared()
        {
            base.OnCleared();

            // Ends the device subscription once the view model is cleared, so no further lists are
            // converted or posted.
            _DevicesDisposable.Dispose();
        }
    }
}
