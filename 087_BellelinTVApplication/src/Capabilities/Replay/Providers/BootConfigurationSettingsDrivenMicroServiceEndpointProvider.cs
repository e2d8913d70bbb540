/*
 * Supplies the replay micro-service endpoint as a Uri built from boot configuration through a
 * delegate given to the base provider.
 */
using Bellelin.TV.Application.Providers.Configuration;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;

namespace Bellelin.TV.Application.Capabilities.Replay.Providers
{
    public class BootConfigurationSettingsDrivenMicroServiceEndpointProvider : ValueFromBootConfigurationProvider<Uri>
    {
        #region Constructors
        public BootConfigurationSettingsDrivenMicroServiceEndpointProvider(IBootConfigurationSettingsService bootConfigurationService) 
            : base(bootConfigurationService, settings => new Uri(settings.ReplayInformationConfigSettings.MicroServiceEndpoint)) { }
        #endregion
    }
}
