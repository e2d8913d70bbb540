/*
 * Wraps another IChannelService so that channel results pass through handlers built on a
 * streaming-resource policy provider. All the work happens in the constructor. It builds one
 * handler per channel operation, with every filtering handler sharing the same provider instance.
 * It then hands the decorated service and those handlers to the InterventionChannelService base.
 */
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Interventions;
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Adds no members of its own, so the set of handlers chosen in the constructor is its whole
    /// behaviour; changing what gets filtered means changing that list.
    /// </summary>
    public class StreamingResourcePolicyBasedFilteringChannelService : InterventionChannelService
    {
        /// <summary>
        /// The 19 handlers follow the same order and parameter shapes as the list in
        /// TimeoutLoggingChannelService, where each entry is labelled with its IChannelService
        /// operation: nine GetChannel/GetChannels variants, eight
        /// GetLastViewedChannel/GetUserChannels variants, then two SetLastViewedChannel variants.
        /// Single-channel, collection and enumerable filters match each operation's result type,
        /// and the ParamLess ones stand for overloads taking only a cancellation token. The last
        /// two get no policy provider, since SetLastViewedChannel returns no channel. Keep both
        /// lists in the same order when adding an operation.
        /// </summary>
        public StreamingResourcePolicyBasedFilteringChannelService(
            IChannelService decoratedService,
            IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider)
            : base(decoratedService,
                new FilterSingleChannelResultByStreamingResourcePolicyInterventionHandler<string>(streamingResourcePolicyProvider),
                  new FilterSingleChannelResultByStreamingResourcePolicyInterventionHandler<Tuple<string, ChannelContextFlag>>(streamingResourcePolicyProvider),
                new FilterSingleChannelResultByStreamingResourcePolicyInterventionHandler<Tuple<IAccount, string>>(streamingResourcePolicyProvider),
                  new FilterSingleChannelResultByStreamingResourcePolicyInterventionHandler<Tuple<IAccount, string, ChannelContextFlag>>(streamingResourcePolicyProvider),
                new ParamLessFilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler(streamingResourcePolicyProvider),
                  new FilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler<ChannelContextFlag>(streamingResourcePolicyProvider),
                new FilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler<IAccount>(streamingResourcePolicyProvider),
                  new FilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler<Tuple<IAccount, ChannelContextFlag>>(streamingResourcePolicyProvider),
                  new FilterChannelEnumerableResultByStreamingResourcePolicyInterventionHandler<Tuple<IAccount, IEnumerable<ChannelIdentifier>, ChannelContextFlag>>(streamingResourcePolicyProvider),

                  new ParamLessFilterSingleChannelResultByStreamingResourcePolicyInterventionHandler(streamingResourcePolicyProvider),
                  new FilterSingleChannelResultByStreamingResourcePolicyInterventionHandler<ChannelContextFlag>(streamingResourcePolicyProvider),
                new FilterSingleChannelResultByStreamingResourcePolicyInterventionHandler<IAccount>(streamingResourcePolicyProvider),
                  new FilterSingleChannelResultByStreamingResourcePolicyInterventionHandler<Tuple<IAccount, ChannelContextFlag>>(streamingResourcePolicyProvider),
                new ParamLessFilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler(streamingResourcePolicyProvider),
                  new FilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler<ChannelContextFlag>(streamingResourcePolicyProvider),
                new FilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler<IAccount>(streamingResourcePolicyProvider),
                  new FilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler<Tuple<IAccount, ChannelContextFlag>>(streamingResourcePolicyProvider),

                new InterventionHandler<IChannel, IDomainModelResult>(),
                  new InterventionHandler<Tuple<IAccount, IChannel>, IDomainModelResult>())
        {
        }
    }
}
