/*
 * Wraps another content discovery capability so that each of its three lookups (broadcast offer,
 * offered broadcasts and offered channels) runs through OperationTraceDecorator. Every override
 * builds a lambda that calls the base implementation with whatever token it is handed. It adds
 * named tracing snapshots of the request and the execution context and passes all of this to the
 * shared DecorateWithTracing helper. That helper attaches the trace listener, the thread id
 * provider, a fresh per-call identifier and the identity of the decorated instance, so the tracing
 * machinery can tell which instance served which call.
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
    using BroadcastOfferRequestModel = Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer.IRequestModel;
    using BroadcastOfferResponseModel = Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer.IResponseModel;
    using OfferedBroadcastsRequestModel = Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts.IRequestModel;
    using OfferedBroadcastsResponseModel = Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts.IResponseModel;
    using OfferedChannelsRequestModel = Bellelin.TVReplay.API.Service.Models.GetOfferedChannels.IRequestModel;
    using OfferedChannelsResponseModel = Bellelin.TVReplay.API.Service.Models.GetOfferedChannels.IResponseModel;

    internal class TracingContentDiscoveryCapability : DecoratingContentDiscoveryCapability
    {
        #region Fields
        private readonly ITraceListener _TraceListener;
        private readonly IValueProvider<int> _CurrentManagedThreadIdProvider;
        /// <summary>
        /// Handed unchanged to OperationTraceDecorator on every call; the constructor defaults it
        /// to true.
        /// </summary>
        private readonly bool _IgnoreFailuresDueToTracing;
        #endregion Fields

        #region Constructor
        /// <summary>
        /// The listener and thread id provider are required and rejected when null; the decorated
        /// capability goes to the base constructor.
        /// </summary>
        public TracingContentDiscoveryCapability(IContentDiscoveryCapability contentDiscoveryCapabilityToDecorate,
                                                 ITraceListener traceListener,
                                                 IValueProvider<int> currentManagedThreadIdProvider,
                                                 bool ignoreFailuresDueToTracing = true)
            : base(contentDiscoveryCapabilityToDecorate)
        {
            _TraceListener = traceListener ?? throw new ArgumentNullException(nameof(traceListener));
            _CurrentManagedThreadIdProvider = currentManagedThreadIdProvider ?? throw new ArgumentNullException(nameof(currentManagedThreadIdProvider));
            _IgnoreFailuresDueToTracing = ignoreFailuresDueToTracing;
        }
        #endregion Constructor

        #region Methods
        /// <summary>
        /// Used by every override. A new Guid string is created per call, so each call gets its own
        /// identifier, while the decorated instance's hash code and type stay the same for all
        /// calls through this decorator.
        /// </summary>
        private Task<TResult> DecorateWithTracing<TResult>(Func<CancellationToken?, Task<TResult>> operation,
                                                           CancellationToken? cancellationToken = default,
                                                           [CallerMemberName] string operationName = null,
                                                           params Tuple<string, object>[] args)
        {
            var currentCapabilityImpl = DecoratedContentDiscoveryCapability;

            // Returns whatever task OperationTraceDecorator produces. Each override passes
            // operationName explicitly with nameof, which takes precedence over the
            // CallerMemberName default.
            return OperationTraceDecorator.DecorateWithTracing(_TraceListener, _CurrentManagedThreadIdProvider, Guid.NewGuid().ToString(), currentCapabilityImpl.GetHashCode().ToString(), currentCapabilityImpl.GetType(), operationName, operation, _IgnoreFailuresDueToTracing, cancellationToken, args);
        }
        #endregion Methods

        #region Overridden Members
        protected override Task<BroadcastOfferResponseModel> GetBroadcastOffer(BroadcastOfferRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // ToTracingInfo runs on both arguments while the tuple array is built, before
            // DecorateWithTracing and so before the base call starts; the lambda forwards the
            // token the decorator supplies, which need not be cancellationToken itself.
            return DecorateWithTracing(ct => base.GetBroadcastOffer(requestArgs, executionContext, ct),
                                       cancellationToken,
                                       nameof(GetBroadcastOffer),
                                       new Tuple<string, object>(nameof(requestArgs), requestArgs.ToTracingInfo()),
                                       new Tuple<string, object>(nameof(executionContext), executionContext.ToTracingInfo()));
        }

        protected override Task<OfferedBroadcastsResponseModel> GetOfferedBroadcasts(OfferedBroadcastsRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // Same pattern as GetBroadcastOffer: the base call is deferred inside the lambda, and
            // only the argument snapshots are taken eagerly.
            return DecorateWithTracing(ct => base.GetOfferedBroadcasts(requestArgs, executionContext, ct),
                                       cancellationToken,
                                       nameof(GetOfferedBroadcasts),
                                       new Tuple<string, object>(nameof(requestArgs), requestArgs.ToTracingInfo()),
                                       new Tuple<string, object>(nameof(executionContext), executionContext.ToTracingInfo()));
        }

        protected override Task<OfferedChannelsResponseModel> GetOfferedChannels(OfferedChannelsRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // Same pattern again, for the channel lookup.
            return DecorateWithTracing(ct => base.GetOfferedChannels(requestArgs, executionContext, ct),
                                       cancellationToken,
                                       nameof(GetOfferedChannels),
                                       new Tuple<string, object>(nameof(requestArgs), requestArgs.ToTracingInfo()),
                                       new Tuple<string, object>(nameof(executionContext), executionContext.ToTracingInfo()));
        }
        #endregion Overriden Members
    }
}
