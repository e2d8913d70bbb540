/*
 * Picks a screen type from the device type that the injected system information provider reports.
 * The three listed set-top box types map to Stbv7, and phones and tablets map to Phone. Every
 * other device, Apple TV included, maps to Tv.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.Client.Providers
{
    public class ScreenTypeProvider : BaseValueProvider<ScreenType>
    {
        private static readonly IEnumerable<DeviceType> STBDeviceTypes = new []
        {
            DeviceType.SkyworthSTBDevice,
            DeviceType.SagemOTTDevice,
            DeviceType.HumaxOTTDevice,
        };

        private static readonly IEnumerable<DeviceType> PhoneDeviceTypes = new []
        {
            DeviceType.Phone,
            DeviceType.Tablet,
        };

        public ScreenTypeProvider(
            IValueProvider<ISystemInformation> systemInformationProvider)
        {
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        protected IValueProvider<ISystemInformation> SystemInformationProvider { get; }

        protected override async Task<ScreenType> GetValue(CancellationToken? token)
        {
            ISystemInformation systemInformation = await SystemInformationProvider.GetValue(token).ConfigureAwait(false);

            // The STB list is checked before the phone list, but the two lists share no type, so
            // the order does not change the result.
            if (STBDeviceTypes.Contains(systemInformation.DeviceType))
                return ScreenType.Stbv7;

            if (PhoneDeviceTypes.Contains(systemInformation.DeviceType))
                return ScreenType.Phone;

            // Fallback for any device type in neither list.
            return ScreenType.Tv;
        }
    }
}
