/*
 * Decorates another channel service so that channels the provider has a stream address for are
 * wrapped as BroadcastableChannel. Each read call is forwarded to the wrapped service, and its
 * result task goes to one of two helpers, one for lists and one for a single channel. Both helpers
 * await that task, return failed results untouched, look up each channel's Id in the provider and
 * rebuild the result from the original. The two SetLastViewedChannel calls pass straight through,
 * and every call here hands the helpers a null cancellation token.
 */
using Bellelin.Core;
using Bellelin.Core.Identification;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services
{
    public class ValueProvidedUriChannelService : IChannelService, IDecoratorPattern<IChannelService>
    {        
        public ValueProvidedUriChannelService(IChannelService decoratedChannelService, IValueProvider<string, Uri> ottChannelStreamURIProvider)
        {
            DecoratedChannelService = decoratedChannelService ?? throw new ArgumentNullException("decoratedChannelService");
            OTTChannelStreamURIProvider = ottChannelStreamURIProvider ?? throw new ArgumentNullException("ottChannelStreamURIProvider");
        }

        protected virtual IChannelService DecoratedChannelService { get; }
        protected virtual IValueProvider<string, Uri> OTTChannelStreamURIProvider { get; }

        protected virtual async Task<IDomainModelResult<ICollection<IChannel>>> RetrieveAndReflectOTTChannels(Task<IDomainModelResult<ICollection<IChannel>>> channelsTask, System.Threading.CancellationToken? cancellationToken)
        {
            IDomainModelResult<ICollection<IChannel>> channelsResult = await channelsTask.ConfigureAwait(false);

            if (!channelsResult.IsSuccessful)
            {
                return channelsResult;
            }

            // ToList copies the channels into a new list, so the replacements below change only
            // this copy, not the collection held by the original result.
            List<IChannel> channelsList = channelsResult.Result.ToList();

            // Lookups run one after another, so the total wait grows with the channel count.
            // Example: for channels A, B, C where only B has an address, the list becomes A,
            // BroadcastableChannel(B), C; an empty list stays empty.
            for (int i = 0; i < channelsList.Count; i++)
            {
                Uri streamUri = await OTTChannelStreamURIProvider.GetValue(channelsList[i].Id, cancellationToken).ConfigureAwait(false);

                // Only whether an address exists matters; the Uri value itself is not kept.
                if (streamUri != null)
                {
                    channelsList[i] = new BroadcastableChannel(channelsList[i]);
                }
            }

            // The lambda ignores the original collection and supplies the rebuilt list, so the new
            // result is derived from channelsResult but carries the wrapped channels.
            return channelsResult.Create((originalChannels) => { return (ICollection<IChannel>)channelsList; });
        }

        protected virtual async Task<IDomainModelResult<IChannel>> RetrieveAndReflectOTTChannel(Task<IDomainModelResult<IChannel>> channelTask, System.Threading.CancellationToken? cancellationToken)
        {
            IDomainModelResult<IChannel> channelResult = await channelTask.ConfigureAwait(false);

            if (!channelResult.IsSuccessful)
            {
                return channelResult;
            }

            IChannel channel = channelResult.Result;

            // A single channel gets the same test: one provider lookup by Id, and wrapping only
            // when an address comes back.
            Uri streamUri = await OTTChannelStreamURIProvider.GetValue(channel.Id, cancellationToken).ConfigureAwait(false);

            if (streamUri != null)
            {
                channel = new BroadcastableChannel(channel);
            }

            return channelResult.Create((originalChannel) => { return channel; });
        }



        /// <summary>
        /// Explicit interface members: this behaviour is reached only through IChannelService or
        /// IDecoratorPattern references, not through the class type.
        /// </summary>
        IChannelService IDecoratorPattern<IChannelService>.DecoratedObject { get { return DecoratedChannelService; } }

        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetChannels()
        {
            return RetrieveAndReflectOTTChannels(DecoratedChannelService.GetChannels(), null);
        }

        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetUserChannels()
        {
            return RetrieveAndReflectOTTChannels(DecoratedChannelService.GetUserChannels(), null);
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetChannel(string id)
        {
            return RetrieveAndReflectOTTChannel(DecoratedChannelService.GetChannel(id), null);
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetLastViewedChannel()
        {
            return RetrieveAndReflectOTTChannel(DecoratedChannelService.GetLastViewedChannel(), null);
        }

        /// <summary>
        /// Writes are forwarded unchanged, with no provider lookup.
        /// </summary>
        Task<IDomainModelResult> IChannelService.SetLastViewedChannel(IChannel channel)
        {
            return DecoratedChannelService.SetLastViewedChannel(channel);
        }

        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetChannels(IAccount account)
        {
            return RetrieveAndReflectOTTChannels(DecoratedChannelService.GetChannels(account), null);
        }

        Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetUserChannels(IAccount account)
        {
            return RetrieveAndReflectOTTChannels(DecoratedChannelService.GetUserChannels(account), null);
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetChannel(IAccount account, string id)
        {
            return RetrieveAndReflectOTTChannel(DecoratedChannelService.GetChannel(account, id), null);
        }

        Task<IDomainModelResult<IChannel>> IChannelService.GetLastViewedChannel(IAccount account)
        {
            return RetrieveAndReflectOTTChannel(DecoratedChannelService.GetLastViewedChannel(account), null);
        }

        Task<IDomainModelResult> IChannelService.SetLastViewedChannel(IAccount account, IChannel channel)
        {
            return DecoratedChannelService.SetLastViewedChannel(account, channel);
        }
    }
}
