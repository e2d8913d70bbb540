/*
 * Loads every channel for the account, then narrows and sorts the list in memory according to a
 * GetChannelOptions object. Loading goes through the protected virtual GetLoadChannelsTask, so a
 * subclass can change the source while keeping the filtering. Each filter is added as a deferred
 * LINQ step, and the final ToList runs them all in one pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bellelin.Core.Commands;
using Bellelin.TV.Commands.Channel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
	/// <summary>
	/// Command to retrieve all filtered channels for the account based on the passed <see cref="GetChannelOptions"/> object.
	/// </summary>
	public class GetFilteredChannelsCommand : IGetFilteredChannelsCommand
	{
		public GetFilteredChannelsCommand(IChannelService channelService)
		{
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
        }

        protected virtual IChannelService ChannelService { get; }

        Boolean ICommand<GetChannelOptions, Task<ICollection<IChannel>>>.CanExecute(GetChannelOptions input)
		{
			return true;
		}

		async Task<ICollection<IChannel>> ICommand<GetChannelOptions, Task<ICollection<IChannel>>>.Execute(GetChannelOptions input)
		{
			// The options must not be null: CanExecute accepts any input, and the properties below
			// are read directly.
			if (!((ICommand<GetChannelOptions, Task<ICollection<IChannel>>>)this).CanExecute(input)) { throw new InvalidOperationException(); }

            IEnumerable<IChannel> channelsTask = await GetLoadChannelsTask(input).ConfigureAwait(false);

            // Hd keeps channels with IsHDEnabled set and Sd keeps the rest. Any other filter value
            // leaves the list as it is.
            switch (input.QualityFilter)
			{
				case ChannelQualityFilter.Hd:
					channelsTask = channelsTask.Where(c => c.IsHDEnabled);
					break;
				case ChannelQualityFilter.Sd:
					channelsTask = channelsTask.Where(c => !c.IsHDEnabled);
					break;
				default:
					break;
			}

			// Each nullable flag filters only when it has a value. For example, CanReplay = false
			// keeps only the channels whose IsReplayEnabled is false.
			if (input.CanRecord.HasValue)
			{
				channelsTask = channelsTask.Where(c => c.IsNPVREnabled == input.CanRecord);
			}

			if (input.CanReplay.HasValue)
			{
				channelsTask = channelsTask.Where(c => c.IsReplayEnabled == input.CanReplay);
			}

			if (input.HasLive.HasValue)
			{
				channelsTask = channelsTask.Where(c => c.IsBroadcastEnabled == input.HasLive);
			}

			// A null or empty subtype list applies no subtype filter.
			if (input.ChannelSubTypes?.Count > 0)
			{
				channelsTask = channelsTask.Where(c => input.ChannelSubTypes.Contains(c.SubTypeOfChannel));
			}

			if (input.Ordering != null)
			{
				// Each entry re-sorts the whole sequence, so the last entry becomes the primary
				// key. Because Enumerable.OrderBy is stable, earlier entries only decide ties. A
				// value equal to true sorts ascending; anything else sorts descending.
				foreach (var orderBy in input.Ordering)
				{
					switch (orderBy.Key)
					{
						case ChannelOrderField.Id:
							channelsTask = orderBy.Value == true ? channelsTask.OrderBy(c => c.Id) : channelsTask.OrderByDescending(c => c.Id);
							break;
						case ChannelOrderField.Language:
							channelsTask = orderBy.Value == true ? channelsTask.OrderBy(c => c.Language) : channelsTask.OrderByDescending(c => c.Language);
							break;
						case ChannelOrderField.Name:
							channelsTask = orderBy.Value == true ? channelsTask.OrderBy(c => c.Name) : channelsTask.OrderByDescending(c => c.Name);
							break;
						case ChannelOrderField.UserNumber:
							channelsTask = orderBy.Value == true ? channelsTask.OrderBy(c => c.UsersTVDisplayNumber) : channelsTask.OrderByDescending(c => c.UsersTVDisplayNumber);
							break;
						default:
							break;
					}
				}
			}

			return channelsTask.ToList();
		}

        /// <summary>
        /// Does not read filterOptions. It awaits the service's channel list and returns its
        /// Result.
        /// </summary>
        protected virtual async Task<ICollection<IChannel>> GetLoadChannelsTask(GetChannelOptions filterOptions)
        {
            return (await ChannelService.GetChannels().ConfigureAwait(false)).Result;
        }
    }
}
