/*
 * Adds tracing to content discovery by overriding each public asynchronous query and each
 * protected construction step of the base capability and running the base implementation inside a
 * trace decorator. Every override builds an array of argument names paired with their
 * ToTracingInfo values and hands a lambda that calls the base method to one of four private
 * DecorateWithTracing overloads. Task-returning operations go to the asynchronous listener, and
 * plain results go to the synchronous listener. All overloads share the same thread-id provider,
 * the same failure flag and the instance hash code, but each traced call gets a new Guid string as
 * its operation id.
 */
namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Tracing;
    using BTA.Bridge.Services.TaskBased;
    using Core.Diagnostics.Tracing;
    using Core.Diagnostics.Tracing.TaskBased;
    using Core.Providers;
    using Core.Providers.TaskBased;
    using Core.Range;
    using Core.Time.TaskBased;
    using TV.Model;
    using TV.Model.BEP;
    using TVCDN.Bridge.TaskBased;
    using BTA.Model;
    using TVReplay.API.InformationModel;
    using TVReplay.API.Service.Models.GetBroadcastOffer;
    using TVReplay.API.Service.Models.GetOfferedBroadcasts;
    using TVReplay.API.Service.Models.GetOfferedChannels;

    /// <summary>
    /// When the base implementation invokes one of the overridden virtual steps while serving a
    /// public request, that call lands here too and is traced separately. One public call can
    /// therefore produce a tree of trace entries that share the instance hash code but carry
    /// different operation ids.
    /// </summary>
    internal class TracingContentDiscoveryCapability : Bellelin.TVReplay.Implementation.TaskBased.Capabilities.ContentDiscoveryCapability
    {
        /// <summary>
        /// Receives traces for Task-returning operations: GetOfferedChannels, GetOfferedBroadcasts
        /// and GetBroadcastOffer.
        /// </summary>
        private readonly Core.Diagnostics.Tracing.TaskBased.ITraceListener _AsynchronousTraceListener;

        /// <summary>
        /// Receives traces for the synchronous protected steps that return a value directly, such
        /// as offered channels, policies and broadcast sets.
        /// </summary>
        private readonly global::Bellelin.Core.Diagnostics.Tracing.ITraceListener _SynchronousTraceListener;

        /// <summary>
        /// Shared by both tracing paths. The synchronous overloads read it once, on the calling
        /// thread, before the operation runs. The asynchronous overloads pass the provider itself,
        /// so the decorator chooses when to read it.
        /// </summary>
        private readonly Core.Providers.IValueProvider<int> _CurrentManagedThreadIdProvider;

        /// <summary>
        /// Forwarded unchanged to every decorator call in this class. Both constructors default it
        /// to true when the caller omits it.
        /// </summary>
        private readonly bool _IgnoreFailuresDueToTracing;

        /// <summary>
        /// Builds a capability whose base takes a MAC address provider. The base constructor runs
        /// first, so the tracing arguments are null-checked only after the base has been
        /// constructed.
        /// </summary>
        public TracingContentDiscoveryCapability(
            IGlobalDataService globalDataService,
            IAccountInfoService accountInfoService,
            IEPGService epgService,
            ITimeService timeService,
            Core.Providers.TaskBased.IValueProvider<string> macAddressProvider,
            Core.Providers.TaskBased.IValueProvider<uint> maxNumberOfSimultaneousEPGCallsProvider,
            Core.Providers.TaskBased.IValueProvider<uint> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,

            Core.Diagnostics.Tracing.TaskBased.ITraceListener asynchronousTraceListener,
            Core.Diagnostics.Tracing.ITraceListener synchronousTraceListener,
            Core.Providers.IValueProvider<int> currentManagedThreadIdProvider,

            bool ignoreFailuresDueToTracing = true)
            : base(
                  globalDataService,
                  accountInfoService,
                  epgService,
                  timeService,
                  macAddressProvider,
                  maxNumberOfSimultaneousEPGCallsProvider,
                  maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            // Each null check throws ArgumentNullException with the parameter name. This stops the
            // decorators from receiving a null listener or provider later, at call time.
            _AsynchronousTraceListener = asynchronousTraceListener ?? throw new ArgumentNullException(nameof(asynchronousTraceListener));
            _SynchronousTraceListener = synchronousTraceListener ?? throw new ArgumentNullException(nameof(synchronousTraceListener));
            _CurrentManagedThreadIdProvider = currentManagedThreadIdProvider ?? throw new ArgumentNullException(nameof(currentManagedThreadIdProvider));
            _IgnoreFailuresDueToTracing = ignoreFailuresDueToTracing;
        }

        /// <summary>
        /// Identical to the other constructor except that the base receives a provider of an
        /// account id and device id pair instead of a MAC address provider. The tracing fields are
        /// set the same way.
        /// </summary>
        public TracingContentDiscoveryCapability(
            IGlobalDataService globalDataService,
            IAccountInfoService accountInfoService,
            IEPGService epgService,
            ITimeService timeService,
            Core.Providers.TaskBased.IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
            Core.Providers.TaskBased.IValueProvider<uint> maxNumberOfSimultaneousEPGCallsProvider,
            Core.Providers.TaskBased.IValueProvider<uint> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,

            Core.Diagnostics.Tracing.TaskBased.ITraceListener asynchronousTraceListener,
            Core.Diagnostics.Tracing.ITraceListener synchronousTraceListener,
            Core.Providers.IValueProvider<int> currentManagedThreadIdProvider,

            bool ignoreFailuresDueToTracing = true)
            : base(
                  globalDataService,
                  accountInfoService,
                  epgService,
                  timeService,
                  accountIdAndDeviceIdProvider,
                  maxNumberOfSimultaneousEPGCallsProvider,
                  maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            _AsynchronousTraceListener = asynchronousTraceListener ?? throw new ArgumentNullException(nameof(asynchronousTraceListener));
            _SynchronousTraceListener = synchronousTraceListener ?? throw new ArgumentNullException(nameof(synchronousTraceListener));
            _CurrentManagedThreadIdProvider = currentManagedThreadIdProvider ?? throw new ArgumentNullException(nameof(currentManagedThreadIdProvider));
            _IgnoreFailuresDueToTracing = ignoreFailuresDueToTracing;
        }

        /// <summary>
        /// Because the overrides pass args by name and leave operationName unset, CallerMemberName
        /// fills in the calling override's name. For example, a call from GetOfferedBroadcasts is
        /// traced as "GetOfferedBroadcasts".
        /// </summary>
        private Task<TResult> DecorateWithTracing<TResult>(
            Func<CancellationToken?, Task<TResult>> operation,
            CancellationToken? cancellationToken = null,
            [System.Runtime.CompilerServices.CallerMemberName]string operationName = null,
            params Tuple<string, object>[] args)
        {
            // The operation receives its cancellation token from the decorator rather than
            // capturing the caller's token, so the decorator controls what reaches the base call.
            // The Guid is created per call, so two concurrent calls on the same instance stay
            // distinguishable.
            return Core.Diagnostics.Tracing.TaskBased.OperationTraceDecorator.DecorateWithTracing(
                _AsynchronousTraceListener,
                _CurrentManagedThreadIdProvider,
                Guid.NewGuid().ToString(),
                this.GetHashCode().ToString(),
                this.GetType(),
                operationName,
                operation,
                _IgnoreFailuresDueToTracing,
                cancellationToken,
                args);
        }

        /// <summary>
        /// This is the non-generic Task counterpart of the overload above and is built the same
        /// way. None of the overrides in this class currently return a plain Task.
        /// </summary>
        private Task DecorateWithTracing(
            Func<CancellationToken?, Task> operation,
            CancellationToken? cancellationToken = null,
            [System.Runtime.CompilerServices.CallerMemberName]string operationName = null,
            params Tuple<string, object>[] args)
        {
            return Core.Diagnostics.Tracing.TaskBased.OperationTraceDecorator.DecorateWithTracing(
                _AsynchronousTraceListener,
                _CurrentManagedThreadIdProvider,
                Guid.NewGuid().ToString(),
                this.GetHashCode().ToString(),
                this.GetType(),
                operationName,
                operation,
                _IgnoreFailuresDueToTracing,
                cancellationToken,
                args);
        }

        /// <summary>
        /// This is the synchronous overload for operations without a result. The thread id is
        /// evaluated here as an int, not deferred the way the asynchronous overloads defer it. None
        /// of the overrides here return void.
        /// </summary>
        private void DecorateWithTracing(
            Action operation,
            [System.Runtime.CompilerServices.CallerMemberName]string operationName = null,
            params Tuple<string, object>[] args)
        {
            // GetValue runs before the operation starts, so the recorded thread id is that of the
            // caller. It stays correct because a synchronous operation finishes on the same
            // thread.
            Core.Diagnostics.Tracing.OperationTraceDecorator.DecorateWithTracing(
                _SynchronousTraceListener,
                _CurrentManagedThreadIdProvider.GetValue(),
                Guid.NewGuid().ToString(),
                this.GetHashCode().ToString(),
                this.GetType(),
                operationName,
                operation,
                _IgnoreFailuresDueToTracing,
                args);
        }

        /// <summary>
        /// Every synchronous override in this class comes through this generic overload. T is
        /// inferred from the base method's return type, so the traced call returns exactly what the
        /// base returned.
        /// </summary>
        private T DecorateWithTracing<T>(
            Func<T> operation,
            [System.Runtime.CompilerServices.CallerMemberName]string operationName = null,
            params Tuple<string, object>[] args)
        {
            return Core.Diagnostics.Tracing.OperationTraceDecorator.DecorateWithTracing(
                _SynchronousTraceListener,
                _CurrentManagedThreadIdProvider.GetValue(),
                Guid.NewGuid().ToString(),
                this.GetHashCode().ToString(),
                this.GetType(),
                operationName,
                operation,
                _IgnoreFailuresDueToTracing,
                args);
        }

        /// <summary>
        /// This traces the channel listing request with three arguments: the account and the client
        /// and network types used for consumption. The cancellation token is passed to the
        /// decorator but is not recorded as a traced argument.
        /// </summary>
        public override Task<TVReplay.API.Service.Models.GetOfferedChannels.IResponseModel> GetOfferedChannels(
            BEPAccountIdentifier accountId,
            ClientType usedClientTypeUponMediaConsumption,
            NetworkType usedNetworkTypeUponMediaConsumption,
            CancellationToken? cancellationToken = null)
        {
            // The lambda calls the base implementation non-virtually, so it never re-enters this
            // override. All ToTracingInfo values are computed before the decorator runs, so their
            // cost is paid on every call.
            return DecorateWithTracing(
                ct => base.GetOfferedChannels(accountId, usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption, ct),
                cancellationToken,
                args: new[]
                    {
                        Tuple.Create<string, object>(nameof(accountId), accountId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(usedClientTypeUponMediaConsumption), usedClientTypeUponMediaConsumption.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(usedNetworkTypeUponMediaConsumption), usedNetworkTypeUponMediaConsumption.ToTracingInfo())
                    });
        }

        /// <summary>
        /// The decorator covers only the call that returns the sequence. If the base returns a
        /// lazily evaluated sequence, the work done while enumerating it later falls outside this
        /// trace.
        /// </summary>
        protected override IEnumerable<IOfferedChannel> BuildOfferedChannelsSet_NonMaterialized(
            ApplicationArea applicationArea,
            ClientType clientType,
            NetworkType networkType,
            T_Channels btaChannels,
            T_ChannelSubscriptions_v410 btaChannelSubscriptions,
            BTAResponseGetGlobalData btaGetGlobalData)
        {
            // Six arguments are recorded, in declaration order. That includes the raw BTA channel,
            // subscription and global data objects, each reduced through its own ToTracingInfo.
            return DecorateWithTracing(
                () => base.BuildOfferedChannelsSet_NonMaterialized(applicationArea, clientType, networkType, btaChannels, btaChannelSubscriptions, btaGetGlobalData),
                args: new[]
                    {
                        Tuple.Create<string, object>(nameof(applicationArea), applicationArea.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(clientType), clientType.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(networkType), networkType.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(btaChannels), btaChannels.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(btaChannelSubscriptions), btaChannelSubscriptions.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(btaGetGlobalData), btaGetGlobalData.ToTracingInfo())
                    });
        }

        /// <summary>
        /// This traces the creation of the per-consumption-context policy map for one channel. The
        /// channel id, the context and the replay window are recorded as they are passed to the
        /// base.
        /// </summary>
        protected override IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> CreateOfferedChannelPolicies(
            ChannelIdentifier channelId,
            IConsumptionContext consumptionContext,
            TimeSpan replayWindow)
        {
            return DecorateWithTracing(
                () => base.CreateOfferedChannelPolicies(channelId, consumptionContext, replayWindow),
                args: new[]
                    {
                        Tuple.Create<string, object>(nameof(channelId), channelId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(consumptionContext), consumptionContext.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(replayWindow), replayWindow.ToTracingInfo())
                    });
        }

        /// <summary>
        /// This traces the creation of a single channel replay policy. Its replayTimeWindow
        /// argument is recorded under that name, while the sibling map-building step uses the name
        /// replayWindow for the same kind of TimeSpan.
        /// </summary>
        protected override IChannelReplayPolicy CreateChannelReplayPolicy(
            ChannelIdentifier channelId,
            IConsumptionContext consumptionContext,
            TimeSpan replayTimeWindow)
        {
            return DecorateWithTracing(
                () => base.CreateChannelReplayPolicy(channelId, consumptionContext, replayTimeWindow),
                args: new[]
                    {
                        Tuple.Create<string, object>(nameof(channelId), channelId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(consumptionContext), consumptionContext.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(replayTimeWindow), replayTimeWindow.ToTracingInfo())
                    });
        }

        /// <summary>
        /// This traces the assembly of one offered channel from its ids and the policy map. The
        /// whole policy dictionary is handed to ToTracingInfo as one argument.
        /// </summary>
        protected override IOfferedChannel CreateOfferedChannel(
            ChannelIdentifier channelId,
            StationIdentifier stationId,
            IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> offeredChannelReplayPolicies)
        {
            return DecorateWithTracing(
                () => base.CreateOfferedChannel(channelId, stationId, offeredChannelReplayPolicies),
                args: new[]
                    {
                        Tuple.Create<string, object>(nameof(channelId), channelId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(stationId), stationId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(offeredChannelReplayPolicies), offeredChannelReplayPolicies.ToTracingInfo())
                    });
        }

        /// <summary>
        /// This traces the broadcast listing request. Five arguments are recorded: account,
        /// channels, time window, client type and network type. The channels sequence goes to
        /// ToTracingInfo before the base receives it.
        /// </summary>
        public override Task<TVReplay.API.Service.Models.GetOfferedBroadcasts.IResponseModel> GetOfferedBroadcasts(
            BEPAccountIdentifier accountId,
            IEnumerable<ChannelIdentifier> channels,
            IRange<DateTime> timeWindow,
            ClientType usedClientTypeUponMediaConsumption,
            NetworkType usedNetworkTypeUponMediaConsumption,
            CancellationToken? cancellationToken = null)
        {
            // The non-virtual base call inside the lambda keeps this override from recursing. The
            // ct supplied by the decorator is the token the base call actually receives.
            return DecorateWithTracing(
                ct => base.GetOfferedBroadcasts(accountId, channels, timeWindow, usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption, ct),
                cancellationToken,
                args: new[]
                    {
                        Tuple.Create<string, object>(nameof(accountId), accountId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(channels), channels.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(timeWindow), timeWindow.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(usedClientTypeUponMediaConsumption), usedClientTypeUponMediaConsumption.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(usedNetworkTypeUponMediaConsumption), usedNetworkTypeUponMediaConsumption.ToTracingInfo())
                    });
        }

        /// <summary>
        /// This traces a single broadcast offer lookup. The broadcast id is recorded first and the
        /// account id second, matching the parameter order of the base call.
        /// </summary>
        public override Task<TVReplay.API.Service.Models.GetBroadcastOffer.IResponseModel> GetBroadcastOffer(
            BroadcastIdentifier broadcastId,
            BEPAccountIdentifier accountId,
            ClientType usedClientTypeUponMediaConsumption,
            NetworkType usedNetworkTypeUponMediaConsumption,
            CancellationToken? cancellationToken = null)
        {
            return DecorateWithTracing(
                ct => base.GetBroadcastOffer(broadcastId, accountId, usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption, ct),
                cancellationToken,
                args: new[]
                    {
                        Tuple.Create<string, object>(nameof(broadcastId), broadcastId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(accountId), accountId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(usedClientTypeUponMediaConsumption), usedClientTypeUponMediaConsumption.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(usedNetworkTypeUponMediaConsumption), usedNetworkTypeUponMediaConsumption.ToTracingInfo())
                    });
        }

        /// <summary>
        /// Both CreateOfferedBroadcastSet overloads are traced under the same operation name
        /// through CallerMemberName. Only the recorded argument names tell them apart: this
        /// overload records requestedChannelsWithReplayWindow, and the per-channel overload records
        /// channelId.
        /// </summary>
        protected override IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IOfferedBroadcast>> CreateOfferedBroadcastSet(
            IDictionary<ChannelIdentifier, TimeSpan?> requestedChannelsWithReplayWindow,
            Tuple<IEnumerable<ProgramDetailv2>, IEnumerable<ScheduleDetailv2>> programScheduleData,
            IConsumptionContext consumptionContext,
            ApplicationArea cdnApplicationArea,
            DateTime currentTime)
        {
            // Five arguments are recorded, including currentTime. This lets a trace show the
            // reference time that the base used when building the set for every requested channel.
            return DecorateWithTracing(
                () => base.CreateOfferedBroadcastSet(requestedChannelsWithReplayWindow, programScheduleData, consumptionContext, cdnApplicationArea, currentTime),
                args: new[]
                    {
                        Tuple.Create<string, object>(nameof(requestedChannelsWithReplayWindow), requestedChannelsWithReplayWindow.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(programScheduleData), programScheduleData.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(consumptionContext), consumptionContext.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(cdnApplicationArea), cdnApplicationArea.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(currentTime), currentTime.ToTracingInfo())
                    });
        }

        /// <summary>
        /// This is the per-channel variant. Besides the shared schedule data, context, area and
        /// time, it records channelMediaContentAvailabilityRelativeToCurrentTime, which makes six
        /// traced arguments.
        /// </summary>
        protected override IEnumerable<IOfferedBroadcast> CreateOfferedBroadcastSet(
            ChannelIdentifier channelId,
            Tuple<IEnumerable<ProgramDetailv2>, IEnumerable<ScheduleDetailv2>> programScheduleData,
            IConsumptionContext consumptionContext,
            ApplicationArea cdnApplicationArea,
            DateTime currentTime,
            TimeSpan channelMediaContentAvailabilityRelativeToCurrentTime)
        {
            // If the base map-building overload calls this one for each channel, every call
            // appears as a separate nested trace entry with its own Guid.
            return DecorateWithTracing(
                () => base.CreateOfferedBroadcastSet(channelId, programScheduleData, consumptionContext, cdnApplicationArea, currentTime, channelMediaContentAvailabilityRelativeToCurrentTime),
                args: new[]
                    {
                        Tuple.Create<string, object>(nameof(channelId), channelId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(programScheduleData), programScheduleData.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(consumptionContext), consumptionContext.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(cdnApplicationArea), cdnApplicationArea.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(currentTime), currentTime.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(channelMediaContentAvailabilityRelativeToCurrentTime), channelMediaContentAvailabilityRelativeToCurrentTime.ToTracingInfo())
                    });
        }

        /// <summary>
        /// This traces the assembly of one offered broadcast. The policy dictionary keyed by
        /// consumption context is recorded as a single argument.
        /// </summary>
        protected override IOfferedBroadcast CreateOfferedBroadcast(
            BroadcastIdentifier broadcastId,
            StationIdentifier stationId,
            IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> policies)
        {
            return DecorateWithTracing(
                () => base.CreateOfferedBroadcast(broadcastId, stationId, policies),
                args: new[]
                    {
                        Tuple.Create<string, object>(nameof(broadcastId), broadcastId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(stationId), stationId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(policies), policies.ToTracingInfo())
                    });
        }

        /// <summary>
        /// This traces the creation of a broadcast replay policy. The isSubjectToBlacklisting flag
        /// and the start replay session window are both recorded, so the inputs behind each policy
        /// can be read from the trace.
        /// </summary>
        protected override IBroadcastReplayPolicy CreateBroadcastPolicy(
            BroadcastIdentifier broadcastId,
            IConsumptionContext mediaConsumptionConditions,
            bool isSubjectToBlacklisting,
            IRange<DateTime> startReplaySessionWindow)
        {
            // As in every override here, the base result is returned unchanged through the generic
            // synchronous overload.
            return DecorateWithTracing(
                () => base.CreateBroadcastPolicy(broadcastId, mediaConsumptionConditions, isSubjectToBlacklisting, startReplaySessionWindow),
                args: new[]
                    {
                        Tuple.Create<string, object>(nameof(broadcastId), broadcastId.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(mediaConsumptionConditions), mediaConsumptionConditions.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(isSubjectToBlacklisting), isSubjectToBlacklisting.ToTracingInfo()),
                        Tuple.Create<string, object>(nameof(startReplaySessionWindow), startReplaySessionWindow.ToTracingInfo())
                    });
        }
    }
}
