/*
 * Supplies the IDs of channels to leave out of the channel list, taken from the application
 * behaviour section of the boot configuration, through the channel service's provider interface.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Bellelin.TV.Application.Services;
using Bellelin.TV.TVBootIntegration.Service;


namespace Bellelin.TV.Application.Providers.Configuration
{
    public class BootExcludedChannelsFromChannelList : BaseBootProvider, Services.ChannelService.IChannelIdsProvider
    {
        public BootExcludedChannelsFromChannelList(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService) { }
        protected virtual async Task<ICollection<string>> GetChannelIds(CancellationToken? cancellationToken)
        {
            var bootConfigurationSettings = await GetBootConfigurationSettings(cancellationToken).ConfigureAwait(false);
            return bootConfigurationSettings.ApplicationBehaviourConfigSettings.ChannelsExcludedFromChannelList;
       }

        Task<ICollection<string>> Services.ChannelService.IChannelIdsProvider.GetChannelIds()
        {
            // The interface method takes no token, so it passes null, and overriding the protected
            // GetChannelIds also changes what the interface returns.
            return this.GetChannelIds(null);
        }
    }
}
