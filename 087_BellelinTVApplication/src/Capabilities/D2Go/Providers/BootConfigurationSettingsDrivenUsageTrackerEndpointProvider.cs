/*
 * Resolves the usage tracker endpoint as a Uri from boot configuration by handing the base
 * provider a mapping delegate. Because each property is read null-conditionally, missing settings
 * or a missing D2Go section give null and do not throw.
 */
using Bellelin.TV.Application.Providers.Configuration;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;

namespace Bellelin.TV.Application.Capabilities.D2Go.Providers
{
    public class BootConfigurationSettingsDrivenUsageTrackerEndpointProvider : ValueFromBootConfigurationProvider<Uri>
    {
        #region Constructors
        public BootConfigurationSettingsDrivenUsageTrackerEndpointProvider(IBootConfigurationSettingsService bootConfigurationService) : base(bootConfigurationService, delegate (BootConfigurationSettings settings)
        {
            BootConfigurationSettings.D2GoInformationSettings d2GoInformationConfigSettings = settings?.D2GoInformationConfigSettings;
            bool? d2GoServiceEnabled = d2GoInformationConfigSettings?.D2GoServiceEnabled;
            string d2GoServiceBaseUrl = d2GoInformationConfigSettings?.D2GoServiceBaseUrl;
            string usageTrackerBasePath = d2GoInformationConfigSettings?.UsageTrackerBasePath;
            // The Uri exists only if the flag is present and true and both the base URL and the
            // tracker path are non-empty; otherwise null. Plain string concatenation joins them,
            // and an invalid combined string makes the Uri constructor throw.
            return d2GoServiceEnabled.GetValueOrDefault() == true && d2GoServiceEnabled != null && !string.IsNullOrEmpty(d2GoServiceBaseUrl) && !string.IsNullOrEmpty(usageTrackerBasePath) ? new Uri(d2GoServiceBaseUrl + usageTrackerBasePath) : null;
        })
        {
        }
        #endregion
    }
}
