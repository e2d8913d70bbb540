/*
 * Builds the now-on-TV lane from the user's channels. Channels are ordered by display number, with
 * the name breaking ties, and the first ChannelCount of them become lane items.
 */
using Bellelin.TV.Client.Constants;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Application.UseCases.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes
{
    public class NowOnTVClientSwimLane : ClientSwimLane
    {
        #region Constructor
        public NowOnTVClientSwimLane(IChannelService channelService)
		{
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
		}
        #endregion

        #region Public Members
        public IChannelService ChannelService { get; }
        #endregion
        #region IClientSwimLane
        public override string Id => SwimLaneConstants.NOW_ON_TV;
        #endregion

        #region IClientSwimLane
        public override async Task<IList<ISwimLaneItem>> GetSwimLaneItems()
        {
            var result = await ChannelService.GetUserChannels().ConfigureAwait(false);
            // A null response or a null channel list gives an empty lane.
            if (result?.Result == null)
            {
                return new List<ISwimLaneItem>();
            }
            
            // Take runs before null items are removed, so a channel that maps to no item is not
            // replaced. With the default of 9, the lane can show fewer than 9.
            return result.Result.OrderBy(channel => channel.UsersTVDisplayNumber).ThenBy(channel => channel.Name).Take(ChannelCount).Select(ToSwimLaneItem).Where(item => item != null).ToList();
        }
        #endregion

        /// <summary>
        /// Settable after construction; a value of 0 or less gives an empty lane.
        /// </summary>
        public int ChannelCount { get; set; } = 9;
    }
}
