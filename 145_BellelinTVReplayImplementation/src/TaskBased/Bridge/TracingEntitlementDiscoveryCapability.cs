/*
 * Wraps another entitlement discovery capability so that each of its four lookups (broadcast
 * entitlements, entitled broadcasts, entitled channels and entitlements) runs through
 * OperationTraceDecorator. Each override packages the base call as a lambda that takes a
 * cancellation token. It passes that lambda, together with tracing snapshots of the request and
 * the execution context, to the private DecorateWithTracing helper. The helper supplies what is
 * shared across calls (the listener, the thread id provider, the ignore-failures flag and the
 * decorated instance's hash code and type) plus a fresh identifier per call, and returns the task
 * produced by OperationTraceDecorator.
 */
namespace Bellelin.TVReplay.Implementation.TaskBased.Bridge
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Diagnostics.Tracing.TaskBased;
    using Bellelin.Core.Providers;
    using Bellelin.TVReplay.API.Service;
    using Bellelin.TVReplay.API.Service.TaskBased;
    using Bellelin.TVReplay.Implementation.TaskBased.Tracing;
    using BroadcastEntitlementsRequestModel = Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements.IRequestModel;
    using BroadcastEntitlementsResponseModel = Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements.IResponseModel;
    using EntitledBroadcastsRequestModel = Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts.IRequestModel;
    using EntitledBroadcastsResponseModel = Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts.IResponseModel;
    using EntitledChannelsRequestModel = Bellelin.TVReplay.API.Service.Models.GetEntitledChannels.IRequestModel;
    using EntitledChannelsResponseModel = Bellelin.TVReplay.API.Service.Models.GetEntitledChannels.IResponseModel;
    using EntitlementsRequestModel = Bellelin.TVReplay.API.Service.Models.GetEntitlements.IRequestModel;
    using EntitlementsResponseModel = Bellelin.TVReplay.API.Service.Models.GetEntitlements.IResponseModel;


    /// <summary>
    /// Holds only tracing settings; the decorated capability itself is kept by the base class and
    /// read through DecoratedEntitlementDiscoveryCapability.
    /// </summary>
    internal class TracingEntitlementDiscoveryCapability : DecoratingEntitlementDiscoveryCapability
    {
        #region Fields
        private readonly ITraceListener _TraceListener;
        private readonly IValueProvider<int> _CurrentManagedThreadIdProvider;
        /// <summary>
        /// Given to OperationTraceDecorator on every call unchanged; it defaults to true when the
        /// constructor argument is omitted.
        /// </summary>
        private readonly bool _IgnoreFailuresDueToTracing;
        #endregion Fields

        #region Constructor
        /// <summary>
        /// The listener and thread id provider must not be null and are checked here; the
        /// capability to decorate is handed to the base constructor.
        /// </summary>
        public TracingEntitlementDiscoveryCapability(IEntitlementDiscoveryCapability entitlementDiscoveryCapabilityToDecorate,
                                                     ITraceListener traceListener,
                                                     IValueProvider<int> currentManagedThreadIdProvider,
                                                     bool ignoreFailuresDueToTracing = true)
            : base(entitlementDiscoveryCapabilityToDecorate)
        {
            _TraceListener = traceListener ?? throw new ArgumentNullException(nameof(traceListener));
            _CurrentManagedThreadIdProvider = currentManagedThreadIdProvider ?? throw new ArgumentNullException(nameof(currentManagedThreadIdProvider));
            _IgnoreFailuresDueToTracing = ignoreFailuresDueToTracing;
        }
        #endregion Constructor

        #region Methods
        /// <summary>
        /// Common path for all four overrides. Each call receives a new Guid string as its own
        /// identifier, whereas the hash code string and type describe the decorated instance and
        /// repeat for every call through this decorator.
        /// </summary>
        private Task<TResult> DecorateWithTracing<TResult>(Func<CancellationToken?, Task<TResult>> operation,
                                                           CancellationToken? cancellationToken = default,
                                                           [CallerMemberName] string operationName = null,
                                                           params Tuple<string, object>[] args)
        {
            // Read on each call from the base class property rather than cached in a field here.
            var currentCapabilityImpl = DecoratedEntitlementDiscoveryCapability;

            // The operation delegate is not invoked here; running it is left to
            // OperationTraceDecorator, which also receives the token and the argument tuples.
            return OperationTraceDecorator.DecorateWithTracing(_TraceListener, _CurrentManagedThreadIdProvider, Guid.NewGuid().ToString(), currentCapabilityImpl.GetHashCode().ToString(), currentCapabilityImpl.GetType(), operationName, operation, _IgnoreFailuresDueToTracing, cancellationToken, args);
        }
        #endregion Methods

        #region Overridden Members
        protected override Task<BroadcastEntitlementsResponseModel> GetBroadcastEntitlements(BroadcastEntitlementsRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // Both ToTracingInfo snapshots are taken as the tuple array is built, before any part
            // of the base call runs; nameof gives the operation name explicitly, overriding the
            // CallerMemberName default.
            return DecorateWithTracing(ct => base.GetBroadcastEntitlements(requestArgs, executionContext, ct),
                                       cancellationToken,
                                       nameof(GetBroadcastEntitlements),
                                       new Tuple<string, object>(nameof(requestArgs), requestArgs.ToTracingInfo()),
                                       new Tuple<string, object>(nameof(executionContext), executionContext.ToTracingInfo()));
        }

        protected override Task<EntitledBroadcastsResponseModel> GetEntitledBroadcasts(EntitledBroadcastsRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // Same pattern: the base call sits inside the lambda and receives whichever token the
            // decorator passes in.
            return DecorateWithTracing(ct => base.GetEntitledBroadcasts(requestArgs, executionContext, ct),
                                       cancellationToken,
                                       nameof(GetEntitledBroadcasts),
                                       new Tuple<string, object>(nameof(requestArgs), requestArgs.ToTracingInfo()),
                                       new Tuple<string, object>(nameof(executionContext), executionContext.ToTracingInfo()));
        }

        protected override Task<EntitledChannelsResponseModel> GetEntitledChannels(EntitledChannelsRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // Same pattern, for the entitled-channels lookup.
            return DecorateWithTracing(ct => base.GetEntitledChannels(requestArgs, executionContext, ct),
                                       cancellationToken,
                                       nameof(GetEntitledChannels),
                                       new Tuple<string, object>(nameof(requestArgs), requestArgs.ToTracingInfo()),
                                       new Tuple<string, object>(nameof(executionContext), executionContext.ToTracingInfo()));
        }

        protected override Task<EntitlementsResponseModel> GetEntitlements(EntitlementsRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // Same pattern, for the general entitlements lookup; all four overrides build the same
            // two argument entries, named requestArgs and executionContext.
            return DecorateWithTracing(ct => base.GetEntitlements(requestArgs, executionContext, ct),
                                       cancellationToken,
                                       nameof(GetEntitlements),
                                       new Tuple<string, object>(nameof(requestArgs), requestArgs.ToTracingInfo()),
                                       new Tuple<string, object>(nameof(executionContext), executionContext.ToTracingInfo()));
        }
        #endregion Overriden Members
    }
}
