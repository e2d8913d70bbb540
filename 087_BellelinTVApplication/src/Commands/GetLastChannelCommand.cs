/*
 * Fetches the channel the user last viewed by awaiting the channel service and unwrapping the
 * Result of its response.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Bellelin.TV.Commands.Channel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Media;

namespace Bellelin.TV.Application.Commands
{
    /// <inheritdoc />
    public class GetLastChannelCommand : BaseCommand<IChannel>, IGetLastChannelCommand
    {
        #region Constructors
        public GetLastChannelCommand([NotNull] IChannelService channelService)
        {
            // Unlike the commands that rely only on NotNull hints, this constructor throws at once
            // for a missing service.
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
        }
        #endregion

        #region Properties
        protected virtual IChannelService ChannelService { get; }
        #endregion

        /// <inheritdoc />
        protected override bool CanExecute()
        {
            return true;
        }

        /// <inheritdoc />
        protected override async Task<IChannel> Execute(CancellationToken? cancellationToken)
        {
            // GetLastViewedChannel is called with null, and whatever its Result holds is returned
            // unchanged.
            var res = await ChannelService.GetLastViewedChannel(null).ConfigureAwait(false);
            return res.Result;
        }
    }
}
