/*
 * Channel-service decorator whose filter keeps only channels whose Id appears in a provider's id
 * list. The base class applies this filter once per provider, so with several providers a channel
 * must be listed by each one to survive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.ChannelService;

namespace Bellelin.TV.Application.Services.ChannelService
{
    /// <summary>
    /// Includes channels for the IPTV Sport application.
    /// </summary>
    public class IncludingFilteringChannelService : FilteringChannelService
    {
        public IncludingFilteringChannelService(IChannelService decoratedObject, params IChannelIdsProvider[] channelIdsProviders) : base(decoratedObject, channelIdsProviders)
        {
        }

        protected override ICollection<IChannelDataModel> FilterChannels(ICollection<IChannelDataModel> unfilteredChannels, ICollection<string> channelIds)
        {
            if (unfilteredChannels == null)
            {
                return null;
            }

            // A null id list keeps nothing, so the result is an empty list rather than null.
            return unfilteredChannels.Where(item => channelIds != null && channelIds.Contains(item.Id)).ToList();
        }
    }
}
