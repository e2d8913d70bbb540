using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.TypeSystem;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using BroadcastOfferModels = Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer;
using OfferedBroadcastsModels = Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts;
using OfferedChannelsModels = Bellelin.TVReplay.API.Service.Models.GetOfferedChannels;

namespace Bellelin.TVReplay.Implementation.TaskBased.Bridge
{
    /// <summary>
    /// Bridge exposing a task based content discovery capability as content discovery capability,
    /// which is part of the target's use case
    /// </summary>
    internal class ContentDiscoveryCapabilityBridge : BaseContentDiscoveryCapability
    {
        private readonly Capabilities.ContentDiscoveryCapability _BridgedContentDiscoveryCapability;

        /// <summary>
        /// Create instance of <see cref="ContentDiscoveryCapabilityBridge"/> bridging a given
        /// <see cref="Capabilities.ContentDiscoveryCapability"/> to the <see cref="ContentDiscoveryCapabilityBridge"/> being created.
        /// </summary>
        /// <param name="contentDiscoveryCapabilityToBridge">
        /// The <see cref="Capabilities.ContentDiscoveryCapability"/> to bridge to the <see cref="ContentDiscoveryCapabilityBridge"/> being created
        /// </param>
        internal ContentDiscoveryCapabilityBridge(
            Capabilities.ContentDiscoveryCapability contentDiscoveryCapabilityToBridge)
        {
            // A null capability is rejected here, so later calls on the field need no null check.
            _BridgedContentDiscoveryCapability = contentDiscoveryCapabilityToBridge ??
                throw new ArgumentNullException(nameof(contentDiscoveryCapabilityToBridge));
        }

        #region IContentDiscoveryCapability Implementation

        /// <summary>
        /// Get list of channels currently on offer.
        /// </summary>
        /// <param name="requestArgs">Request arguments, containing information about what context to consume</param>
        /// <param name="executionContext">Execution context of the request</param>
        /// <param name="cancellationToken">
        /// Operation cancellation token, supplied as <see cref="Nullable{T}"/>, to enable providers to prematurely
        /// return results meant for actions that have been cancelled while waiting.
        /// </param>
        /// <returns>A Task encapsulating the operation called</returns>
        protected async override Task<OfferedChannelsModels.IResponseModel> GetOfferedChannels(
            OfferedChannelsModels.IRequestModel requestArgs,
            IExecutionContext executionContext,
            CancellationToken? cancellationToken)
        {
            if (requestArgs == null)
                throw new ArgumentNullException(nameof(requestArgs));
            if (executionContext == null)
                throw new ArgumentNullException(nameof(executionContext));
            // The account id must be a BEPAccountIdentifier, otherwise the whole request is
            // rejected before any provider call is made.
            if (!Types.IsOfNullable<BEPAccountIdentifier>(requestArgs.AccountId, out var accountId))
                throw new ArgumentException($"Property {nameof(requestArgs.AccountId)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.", nameof(requestArgs));
            // An empty context list passes this check and ends in a NotAvailable error further
            // down.
            if (requestArgs.MediaConsumptionContexts == null)
                throw new ArgumentException($"Property {nameof(requestArgs.MediaConsumptionContexts)} is null.", nameof(requestArgs));

            // One provider call per context is started before any is awaited, so the calls run
            // concurrently. A context listed twice makes Add throw ArgumentException, and calls
            // started before that are left running.
            var responseModels = new Dictionary<IConsumptionContext, Task<OfferedChannelsModels.IResponseModel>>();
            foreach (var ctx in requestArgs.MediaConsumptionContexts)
                responseModels.Add(ctx, _BridgedContentDiscoveryCapability.GetOfferedChannels(accountId, ctx.ClientType, ctx.NetworkType, cancellationToken));

            var successResponseModels = new Dictionary<IConsumptionContext, OfferedChannelsModels.ISuccessResponseModel>();
            foreach (var r in responseModels)
            {
                try
                {
                    // Responses are awaited in dictionary order, not in order of completion. On an
                    // early error return, the tasks not yet awaited are never observed. Exceptions
                    // other than NotSupportedConsumptionContextException propagate to the caller.
                    var responseModel = await r.Value.ConfigureAwait(false);
                    if (responseModel is OfferedChannelsModels.ISuccessResponseModel srm)
                        successResponseModels.Add(r.Key, srm);
                    else if (responseModel is OfferedChannelsModels.IErrorResponseModel erm)
                        // Skip to return the error
                        return erm;
                }
                catch (NotSupportedConsumptionContextException)
                {
                    // We skip this context, because it is not supported
                }
            }

            // This is reached when the context list is empty or every context was unsupported.
            if (!successResponseModels.Any())
                // If no responses coming from the providers at all, return an error
                return new Capabilities.GetOfferedChannels.ErrorResponse(Error.NotAvailable);

            // The single merged list holds one entry per channel id across all contexts.
            return new Capabilities.GetOfferedChannels.SuccessResponse(FlattenOfferedChannels(successResponseModels.Values.Select(v => v.MatchingChannels)).ToList());
        }

        /// <summary>
        /// Flatten offered channels.
        /// </summary>
        /// <param name="responses">Responses to flatten</param>
        /// <returns>Flattened offered channels</returns>
        private IEnumerable<IOfferedChannel> FlattenOfferedChannels(IEnumerable<IEnumerable<IOfferedChannel>> responses)
        {
            var flattenedChannelList = responses.SelectMany(s => s).ToList();
            var resultList = new Dictionary<ChannelIdentifier, IOfferedChannel>();

            foreach (var channel in flattenedChannelList)
            {
                // Only the first occurrence of a channel id is processed. Later duplicates were
                // already merged into it.
                if (!resultList.ContainsKey(channel.Id))
                {
                    var refChannelKey = channel.Id;
                    var refChannelList = flattenedChannelList
                        .Where(refChannel => refChannel.Id.Equals(refChannelKey))
                        .ToList();

                    // Station id comes from the first occurrence. Policies from all occurrences
                    // are unioned by context.
                    var finalChannel = CreateOfferedChannel(
                        refChannelKey,
                        channel.StationId,
                        refChannelList
                            .Select(p => p.ReplayPolicies)
                            .SelectMany(s => s)
                            .ToLookup(pair => pair.Key, pair => pair.Value)
                            .ToDictionary(group => group.Key, group => group.First()));
                    resultList.Add(channel.Id, finalChannel);
                }
            }
            // Dictionary value order is not guaranteed to follow insertion order.
            return resultList.Values;
        }

        private IOfferedChannel CreateOfferedChannel(
            ChannelIdentifier channelId,
            StationIdentifier stationId,
            IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> policies)
            => new OfferedChannel(
                channelId,
                stationId,
                policies);

        /// <summary>
        /// Get container of an actual broadcast offer, the offer being the generic terms and conditions as applicable when
        /// consuming the media in a given consumption context.
        /// </summary>
        /// <param name="requestArgs">Request arguments, containing information about what context to consume</param>
        /// <param name="executionContext">Execution context of the request</param>
        /// <param name="cancellationToken">
        /// Operation cancellation token, supplied as <see cref="Nullable{T}"/>, to enable providers to prematurely
        /// return results meant for actions that have been cancelled while waiting.
        /// </param>
        /// <returns>A Task encapsulating the operation called</returns>
        protected async override Task<BroadcastOfferModels.IResponseModel> GetBroadcastOffer(
            BroadcastOfferModels.IRequestModel requestArgs,
            IExecutionContext executionContext,
            CancellationToken? cancellationToken)
        {
            if (requestArgs == null)
                throw new ArgumentNullException(nameof(requestArgs));
            if (executionContext == null)
                throw new ArgumentNullException(nameof(executionContext));
            // This applies the same account id rule as GetOfferedChannels.
            if (!Types.IsOfNullable<BEPAccountIdentifier>(requestArgs.AccountId, out var accountId))
                throw new ArgumentException($"Property {nameof(requestArgs.AccountId)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.", nameof(requestArgs));
            if (requestArgs.MediaConsumptionContexts == null)
                throw new ArgumentException($"Property {nameof(requestArgs.MediaConsumptionContexts)} is null.", nameof(requestArgs));

            var responseModels = new Dictionary<IConsumptionContext, Task<BroadcastOfferModels.IResponseModel>>();
            // All broadcast offer calls are started before the first await, so they overlap. A
            // duplicate context throws from Add.
            foreach (var ctx in requestArgs.MediaConsumptionContexts)
                responseModels.Add(ctx, _BridgedContentDiscoveryCapability.GetBroadcastOffer(requestArgs.BroadcastId, accountId, ctx.ClientType, ctx.NetworkType, cancellationToken));

            var successResponseModels = new Dictionary<IConsumptionContext, BroadcastOfferModels.ISuccessResponseModel>();
            foreach (var r in responseModels)
            {
                try
                {
                    // Awaiting follows context order. A qualifying error returns immediately and
                    // the remaining tasks are not observed.
                    var responseModel = await r.Value.ConfigureAwait(false);
                    // Only these four error codes end the request early. Any other error response
                    // is dropped the same way as an unsupported context. If every context returns
                    // such an error, the result is NotAvailable.
                    if (responseModel is BroadcastOfferModels.ISuccessResponseModel srm)
                        successResponseModels.Add(r.Key, srm);
                    else if (responseModel is BroadcastOfferModels.IErrorResponseModel erm &&
                        (erm.Error == Error.OperationFailed ||
                        erm.Error == Error.InvalidParameters ||
                        erm.Error == Error.UnknownRequestedResource ||
                        erm.Error == Error.NotAvailable))
                        // If operation failed, nevermind the other calls. Skip to return the error.
                        return erm;
                }
                catch (NotSupportedConsumptionContextException)
                {
                    // We skip this context, because it is not supported
                }
            }

            // This is reached when no context produced a success response, including when the
            // context list is empty.
            if (!successResponseModels.Any())
                // If no responses coming from the providers at all, return an error
                return new Capabilities.GetBroadcastOffer.ErrorResponse(Error.NotAvailable);

            return new Capabilities.GetBroadcastOffer.SuccessResponse(FlattenOfferedBroadcast(successResponseModels.Values.Select(b => b.MatchingBroadcast).ToList()));
        }

        /// <summary>
        /// Flatten offered broadcast.
        /// </summary>
        /// <param name="broadcastResponses">Responses to flatten</param>
        /// <returns>Flattened offered broadcast</returns>
        private IOfferedBroadcast FlattenOfferedBroadcast(IEnumerable<IOfferedBroadcast> broadcastResponses)
        {
            // This never runs on an empty sequence, because the caller returns earlier when there
            // are no successes. Id and station id are taken from the first response only.
            var firstBroadcast = broadcastResponses.First();
            var replayPolGroup = new Dictionary<IConsumptionContext, IBroadcastReplayPolicy>();
            // Responses with null or empty replay policies contribute nothing.
            foreach (var point in broadcastResponses.Select(b => new { broadcast = b, plcs = b.ReplayPolicies }).Where(a => a.plcs != null && a.plcs.Any()).Select(a => a.plcs).ToList())
            {
                // Each remaining response must carry exactly one policy entry, otherwise Single
                // throws. Two responses with the same context key make Add throw.
                var singlePoint = point.Single();
                replayPolGroup.Add(singlePoint.Key, singlePoint.Value);
            }

            var offeredBroadcast = CreateOfferedBroadcast(
                firstBroadcast.Id,
                firstBroadcast.StationId,
                replayPolGroup);
            return offeredBroadcast;
        }

        private IOfferedBroadcast CreateOfferedBroadcast(
            BroadcastIdentifier broadcastId,
            StationIdentifier stationId,
            IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> policies)
            => new OfferedBroadcast(
                broadcastId,
                stationId,
                policies);

        /// <summary>
        /// Get collection of broadcasts currently on offer, grouping by channel.
        /// </summary>
        /// <param name="requestArgs">Arguments used to request this operation</param>
        /// <param name="executionContext">Execution context of the request</param>
        /// <param name="cancellationToken">
        /// Operation cancellation token, supplied as <see cref="Nullable{T}"/>, to enable providers to prematurely
        /// return results meant for actions that have been cancelled while waiting.
        /// </param>
        /// <returns>A Task encapsulating the operation called</returns>
        protected async override Task<OfferedBroadcastsModels.IResponseModel> GetOfferedBroadcasts(
            OfferedBroadcastsModels.IRequestModel requestArgs,
            IExecutionContext executionContext,
            CancellationToken? cancellationToken)
        {
            if (requestArgs == null)
                throw new ArgumentNullException(nameof(requestArgs));
            if (executionContext == null)
                throw new ArgumentNullException(nameof(executionContext));
            // This applies the same account id rule as the other operations.
            if (!Types.IsOfNullable<BEPAccountIdentifier>(requestArgs.AccountId, out var accountId))
                throw new ArgumentException($"Property {nameof(requestArgs.AccountId)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.", nameof(requestArgs));
            if (requestArgs.MediaConsumptionContexts == null)
                throw new ArgumentException($"Property {nameof(requestArgs.MediaConsumptionContexts)} is null.", nameof(requestArgs));

            var responseModels = new Dictionary<IConsumptionContext, Task<OfferedBroadcastsModels.IResponseModel>>();
            // Channels and time window are the same for every context; only client and network
            // type vary per call.
            foreach (var ctx in requestArgs.MediaConsumptionContexts)
                responseModels.Add(ctx, _BridgedContentDiscoveryCapability.GetOfferedBroadcasts(accountId, requestArgs.Channels, requestArgs.TimeWindow, ctx.ClientType, ctx.NetworkType, cancellationToken));

            var successResponseModels = new Dictionary<IConsumptionContext, OfferedBroadcastsModels.ISuccessResponseModel>();
            foreach (var r in responseModels)
            {
                try
                {
                    // Any error response ends the request, unlike GetBroadcastOffer, which filters
                    // by error code.
                    var responseModel = await r.Value.ConfigureAwait(false);
                    if (responseModel is OfferedBroadcastsModels.ISuccessResponseModel srm)
                        successResponseModels.Add(r.Key, srm);
                    else if (responseModel is OfferedBroadcastsModels.IErrorResponseModel erm)
                        // Skip to return the error
                        return erm;
                }
                catch (NotSupportedConsumptionContextException)
                {
                    // We skip this context, because it is not supported
                }
            }

            // An empty or fully unsupported context list yields NotAvailable.
            if (!successResponseModels.Any())
                // If no responses coming from the providers at all, return an error
                return new Capabilities.GetOfferedBroadcasts.ErrorResponse(Error.NotAvailable);

            return new Capabilities.GetOfferedBroadcasts.SuccessResponse(
                FlattenOfferedBroadcasts(successResponseModels.Values.Select(v => v.MatchingBroadcasts).ToList()));
        }

        /// <summary>
        /// Flatten offered broadcast, grouped by channel id.
        /// </summary>
        /// <param name="responses">Responses to flatten</param>
        /// <returns>Flattened offered broadcast</returns>
        internal IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IOfferedBroadcast>> FlattenOfferedBroadcasts(IEnumerable<IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IOfferedBroadcast>>> responses)
        {
            var resultList = new Dictionary<ChannelIdentifier, IEnumerable<IOfferedBroadcast>>();
            // This is the union of channel ids over all responses. A channel absent from some
            // responses is merged from the responses that do contain it.
            var channelIds = responses.SelectMany(d => d.Keys).Distinct();

            foreach (var channelId in channelIds.ToList())
            {
                // Collects this channel's broadcast lists in response order, which decides which
                // duplicate wins in the merge below.
                var broadcasts = responses.Aggregate(new List<IEnumerable<IOfferedBroadcast>>(),
                    (builtList, responseEntry) =>
                    {
                        if (responseEntry.ContainsKey(channelId))
                            builtList.Add(responseEntry[channelId]);
                        return builtList;
                    });

                // Overload resolution picks the private per-channel overload here, because the
                // argument is a list of broadcast sequences.
                resultList.Add(channelId, FlattenOfferedBroadcasts(broadcasts));
            }

            return resultList;
        }

        /// <summary>
        /// Flatten offered broadcast.
        /// </summary>
        /// <param name="broadcastResponses">Responses to flatten</param>
        /// <returns>Flattened offered broadcast</returns>
        private IEnumerable<IOfferedBroadcast> FlattenOfferedBroadcasts(IEnumerable<IEnumerable<IOfferedBroadcast>> broadcastResponses)
        {
            // Materialized once so the repeated scans below do not re-enumerate the provider
            // results.
            var flattenedBroadcastList = broadcastResponses.SelectMany(s => s).ToList();
            var resultList = new Dictionary<BroadcastIdentifier, IOfferedBroadcast>();

            foreach (var broadcast in flattenedBroadcastList)
            {
                // Only the first occurrence of each broadcast id creates an entry. Its station id
                // is the one kept.
                if (!resultList.ContainsKey(broadcast.Id))
                {
                    var refBroadcastKey = broadcast.Id;
                    var refBroadcastList = flattenedBroadcastList
                        .Where(refBroadcast => refBroadcast.Equals(refBroadcastKey))
                        .ToList();

                    var finalBroadcast = CreateOfferedBroadcast(
                        broadcast.Id,
                        broadcast.StationId,
                        refBroadcastList
                            .Select(p => p.ReplayPolicies)
                            .SelectMany(s => s)
                            .ToLookup(pair => pair.Key, pair => pair.Value)
                            .ToDictionary(group => group.Key, group => group.First()));
                    resultList.Add(broadcast.Id, finalBroadcast);
                }
            }
            return resultList.Values;
        }

        #endregion // IContentDiscoveryCapability Implementation
    }
}
