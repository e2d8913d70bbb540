/*
 * Adapts an entitlement discovery capability that answers for one client type and network type per
 * call to a request-based API, where one request may name several media consumption contexts. Each
 * overridden query checks its arguments and starts one wrapped call per context, so the calls run
 * concurrently. It then awaits them in turn, keeping success responses, returning the first
 * relevant error response and skipping contexts that raise
 * NotSupportedConsumptionContextException. Successes are merged into one response, with channels
 * or broadcasts deduplicated by identifier and replay policies combined per consumption context;
 * with no success the result is a NoSuitableCapability error. Entitlements are the exception: they
 * are forwarded as a single call using the execution context's consumer and network types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Identification;
using Bellelin.Core.TypeSystem;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service;
using Bellelin.TVReplay.Implementation.TaskBased.Capabilities;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using BroadcastEntitlementsApi = Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements;
using EntitledBroadcastsApi = Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts;
using EntitledChannelsApi = Bellelin.TVReplay.API.Service.Models.GetEntitledChannels;
using EntitlementsApi = Bellelin.TVReplay.API.Service.Models.GetEntitlements;
using BroadcastEntitlementsImpl = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetBroadcastEntitlements;
using EntitledBroadcastsImpl = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetEntitledBroadcasts;
using EntitledChannelsImpl = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetEntitledChannels;

namespace Bellelin.TVReplay.Implementation.TaskBased.Bridge
{
    internal class EntitlementDiscoveryCapabilityBridge : BaseEntitlementDiscoveryCapability
    {
        /// <summary>
        /// Wrapped capability that every query here delegates to, once per consumption context for
        /// the fan-out queries.
        /// </summary>
        private readonly EntitlementDiscoveryCapability _BridgedEntitlementDiscoveryCapability;

        public EntitlementDiscoveryCapabilityBridge(EntitlementDiscoveryCapability entitlementDiscoveryCapability)
        {
            // A null capability is rejected here, so the methods below never need to check the
            // field.
            _BridgedEntitlementDiscoveryCapability = entitlementDiscoveryCapability
                ?? throw new ArgumentNullException(nameof(entitlementDiscoveryCapability));
        }

        /// <summary>
        /// Because the method is async, the argument exceptions below reach the caller through the
        /// returned task rather than at the call itself.
        /// </summary>
        protected override async Task<EntitledChannelsApi.IResponseModel> GetEntitledChannels(
            EntitledChannelsApi.IRequestModel requestArgs,
            IExecutionContext executionContext,
            CancellationToken? cancellationToken)
        {
            if (requestArgs == null)
                throw new ArgumentNullException(nameof(requestArgs));
            if (executionContext == null)
                throw new ArgumentNullException(nameof(executionContext));

            // The account must be a BEPAccountIdentifier, and the typed accountId produced here is
            // what every wrapped call receives; any other identifier type fails the request with
            // ArgumentException.
            if (!requestArgs.AccountId.IsOfNullable<BEPAccountIdentifier>(out var accountId))
            {
                throw new ArgumentException(
                    "Property AccountId is not of expected type " + typeof(BEPAccountIdentifier).FullName + ".",
                    nameof(requestArgs));
            }
            
            var mediaConsumptionContexts = requestArgs.MediaConsumptionContexts;
            if (mediaConsumptionContexts == null)
                throw new ArgumentException("Property MediaConsumptionContexts is null.", nameof(requestArgs));

            // Every call is started before any is awaited, so they run concurrently. The contexts
            // are the dictionary keys, so a context equal to an earlier one makes Add throw, and
            // an empty context list starts no task and ends in the NoSuitableCapability error
            // below.
            var tasks = new Dictionary<IConsumptionContext, Task<EntitledChannelsApi.IResponseModel>>();
            foreach (var mediaConsumptionContext in mediaConsumptionContexts)
            {
                var task = _BridgedEntitlementDiscoveryCapability.GetEntitledChannels(
                    accountId,
                    mediaConsumptionContext.ClientType,
                    mediaConsumptionContext.NetworkType,
                    cancellationToken);

                tasks.Add(mediaConsumptionContext, task);
            }

            var successResponses = new Dictionary<IConsumptionContext, EntitledChannelsApi.ISuccessResponseModel>();
            // Tasks are awaited in insertion order. An error response ends the method at once and
            // leaves the tasks not yet reached unawaited; an exception other than
            // NotSupportedConsumptionContextException propagates to the caller.
            foreach (var kv in tasks)
            {
                try
                {
                    var response = await kv.Value.ConfigureAwait(false);
                    // A response that is neither a success model nor an error model matches no
                    // case and is dropped, so its context adds nothing.
                    switch (response)
                    {
                        case EntitledChannelsApi.ISuccessResponseModel successResponse:
                            successResponses.Add(kv.Key, successResponse);
                            break;
                        case EntitledChannelsApi.IErrorResponseModel errorResponse:
                            return errorResponse;
                    }
                }
                catch (NotSupportedConsumptionContextException)
                {
                    // this capability only knows channel replay policies of cxs other than its own, and no error response is expected
                }
            }

            // Example: contexts A and B succeed with channels [c1] and [c1, c2] while C throws
            // NotSupportedConsumptionContextException; the merged response holds c1 and c2 once
            // each.
            return successResponses.Any()
                ? (EntitledChannelsApi.IResponseModel) new EntitledChannelsImpl.SuccessResponse(
                    FlattenEntitledChannels(successResponses.Values.Select(v => v.MatchingChannels)).ToList())
                : new EntitledChannelsImpl.ErrorResponse(Error.NoSuitableCapability);
        }
        
        /// <summary>
        /// Deduplicates channels by Id; the first occurrence of each Id supplies the station and
        /// account identifiers of the merged channel.
        /// </summary>
        private IEnumerable<IEntitledChannel> FlattenEntitledChannels(
            IEnumerable<IEnumerable<IEntitledChannel>> responses)
        {
            // Materialised once because the list is scanned again for every distinct channel.
            var flattenedList = responses.SelectMany(s => s).ToList();
            var flattenedDictionary = new Dictionary<ChannelIdentifier, IEntitledChannel>();
            foreach (var channel in flattenedList)
            {
                if (flattenedDictionary.ContainsKey(channel.Id))
                    continue;
                
                var refChannelId = channel.Id;
                var channelList = flattenedList.Where(refChannel => refChannel.Equals(refChannelId)).ToList();
                // Replay policies of the entries kept by the filter are merged: ToLookup groups
                // them by consumption context and First keeps the earliest, so {A:p1} followed by
                // {A:p2, B:p3} gives {A:p1, B:p3}.
                var unifiedChannel = CreateEntitledChannel(
                    channel.Id,
                    channel.StationId,
                    channel.AccountId,
                    channelList.Select(p => p.ReplayPolicies).SelectMany(s => s)
                        .ToLookup(pair => pair.Key, pair => pair.Value)
                        .ToDictionary(group => group.Key, group => group.First()));

                flattenedDictionary.Add(refChannelId, unifiedChannel);
            }

            return flattenedDictionary.Values;
        }
        
        private IEntitledChannel CreateEntitledChannel(
            ChannelIdentifier channelId,
            StationIdentifier stationId,
            AccountIdentifier accountId,
            IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> policies)
        {
            return new InformationModel.EntitledChannel(channelId, stationId, accountId, policies);
        }

        /// <summary>
        /// Not async: null arguments come back as faulted tasks, and the wrapped call's task is
        /// returned as it is. No context list is read from the request; client and network type
        /// come from the execution context, so exactly one wrapped call is made.
        /// </summary>
        protected override Task<EntitlementsApi.IResponseModel> GetEntitlements(
            EntitlementsApi.IRequestModel requestArgs,
            IExecutionContext executionContext,
            CancellationToken? cancellationToken)
        {
            if (requestArgs == null)
                return Task.FromException<EntitlementsApi.IResponseModel>(new ArgumentNullException(nameof(requestArgs)));
            if (executionContext == null)
                return Task.FromException<EntitlementsApi.IResponseModel>(new ArgumentNullException(nameof(executionContext)));
            if (!requestArgs.AccountId.IsOfNullable<BEPAccountIdentifier>(out var accountId))
            {
                throw new ArgumentException(
                    "Property AccountId is not of expected type " + typeof(BEPAccountIdentifier).FullName + ".",
                    nameof(requestArgs));
            }
            
            return _BridgedEntitlementDiscoveryCapability.GetEntitlements(
                accountId,
                executionContext.TypeOfServiceConsumer,
                executionContext.TypeOfNetworkUsed,
                cancellationToken);
        }

        /// <summary>
        /// Same fan-out, await and merge sequence as GetEntitledChannels. The requested channels
        /// and time window go unchanged to every per-context call.
        /// </summary>
        protected override async Task<EntitledBroadcastsApi.IResponseModel> GetEntitledBroadcasts(
            EntitledBroadcastsApi.IRequestModel requestArgs,
            IExecutionContext executionContext,
            CancellationToken? cancellationToken)
        {
            if (requestArgs == null)
                throw new ArgumentNullException(nameof(requestArgs));
            if (executionContext == null)
                throw new ArgumentNullException(nameof(executionContext));

            if (!requestArgs.AccountId.IsOfNullable<BEPAccountIdentifier>(out var accountId))
            {
                throw new ArgumentException(
                    "Property AccountId is not of expected type " + typeof(BEPAccountIdentifier).FullName + ".",
                    nameof(requestArgs));
            }
            
            var mediaConsumptionContexts = requestArgs.MediaConsumptionContexts;
            if (mediaConsumptionContexts == null)
                throw new ArgumentException("Property MediaConsumptionContexts is null.", nameof(requestArgs));

            var channels = requestArgs.Channels;
            var timeWindow = requestArgs.TimeWindow;
            
            var tasks = new Dictionary<IConsumptionContext, Task<EntitledBroadcastsApi.IResponseModel>>();
            foreach (var mediaConsumptionContext in mediaConsumptionContexts)
            {
                var task = _BridgedEntitlementDiscoveryCapability.GetEntitledBroadcasts(
                    accountId,
                    channels,
                    timeWindow,
                    mediaConsumptionContext.ClientType,
                    mediaConsumptionContext.NetworkType,
                    cancellationToken);

                tasks.Add(mediaConsumptionContext, task);
            }

            var successResponses = new Dictionary<IConsumptionContext, EntitledBroadcastsApi.ISuccessResponseModel>();
            // As with channels, the first error response reached is returned and unsupported
            // contexts are skipped.
            foreach (var kv in tasks)
            {
                try
                {
                    var response = await kv.Value.ConfigureAwait(false);
                    switch (response)
                    {
                        case EntitledBroadcastsApi.ISuccessResponseModel successResponse:
                            successResponses.Add(kv.Key, successResponse);
                            break;
                        case EntitledBroadcastsApi.IErrorResponseModel errorResponse:
                            return errorResponse;
                    }
                }
                catch (NotSupportedConsumptionContextException)
                {
                    // this capability only knows channel replay policies of cxs other than its own, and no error response is expected
                }
            }

            // The values are copied to a list because FlattenEntitledBroadcasts enumerates the
            // responses again for each channel.
            return successResponses.Any()
                ? (EntitledBroadcastsApi.IResponseModel) new EntitledBroadcastsImpl.SuccessResponse(
                    FlattenEntitledBroadcasts(successResponses.Values.Select(v => v.MatchingBroadcasts).ToList()))
                : new EntitledBroadcastsImpl.ErrorResponse(Error.NoSuitableCapability);
        }

        /// <summary>
        /// Merges per-channel broadcast maps. The distinct channel ids across all responses become
        /// the keys, and for each one the broadcast lists of the responses that contain it are
        /// merged by the overload below. Example: {C1:[b1]} and {C1:[b2], C2:[b3]} give C1 built
        /// from [b1],[b2] and C2 from [b3].
        /// </summary>
        private IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IEntitledBroadcast>> FlattenEntitledBroadcasts(
            IEnumerable<IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IEntitledBroadcast>>> responses)
        {
            var flattenedDictionary = new Dictionary<ChannelIdentifier, IEnumerable<IEntitledBroadcast>>();
            var reference = responses.SelectMany(d => d.Keys).Distinct().ToList();
            foreach (var channel in reference)
            {
                // The seed list is mutated by the accumulator and returned at each step,
                // collecting one broadcast list per response that has the channel; responses
                // without it add nothing.
                var responseDictionary = responses.Aggregate(new List<IEnumerable<IEntitledBroadcast>>(),
                    (builtList, responseEntry) =>
                    {
                        if (responseEntry.ContainsKey(channel))
                        {
                            builtList.Add(responseEntry[channel]);
                        }

                        return builtList;
                    });
                flattenedDictionary.Add(channel, FlattenEntitledBroadcasts(responseDictionary));
            }

            return flattenedDictionary;
        }
        
        /// <summary>
        /// Same deduplication and first-policy-per-context merge as FlattenEntitledChannels, keyed
        /// by broadcast Id instead of channel Id.
        /// </summary>
        private IEnumerable<IEntitledBroadcast> FlattenEntitledBroadcasts(IEnumerable<IEnumerable<IEntitledBroadcast>> broadcastResponses)
        {
            // Materialised once because it is scanned again for every distinct broadcast.
            var flattenedList = broadcastResponses.SelectMany(s => s).ToList();
            var flattenedDictionary = new Dictionary<BroadcastIdentifier, IEntitledBroadcast>();
            foreach (var broadcast in flattenedList)
            {
                if (flattenedDictionary.ContainsKey(broadcast.Id))
                    continue;
                
                var refBroadcastId = broadcast.Id;
                var broadcastList = flattenedList.Where(refBroadcast => refBroadcast.Equals(refBroadcastId)).ToList();
                var unifiedBroadcast = CreateEntitledBroadcast(
                    broadcast.Id,
                    broadcast.StationId,
                    broadcast.AccountId,
                    broadcastList.Select(p => p.ReplayPolicies).SelectMany(s => s)
                        .ToLookup(pair => pair.Key, pair => pair.Value)
                        .ToDictionary(group => group.Key, group => group.First()));

                flattenedDictionary.Add(refBroadcastId, unifiedBroadcast);
            }

            return flattenedDictionary.Values;
        }
        
        private IEntitledBroadcast CreateEntitledBroadcast(
            BroadcastIdentifier broadcastId,
            StationIdentifier stationId,
            AccountIdentifier accountId,
            IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> policies)
        {
            return new InformationModel.EntitledBroadcast(broadcastId, stationId, accountId, policies);
        }

        /// <summary>
        /// Same fan-out as the other queries, but only InternalFailure, InvalidParameters,
        /// InvalidReplayToken and UnknownAccount error responses end the method; other error codes
        /// are passed over like an unsupported context.
        /// </summary>
        protected override async Task<BroadcastEntitlementsApi.IResponseModel> GetBroadcastEntitlements(
            BroadcastEntitlementsApi.IRequestModel requestArgs,
            IExecutionContext executionContext,
            CancellationToken? cancellationToken)
        {
            if (requestArgs == null)
                throw new ArgumentNullException(nameof(requestArgs));
            if (executionContext == null)
                throw new ArgumentNullException(nameof(executionContext));

            if (!requestArgs.AccountId.IsOfNullable<BEPAccountIdentifier>(out var accountId))
            {
                throw new ArgumentException(
                    "Property AccountId is not of expected type " + typeof(BEPAccountIdentifier).FullName + ".",
                    nameof(requestArgs));
            }
            
            var mediaConsumptionContexts = requestArgs.MediaConsumptionContexts;
            if (mediaConsumptionContexts == null)
                throw new ArgumentException("Property MediaConsumptionContexts is null.", nameof(requestArgs));

            var tasks = new Dictionary<IConsumptionContext, Task<BroadcastEntitlementsApi.IResponseModel>>();
            foreach (var mediaConsumptionContext in mediaConsumptionContexts)
            {
                // The same BroadcastId is requested in every context; only client and network type
                // change between calls.
                var task = _BridgedEntitlementDiscoveryCapability.GetBroadcastEntitlements(
                    requestArgs.BroadcastId,
                    accountId,
                    mediaConsumptionContext.ClientType,
                    mediaConsumptionContext.NetworkType,
                    cancellationToken);

                tasks.Add(mediaConsumptionContext, task);
            }

            var successResponses = new Dictionary<IConsumptionContext, BroadcastEntitlementsApi.ISuccessResponseModel>();
            foreach (var kv in tasks)
            {
                try
                {
                    var response = await kv.Value.ConfigureAwait(false);
                    switch (response)
                    {
                        case BroadcastEntitlementsApi.ISuccessResponseModel successResponse:
                            successResponses.Add(kv.Key, successResponse);
                            break;
                        // The non-short-circuit | evaluates every comparison but gives the same
                        // result as ||. An error with any other code matches no case, so that
                        // context contributes nothing.
                        case BroadcastEntitlementsApi.IErrorResponseModel errorResponse
                            when errorResponse.Error == Error.InternalFailure |
                                 errorResponse.Error == Error.InvalidParameters |
                                 errorResponse.Error == Error.InvalidReplayToken |
                                 errorResponse.Error == Error.UnknownAccount:
                            return errorResponse;
                    }
                }
                catch (NotSupportedConsumptionContextException)
                {
                    // this capability only knows channel replay policies of cxs other than its own, and no error response is expected
                }
            }
            
            // Each success carries a single broadcast, and these are merged into one broadcast
            // whose policy map holds one entry per answering context.
            return successResponses.Any()
                ? (BroadcastEntitlementsApi.IResponseModel) new BroadcastEntitlementsImpl.SuccessResponse(
                    FlattenEntitledBroadcast(successResponses.Values.Select(b => b.MatchingBroadcast).ToList()))
                : new BroadcastEntitlementsImpl.ErrorResponse(Error.NoSuitableCapability);
        }

        /// <summary>
        /// Reached only when at least one success exists, so First cannot fail here. The identity
        /// fields of the result come from the first broadcast.
        /// </summary>
        private IEntitledBroadcast FlattenEntitledBroadcast(IEnumerable<IEntitledBroadcast> broadcastResponses)
        {
            var anyBroadcast = broadcastResponses.First();
            var flattenedDictionary = new Dictionary<IConsumptionContext, IBroadcastReplayPolicy>();
            // Broadcasts with a null or empty policy map are skipped. Example: maps {Web:p1},
            // {TV:p2} and {} give {Web:p1, TV:p2}.
            foreach (var policyDictionary in broadcastResponses
                .Select(b => new {b, plcs = b.ReplayPolicies}).Where(a => a.plcs != null && a.plcs.Any())
                .Select(a => a.plcs).ToList())
            {
                // Each remaining map must hold exactly one entry, otherwise Single throws; two
                // maps with the same context make Add throw.
                var kv = policyDictionary.Single();
                flattenedDictionary.Add(kv.Key, kv.Value);
            }

            return CreateEntitledBroadcast(anyBroadcast.Id, anyBroadcast.StationId, anyBroadcast.AccountId,
                flattenedDictionary);
        }
    }
}
