/*
 * Resolves the URL-provider endpoint as a Uri from boot configuration through a delegate passed to
 * the base provider. Null-conditional reads mean a null settings object or an absent D2Go section
 * produces null rather than an exception.
 */
using Bellelin.TV.Application.Providers.Configuration;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;

namespace Bellelin.TV.Application.Capabilities.D2Go.Providers
{
    public class BootConfigurationSettingsDrivenUrlProviderEndpointProvider : ValueFromBootConfigurationProvider<Uri>
    {
        #region Constructors
        public BootConfigurationSettingsDrivenUrlProviderEndpointProvider(IBootConfigurationSettingsService bootConfigurationService) : base(bootConfigurationService, delegate (BootConfigurationSettings settings)
        {
            BootConfigurationSettings.D2GoInformationSettings d2GoInformationConfigSettings = settings?.D2GoInformationConfigSettings;
            bool? d2GoServiceEnabled = d2GoInformationConfigSettings?.D2GoServiceEnabled;
            string d2GoServiceBaseUrl = d2GoInformationConfigSettings?.D2GoServiceBaseUrl;
            string urlProviderEndpoint = d2GoInformationConfigSettings?.UrlProviderEndpoint;
            // Only a present, true flag together with a non-empty base URL and a non-empty
            // endpoint produce a Uri; any other combination gives null. Base and endpoint are
            // concatenated as-is, so any slash between them must already be in one of the two
            // strings.
            return d2GoServiceEnabled.GetValueOrDefault() == true && d2GoServiceEnabled != null && !string.IsNullOrEmpty(d2GoServiceBaseUrl) && !string.IsNullOrEmpty(urlProviderEndpoint) ? new Uri(d2GoServiceBaseUrl + urlProviderEndpoint) : null;
        })
        {
        }
        #endregion
    }
}
