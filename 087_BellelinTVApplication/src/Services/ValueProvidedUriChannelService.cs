/*
 * Decorates another channel service so that channels with a stream URI come back wrapped as
 * BroadcastableChannel. Every channel-list and single-channel lookup first runs on the decorated
 * service, then its result task is passed to one of two helpers. Each helper awaits that task,
 * asks the URI provider about each returned channel's id, and wraps the channels that get a
 * non-null answer. Failed results are returned untouched. The last-viewed getters and setters only
 * forward to the base and are never wrapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.Services
{
    public class ValueProvidedUriChannelService : ChannelServiceDecorator
    {
        /// <summary>
        /// Keyed by channel id; the helpers only test the returned Uri for null and discard the
        /// value itself.
        /// </summary>
        protected virtual IValueProvider<string, Uri> OTTChannelStreamURIProvider { get; }

        /// <summary>
        /// A null provider throws at construction rather than failing later on the first lookup;
        /// the decorated service is handed to the base decorator.
        /// </summary>
        public ValueProvidedUriChannelService(IChannelService decoratedChannelService, IValueProvider<string, Uri> ottChannelStreamURIProvider) : base(decoratedChannelService)
        {
            OTTChannelStreamURIProvider = ottChannelStreamURIProvider ?? throw new ArgumentNullException(nameof(ottChannelStreamURIProvider));
        }

        /// <summary>
        /// Awaits the inner lookup, then rebuilds the collection in its original order. For
        /// example, with three channels where the provider returns a URI only for the second, the
        /// result holds the first channel, a BroadcastableChannel around the second, and the third.
        /// The token is used only for the provider calls, because the inner lookup has already been
        /// started by the caller.
        /// </summary>
        protected virtual async Task<IDomainModelResult<ICollection<IChannel>>> RetrieveAndReflectOTTChannels(Task<IDomainModelResult<ICollection<IChannel>>> channelsTask, CancellationToken? cancellationToken)
        {
            IDomainModelResult<ICollection<IChannel>> domainModelResult = await channelsTask.ConfigureAwait(false);

            // A failed result goes back as the same object, so no provider calls are made for it.
            if (!domainModelResult.IsSuccessful)
            {return domainModelResult;}

            // Copying to a list lets entries be replaced by index without touching the collection
            // held by the original result.
            var channelsList = domainModelResult.Result.ToList();
            for (int i = 0; i < channelsList.Count; i += 1)
            {
                // Provider calls are awaited one at a time, so N channels mean N sequential
                // lookups and the total time grows with the channel count.
                var uri = await OTTChannelStreamURIProvider.GetValue(channelsList[i].Id, cancellationToken).ConfigureAwait(false);
                if (uri != null)
                {
                    channelsList[i] = new BroadcastableChannel(channelsList[i]);
                }
            }

            // List<IChannel> implements ICollection<IChannel>, so this cast always yields the list
            // itself.
            var channels = channelsList as ICollection<IChannel>;

            // The factory receives the original result, and the selector ignores the original
            // collection, returning the rebuilt list instead.
            return DomainModelResultFactory.Create<ICollection<IChannel>, ICollection<IChannel>>(domainModelResult, originalChannels => channels);
        }

        /// <summary>
        /// Single-channel counterpart of the collection helper: a failure is returned as is, and a
        /// success wraps the channel only when its id has a URI.
        /// </summary>
        protected virtual async Task<IDomainModelResult<IChannel>> RetrieveAndReflectOTTChannel(Task<IDomainModelResult<IChannel>> channelTask, CancellationToken? cancellationToken)
        {
            IDomainModelResult<IChannel> domainModelResult = await channelTask.ConfigureAwait(false);

            if (!domainModelResult.IsSuccessful)
            {return domainModelResult;}

            IChannel channel = domainModelResult.Result;

            // Only the presence of a URI matters here, and a null answer leaves the channel
            // unchanged.
            if (await OTTChannelStreamURIProvider.GetValue(channel.Id, cancellationToken).ConfigureAwait(false) != null)
            {
                channel = new BroadcastableChannel(channel);
            }

            return DomainModelResultFactory.Create<IChannel, IChannel>(domainModelResult, originalChannel => channel);
        }

        /// <summary>
        /// Every reflected overload starts the base lookup first and hands its task to the matching
        /// helper, so the inner call runs before any URI checks.
        /// </summary>
        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannels(base.GetChannels(cancellationToken), cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannels(base.GetChannels(includeInformation, cancellationToken), cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannels(base.GetUserChannels(cancellationToken), cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannels(base.GetUserChannels(includeInformation, cancellationToken), cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetChannel(string id, CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannel(base.GetChannel(id, cancellationToken), cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetChannel(string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannel(base.GetChannel(id, includeInformation, cancellationToken), cancellationToken);
        }

        /// <summary>
        /// The last-viewed channel is returned as the base gives it, so it is never wrapped even
        /// when a URI exists for it.
        /// </summary>
        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(CancellationToken? cancellationToken)
        {
            return base.GetLastViewedChannel(cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return base.GetLastViewedChannel(includeInformation, cancellationToken);
        }

        /// <summary>
        /// Setting the last-viewed channel forwards whatever channel is passed, including one
        /// already wrapped by this decorator.
        /// </summary>
        protected override Task<IDomainModelResult> SetLastViewedChannel(IChannel channel, CancellationToken? cancellationToken)
        {
            return base.SetLastViewedChannel(channel, cancellationToken);
        }

        /// <summary>
        /// The account-scoped overloads follow the same pattern, reflecting lists and single
        /// channels through the two helpers.
        /// </summary>
        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannels(base.GetChannels(account, cancellationToken), cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannels(base.GetChannels(account, includeInformation, cancellationToken), cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannels(base.GetUserChannels(account, cancellationToken), cancellationToken);
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannels(base.GetUserChannels(account, includeInformation, cancellationToken), cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannel(base.GetChannel(account, id, cancellationToken), cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return this.RetrieveAndReflectOTTChannel(base.GetChannel(account, id, includeInformation, cancellationToken), cancellationToken);
        }

        /// <summary>
        /// As with the overloads without an account, last-viewed reads for an account bypass the
        /// URI check.
        /// </summary>
        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, CancellationToken? cancellationToken)
        {
            return base.GetLastViewedChannel(account, cancellationToken);
        }

        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return base.GetLastViewedChannel(account, includeInformation, cancellationToken);
        }

        protected override Task<IDomainModelResult> SetLastViewedChannel(IAccount account, IChannel channel, CancellationToken? cancellationToken)
        {
            return base.SetLastViewedChannel(account, channel, cancellationToken);
        }
    }
}
