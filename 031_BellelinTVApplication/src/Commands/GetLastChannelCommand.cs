/*
 * Returns the last viewed channel by awaiting the channel service and returning the Result of its
 * response. It depends on the concrete ChannelService class rather than an interface.
 */
using System;
using System.Threading.Tasks;

using Bellelin.Core.Commands;
using Bellelin.TV.Commands.Channel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Command to retrieve the last viewed channel.
    /// </summary>
    public class GetLastChannelCommand : IGetLastChannelCommand
    {
        public GetLastChannelCommand(ChannelService channelService)
        {
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
        }

        protected virtual ChannelService ChannelService { get; }

        public bool CanExecute()
        {
            return true;
        }

        /// <summary>
        /// No CanExecute check is made here, since CanExecute always returns true.
        /// </summary>
        public async Task<IChannel> Execute()
        {
            var lastChannel = await ChannelService.GetLastViewedChannel().ConfigureAwait(false);

            return lastChannel.Result;
        }
    }
}
