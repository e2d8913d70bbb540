/*
 * Looks up a channel by its string id through the channel service and returns the wrapped result.
 */
using Bellelin.TV.Commands.Channel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
	public class GetChannelCommand : BaseContextualCommand<string, IChannel>, IGetChannelCommand
	{
        public GetChannelCommand(IChannelService channelService)
        {
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
        }

        protected virtual IChannelService ChannelService { get; }

        protected override bool CanExecute(string id)
        {
            // A null or empty id fails this check, so the base throws InvalidOperationException
            // before the service is called.
            return !string.IsNullOrEmpty(id);   
        }

        protected override async Task<IChannel> Execute(string id, CancellationToken? cancellationToken)
        {
            var channelResult = await ChannelService.GetChannel(id).ConfigureAwait(false);
            // The awaited value is a wrapper; its Result property is what the command returns.
            return channelResult.Result;
        }
	}
}
