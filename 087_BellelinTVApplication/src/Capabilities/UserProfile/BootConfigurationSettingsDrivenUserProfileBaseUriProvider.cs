/*
 * Resolves the user profile base Uri from boot configuration through a delegate passed to the base
 * provider. Settings and the user profile section are read null-conditionally, so either being
 * null makes the result null.
 */
using Bellelin.TV.Application.Providers.Configuration;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
namespace Bellelin.TV.Application.Capabilities.UserProfile
{
    internal class BootConfigurationSettingsDrivenUserProfileBaseUriProvider : ValueFromBootConfigurationProvider<Uri>
    {
        public BootConfigurationSettingsDrivenUserProfileBaseUriProvider(IBootConfigurationSettingsService bootConfigurationService)
            : base(bootConfigurationService, delegate (BootConfigurationSettings settings)
            {
                BootConfigurationSettings.UserProfileInformationSettings userProfileInformationConfigSettings = settings?.UserProfileInformationConfigSettings;
                bool? enabled = userProfileInformationConfigSettings?.Enabled;
                string baseUrl = userProfileInformationConfigSettings?.BaseUrl;
                // A Uri is created only when the enabled flag is present and true and the base URL
                // is non-empty; otherwise null. The Uri constructor throws for a non-empty string
                // that is not an absolute URI.
                return enabled.GetValueOrDefault() == true && enabled != null && !string.IsNullOrEmpty(baseUrl) ? new Uri(baseUrl) : null;
            })
        {
        }
    }
}
