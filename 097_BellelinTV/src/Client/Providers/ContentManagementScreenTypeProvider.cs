/*
 * Maps the device type reported by the system information provider to a screen type, checking in a
 * fixed order. Apple TV is tested first and gets its own screen type; then the three set-top box
 * types map to Stbv7, phones and tablets to Phone, and anything else to Tv. It differs from
 * ScreenTypeProvider only in that Apple TV check.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.Client.Providers
{
    public class ContentManagementScreenTypeProvider : BaseValueProvider<ScreenType>
    {
        private static readonly IEnumerable<DeviceType> STBDeviceTypes = new[]
        {
            DeviceType.SkyworthSTBDevice,
            DeviceType.SagemOTTDevice,
            DeviceType.HumaxOTTDevice,
        };

        private static readonly IEnumerable<DeviceType> PhoneDeviceTypes = new[]
        {
            DeviceType.Phone,
            DeviceType.Tablet,
        };

        public ContentManagementScreenTypeProvider(
            IValueProvider<ISystemInformation> systemInformationProvider)
        {
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        protected IValueProvider<ISystemInformation> SystemInformationProvider { get; }

        protected override async Task<ScreenType> GetValue(CancellationToken? token)
        {
            // The token goes through to the system information provider, and ConfigureAwait(false)
            // keeps the continuation off the captured context.
            var systemInformation = await SystemInformationProvider.GetValue(token).ConfigureAwait(false);

            if (systemInformation.DeviceType == DeviceType.AppleTV)
                return ScreenType.AppleTV;

            if (STBDeviceTypes.Contains(systemInformation.DeviceType))
                return ScreenType.Stbv7;

            if (PhoneDeviceTypes.Contains(systemInformation.DeviceType))
                return ScreenType.Phone;

            return ScreenType.Tv;
        }
    }
}
