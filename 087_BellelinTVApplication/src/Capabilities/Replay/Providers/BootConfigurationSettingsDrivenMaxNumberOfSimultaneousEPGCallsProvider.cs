/*
 * Supplies, from boot configuration, the number of EPG calls allowed at once, read through a
 * delegate given to the base provider.
 */
using Bellelin.TV.Application.Providers.Configuration;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Capabilities.Replay.Providers
{
    public class BootConfigurationSettingsDrivenMaxNumberOfSimultaneousEPGCallsProvider : ValueFromBootConfigurationProvider<uint>
    {
        #region Constructors
        public BootConfigurationSettingsDrivenMaxNumberOfSimultaneousEPGCallsProvider(IBootConfigurationSettingsService bootConfigurationService) 
            : base(bootConfigurationService, settings => (uint)settings.ReplayInformationConfigSettings.NumberOfSimultaneousEPGCalls.Value) { }
        #endregion
    }
}
