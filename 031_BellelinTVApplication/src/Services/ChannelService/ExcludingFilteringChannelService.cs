/*
 * Channel-service decorator whose filter drops every channel whose Id appears in a provider's id
 * list and keeps the rest. The base class fetches the channels and id lists and applies this
 * filter once per provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.ChannelService;

namespace Bellelin.TV.Application.Services.ChannelService
{
    /// <summary>
    /// Excludes channels for the IPTV Sport application.
    /// </summary>
    public class ExcludingFilteringChannelService : FilteringChannelService
    {
        public ExcludingFilteringChannelService(IChannelService decoratedObject, params IChannelIdsProvider[] channelIdsProviders) : base(decoratedObject, channelIdsProviders)
        {
        }

        protected override ICollection<IChannelDataModel> FilterChannels(ICollection<IChannelDataModel> unfilteredChannels, ICollection<string> channelIds)
        {
            if (unfilteredChannels == null)
            {
                return null;
            }

            // A null id list excludes nothing. For example, channels A, B and C with ids {B} yield
            // A and C.
            return unfilteredChannels.Where(item => channelIds == null || !channelIds.Contains(item.Id)).ToList();
        }
    }
}
