/*
 * Reports the unique device identifier taken from the current device information, which is fetched
 * anew from the system information provider on each call. Both interface forms map onto the
 * protected cancellable GetValue, with the parameterless one passing a null token.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class DeviceIdProvider : IValueProvider<string>, Bellelin.Core.Providers.IValueProvider<Task<string>>
    {
        public DeviceIdProvider(IReadOnlySystemInformationProvider deviceInformationProvider)
        {
            DeviceInformationProvider = deviceInformationProvider ?? throw new ArgumentNullException(nameof(deviceInformationProvider));
        }

        protected virtual IReadOnlySystemInformationProvider DeviceInformationProvider { get; }

        protected virtual async Task<string> GetValue(CancellationToken? token)
        {
            var deviceInformation = await DeviceInformationProvider.GetCurrentDeviceInformation()
                .ConfigureAwait(false);
            // The value of UniqueDeviceId is returned as it is, null included.
            return deviceInformation.UniqueDeviceId;
        }

        #region Interface Mapping

        Task<String> Bellelin.Core.Providers.IValueProvider<Task<String>>.GetValue() => GetValue(default(CancellationToken?));

        Task<String> IValueProvider<String>.GetValue(CancellationToken? cancellationToken) => GetValue(cancellationToken);

        #endregion Interface Mapping
    }
}
