/*
 * Fetches a single channel by id. The explicit ICommand members forward to protected virtual
 * CanExecute and Execute, which a subclass can override. Execute awaits the channel service and
 * returns the Result of its response.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Commands.Channel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
	public class GetChannelCommand : IGetChannelCommand
	{
		public GetChannelCommand(IChannelService channelService)
		{
			ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
		}

		protected virtual IChannelService ChannelService { get; }

		Boolean ICommand<String, Task<IChannel>>.CanExecute(String id)
		{
			return CanExecute(id);
		}

		protected virtual Boolean CanExecute(String id)
		{
			return !String.IsNullOrEmpty(id);
		}

		Task<IChannel> ICommand<String, Task<IChannel>>.Execute(String id)
		{
			return Execute(id);
		}

		protected virtual async Task<IChannel> Execute(String id)
		{
			// A null or empty id throws InvalidOperationException here, even when the caller did
			// not call CanExecute first.
			if (!CanExecute(id)) { throw new InvalidOperationException(); }

			var channel = await ChannelService.GetChannel(id).ConfigureAwait(false);

			return channel.Result;
		}
	}
}
