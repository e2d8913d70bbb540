/*
 * Resolves the synchronizer endpoint as a Uri from boot configuration by giving the base provider
 * a delegate that maps settings to that value. Every read uses null-conditional access, so a null
 * settings object or a missing D2Go section yields null instead of throwing.
 */
using Bellelin.TV.Application.Providers.Configuration;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;

namespace Bellelin.TV.Application.Capabilities.D2Go.Providers
{
    public class BootConfigurationSettingsDrivenSynchronizerEndpointProvider : ValueFromBootConfigurationProvider<Uri>
    {
        #region Constructors
        public BootConfigurationSettingsDrivenSynchronizerEndpointProvider(IBootConfigurationSettingsService bootConfigurationService) : base(bootConfigurationService, delegate (BootConfigurationSettings settings)
        {
            BootConfigurationSettings.D2GoInformationSettings d2GoInformationConfigSettings = settings?.D2GoInformationConfigSettings;
            bool? d2GoServiceEnabled = d2GoInformationConfigSettings?.D2GoServiceEnabled;
            string d2GoServiceBaseUrl = d2GoInformationConfigSettings?.D2GoServiceBaseUrl;
            string synchronizerBasePath = d2GoInformationConfigSettings?.SynchronizerBasePath;
            // A Uri is built only when the enabled flag is present and true and both strings are
            // non-empty; otherwise the result is null. The strings are joined verbatim with no
            // separator added, and the Uri constructor throws if the joined text is not a valid
            // absolute URI.
            return d2GoServiceEnabled.GetValueOrDefault() == true && d2GoServiceEnabled != null && !string.IsNullOrEmpty(d2GoServiceBaseUrl) && !string.IsNullOrEmpty(synchronizerBasePath) ? new Uri(d2GoServiceBaseUrl + synchronizerBasePath) : null;
        })
        {
        }
        #endregion
    }
}
