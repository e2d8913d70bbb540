/*
 * Builds the radio/music swim lane from the user's channels. The type of every channel is looked
 * up at once, and only channels whose type name matches the radio type are kept. These are ordered
 * by the user's display number, then by name, and converted to swim lane items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Client.Models;
using Bellelin.TV.TVBootIntegration.Model;

namespace Bellelin.TV.Client.Services.SwimLanes.ClientSwimLanes
{
    /// <inheritdoc />
	public class RadioChannelClientSwimLane : ClientSwimLane
	{
        /// <inheritdoc />
        public IChannelService ChannelService { get; }

        /// <inheritdoc />
        public override List<string> Ids => new List<string>{
            "APP-PX-SL-RADIO-MUSIC-V1"
		};

        /// <inheritdoc />
        public RadioChannelClientSwimLane(
			IChannelService channelService
        )
        {
			// The channel service is required. Passing null throws at construction.
			ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
        }
		
        /// <inheritdoc />
        public override async Task<IList<ISwimLaneItem>> GetSwimLaneItems(IAccessPoint accessPoint = null)
		{
			var usersChannelsResult = await ChannelService.GetUserChannels().ConfigureAwait(continueOnCapturedContext: false);

		    // A missing response or a null result gives an empty lane instead of an exception.
		    if (usersChannelsResult?.Result is null)
		    {
		        return new List<ISwimLaneItem>();
		    }

		    var usersChannels = usersChannelsResult.Result;
		    
		    // All type lookups start here before any is awaited, so they run at the same time
		    // rather than one after another.
		    var usersChannelsWithType = usersChannels.Select(channel => new Tuple<IChannel, Task<IChannelType>>(channel, channel.GetChannelType()))
                .ToList();

		    // If any lookup faults, this await throws and the lane is not built.
		    await Task.WhenAll(usersChannelsWithType.Select(tuple => tuple.Item2))
                .ConfigureAwait(continueOnCapturedContext: false);

		    return usersChannelsWithType
                .Where(channelWithType => channelWithType.Item2.Result?.Name == ChannelType.Radio.Name)
                .Select(channelWithType => channelWithType.Item1)
		        .OrderBy(channel => channel.UsersTVDisplayNumber)
		        .ThenBy(channel => channel.Name)
		        .Select(ToSwimLaneItem)
		        .Where(item => item != null)
		        .ToList();
		}
	}
}
