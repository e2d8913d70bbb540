/*
 * Supplies, from boot configuration, the count of channel requests allowed before all channels are
 * fetched, by giving the base provider a delegate that reads it.
 */
using Bellelin.TV.Application.Providers.Configuration;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Capabilities.Replay.Providers
{
    public class BootConfigurationSettingsDrivenMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider : ValueFromBootConfigurationProvider<uint>
    {
        #region Constructors
        /// <summary>
        /// No null checks are made: a missing replay section or an unset count throws instead of
        /// producing a default.
        /// </summary>
        public BootConfigurationSettingsDrivenMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider(IBootConfigurationSettingsService bootConfigurationService) 
            : base(bootConfigurationService, settings => (uint)settings.ReplayInformationConfigSettings.MaxAllowedNumberOfRequestsToTheEPGCDNBeforeAllChannelsAreFetched.Value) { }
        #endregion
    }
}
