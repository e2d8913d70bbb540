/*
 * Keeps only channels whose Id appears in the given id list, so with several providers the outcome
 * is the intersection of all their lists.
 */
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.ChannelService;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Application.Services.ChannelService
{
    public class IncludingFilteringChannelService : FilteringChannelService
    {
        #region Constructors

        public IncludingFilteringChannelService(IChannelService decoratedObject, params IChannelIdsProvider[] channelIdsProviders)
            : base(decoratedObject, channelIdsProviders)
        { }

        #endregion

        #region FilteringChannelsService

        protected override ICollection<IChannelDataModel> FilterChannels(ICollection<IChannelDataModel> unfilteredChannels, ICollection<string> channelIds)
        {
            if (unfilteredChannels is null)
                return null;

            // A null or empty id list removes every channel, because the null-conditional
            // comparison with true fails. Example: ids {"1","3"} applied to channels 1,2,3 keep 1
            // and 3.
            var filteredChannels = unfilteredChannels
                .Where(item => channelIds?.Contains(item.Id) == true)
                .ToList();

            return filteredChannels;
        }

        #endregion
    }
}
