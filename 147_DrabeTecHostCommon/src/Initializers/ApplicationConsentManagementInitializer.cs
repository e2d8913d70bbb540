/*
 * Builds the version record sent to consent management. The record is produced inside a value
 * provider, so system information is read only when a value is requested. App version, OS version
 * and platform are copied as text, the product name is fixed, and the device type is turned into a
 * form factor code.
 */
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Initializers;
using Bellelin.TV.UserConsent.SDK.API.Model;
using System;

namespace DrabeTec.Host.Common.Initializers
{
    /// <summary>
    /// Reports the app to consent management as product "DrabeTec", with phone and tablet form factors
    /// shortened to fixed codes.
    /// </summary>
    public class ApplicationConsentManagementInitializer : ConsentManagementInitializer
    {
        private const String ClientProduct = "DrabeTec";
        private const String ConsentPhone = "PHO";
        private const String ConsentTablet = "TAB";

        protected override IValueProvider<DrabetecVersion> CreateDrabeTecVersionProvider(IIoCService iocService)
        {
            return new ValueProvider<DrabetecVersion>(async token =>
            {
                // The container lookup sits inside the delegate, so it runs on each value request
                // rather than when the provider is created; ConfigureAwait(false) lets the rest of
                // the method continue off the caller's context.
                var systemInfo = await iocService.ResolveToInstance<IValueProvider<ISystemInformation>>().GetValue(token).ConfigureAwait(false);

                var clientVersion = systemInfo.AppVersion.ToString();
                var deviceVersion = systemInfo.OSVersion.ToString();
                var deviceType = systemInfo.Platform.ToString();
                // Tablet becomes "TAB" and Phone becomes "PHO"; any other device type is sent as
                // its enum name.
                var formFactor = systemInfo.DeviceType switch
                {
                    DeviceType.Tablet => ConsentTablet,
                    DeviceType.Phone => ConsentPhone,
                    _ => systemInfo.DeviceType.ToString()
                };

                return new DrabetecVersion(ClientProduct, clientVersion, deviceType, formFactor, deviceVersion);
            });
        }
    }
}
