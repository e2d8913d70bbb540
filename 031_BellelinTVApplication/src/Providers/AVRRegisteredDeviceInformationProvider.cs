/*
 * Supplies registered device information taken from the device service's current device, carrying
 * over only its name. The parameterless GetValue forwards to the token overload with a null token,
 * so both interface paths share one implementation.
 */
using Bellelin.API;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AVRRegisteredDeviceInformationProvider : IValueProvider<RegisteredDeviceInformation>, Bellelin.Core.Providers.IValueProvider<Task<RegisteredDeviceInformation>>
    {
        private readonly IDeviceService _DeviceService;

        public AVRRegisteredDeviceInformationProvider(IDeviceService deviceService)
        {
            _DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
        }

        protected virtual IDeviceService DeviceService => _DeviceService;

        async Task<RegisteredDeviceInformation> IValueProvider<RegisteredDeviceInformation>.GetValue(CancellationToken? token)
        {
            // Cancellation is checked only once, before the service call. The token is not passed
            // to the device service.
            token?.ThrowIfCancellationRequested();

            // Uses the field rather than the virtual DeviceService property, so an override of
            // that property is not used here.
            var result = await _DeviceService.GetCurrent().ConfigureAwait(false);

            // Returns null unless the response, its Result and the Name are all non-null. For
            // example, a device whose Name is null yields null, not an empty object.
            if (result?.Result?.Name != null)
            {
                RegisteredDeviceInformation registeredDeviceInformation = new RegisteredDeviceInformation();

                registeredDeviceInformation.Name = result.Result.Name;

                return registeredDeviceInformation;
            }
            else
            {
                return null;
            }
        }

        Task<RegisteredDeviceInformation> Bellelin.Core.Providers.IValueProvider<Task<RegisteredDeviceInformation>>.GetValue()
        {
            return ((IValueProvider<RegisteredDeviceInformation>)this).GetValue(null);
        }
    }
}
