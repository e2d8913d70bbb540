/*
 * Shows the connected cast device and disconnects it on request. The device is converted for the
 * UI once, at construction, from the cast service's current device, and Disconnect forwards to the
 * service.
 */
using AndroidX.Lifecycle;

using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast;

using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Services.Cast;

using System;

namespace DrabeTec.Droid.ViewModels
{
    public class CastDeviceDisconnectViewModelImpl : CastDeviceDisconnectViewModel
    {
        private readonly ICastService _CastService;
        private readonly IDomainGoogleCastDeviceToUiCastDeviceConverter _DeviceConverter;
        private readonly MutableLiveData _Device = new MutableLiveData();

        public CastDeviceDisconnectViewModelImpl(ICastService castService, IDomainGoogleCastDeviceToUiCastDeviceConverter deviceConverter)
        {
            _CastService = castService ?? throw new ArgumentNullException(nameof(castService));
            _DeviceConverter = deviceConverter ?? throw new ArgumentNullException(nameof(deviceConverter));

            LoadDevice();
        }

        private void LoadDevice()
        {
            // Reads CurrentDevice once, so later device changes do not update _Device.
            var convertedDevice = _DeviceConverter.Convert(_CastService.CurrentDevice.Value);
            _Device.PostValue(convertedDevice);
        }

        public override LiveData Device()
        {
            return _Device;
        }

        /// <summary>
        /// An async void method returns no task the caller can observe, so any failure from the
        /// service is caught here and only written to debug output.
        /// </summary>
        public override async void Disconnect()
        {
            try
            {
                await DisconnectAsync().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }

        private async System.Threading.Tasks.Task DisconnectAsync()
        {
            await _CastService.Disconnect().ConfigureAwait(false);
        }
    }
}
