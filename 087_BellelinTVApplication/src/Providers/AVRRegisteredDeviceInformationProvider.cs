/*
 * Produces registered device information from the device service's current-device call, copying
 * only the name into a new RegisteredDeviceInformation.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AVRRegisteredDeviceInformationProvider : IValueProvider<RegisteredDeviceInformation>
    {
        private readonly IDeviceService _DeviceService;

        public AVRRegisteredDeviceInformationProvider(IDeviceService deviceService)
        {
            _DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
        }

        protected virtual IDeviceService DeviceService => _DeviceService;

        async Task<RegisteredDeviceInformation> IValueProvider<RegisteredDeviceInformation>.GetValue(CancellationToken? token)
        {
            token?.ThrowIfCancellationRequested();

            var getCurrentDeviceResult = await _DeviceService.GetCurrent().ConfigureAwait(false);

            // Null is returned when the call result, its payload or the name is null, so a
            // returned object always carries a non-null Name.
            return (getCurrentDeviceResult?.Result?.Name == null) ? null : new RegisteredDeviceInformation { Name = getCurrentDeviceResult.Result.Name };
        }

        /// <summary>
        /// The token-less entry point delegates with a null token, which skips the cancellation
        /// check.
        /// </summary>
        Task<RegisteredDeviceInformation> global::Bellelin.Core.Providers.IValueProvider<Task<RegisteredDeviceInformation>>.GetValue() => ((IValueProvider<RegisteredDeviceInformation>)this).GetValue(null);
    }
}
