/*
 * Wraps another media consumption capability so that each of the three session-opening operations
 * is traced before reaching the wrapped implementation. Each override packages its call to the
 * base implementation as a lambda. It hands that lambda, the interface member name and the traced
 * argument snapshots to DecorateWithTracing. That method tags the call with a fresh GUID and with
 * the decorated instance's hash code and type, then delegates everything to
 * OperationTraceDecorator. The trace listener, thread id provider and failure flag are set once in
 * the constructor and shared by all calls.
 */
using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.TVReplay.API.Service;
using Bellelin.TVReplay.API.Service.TaskBased;
using Bellelin.TVReplay.Implementation.TaskBased.Tracing;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using OpenSession = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession;
using ForCurrentClient = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForCurrentClient;
using ForGivenClient = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForGivenClient;
using ForRemoteClient = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForRemoteClient;

namespace Bellelin.TVReplay.Implementation.TaskBased.Bridge
{
    /// <summary>
    /// <see cref="IMediaConsumptionCapability"/> implementation that traces the operation being called.
    /// </summary>
    internal class TracingMediaConsumptionCapability : DecoratingMediaConsumptionCapability
    {
        /// <summary>
        /// The decorated capability is checked and stored by the base class; the tracing flag
        /// defaults to true when callers omit it.
        /// </summary>
        public TracingMediaConsumptionCapability(IMediaConsumptionCapability mediaConsumptionCapabilityToDecorate, ITraceListener traceListener, IValueProvider<int> currentManagedThreadIdProvider, bool ignoreFailuresDueToTracing = true) : base(mediaConsumptionCapabilityToDecorate)
        {
            // Null listener or provider fails here at construction rather than later on the first
            // traced call.
            _TraceListener = traceListener ?? throw new ArgumentNullException(nameof(traceListener));
            _CurrentManagedThreadIdProvider = currentManagedThreadIdProvider ?? throw new ArgumentNullException(nameof(currentManagedThreadIdProvider));

            // Stored only to be forwarded unchanged to OperationTraceDecorator on every call; this
            // class never reads it otherwise.
            _IgnoreFailuresDueToTracing = ignoreFailuresDueToTracing;
        }

        #region IMediaConsumptionCapability

        /// <summary>
        /// The argument tuples are built before the operation starts, so their snapshot reflects
        /// the inputs as passed. The base call receives the token the decorator hands to the
        /// lambda, not necessarily the caller's token directly.
        /// </summary>
        protected override Task<OpenSession.IResponseModel> OpenMediaConsumptionSessionForCurrentClient(ForCurrentClient.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
            => DecorateWithTracing(ct => base.OpenMediaConsumptionSessionForCurrentClient(requestArgs, executionContext, ct),
                                   operationName: nameof(IMediaConsumptionCapability.OpenMediaConsumptionSessionForCurrentClient),
                                   cancellationToken: cancellationToken,
                                   args: new[] { Tuple.Create<string, object>(nameof(requestArgs), requestArgs.ToTracingInfo()),
                                                 Tuple.Create<string, object>(nameof(executionContext), executionContext.ToTracingInfo()) }); 
        
        /// <summary>
        /// Same shape as the current-client variant; only the base method and the traced operation
        /// name differ.
        /// </summary>
        protected override Task<OpenSession.IResponseModel> OpenMediaConsumptionSessionForGivenClient(ForGivenClient.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
            => DecorateWithTracing(ct => base.OpenMediaConsumptionSessionForGivenClient(requestArgs, executionContext, ct),
                                   operationName: nameof(IMediaConsumptionCapability.OpenMediaConsumptionSessionForGivenClient),
                                   cancellationToken: cancellationToken,
                                   args: new[] { Tuple.Create<string, object>(nameof(requestArgs), requestArgs.ToTracingInfo()),
                                                 Tuple.Create<string, object>(nameof(executionContext), executionContext.ToTracingInfo()) });


        /// <summary>
        /// Same shape again; the explicit nameof keeps the trace name tied to the interface member
        /// rather than relying on the caller-name default.
        /// </summary>
        protected override Task<OpenSession.IResponseModel> OpenMediaConsumptionSessionForRemoteClient(ForRemoteClient.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
            => DecorateWithTracing(ct => base.OpenMediaConsumptionSessionForRemoteClient(requestArgs, executionContext, ct),
                                   operationName: nameof(IMediaConsumptionCapability.OpenMediaConsumptionSessionForRemoteClient),
                                   cancellationToken: cancellationToken,
                                   args: new[] { Tuple.Create<string, object>(nameof(requestArgs), requestArgs.ToTracingInfo()),
                                                 Tuple.Create<string, object>(nameof(executionContext), executionContext.ToTracingInfo()) });

        #endregion

        //
        // local
        //

        Task<TResult> DecorateWithTracing<TResult>(Func<CancellationToken?, Task<TResult>> operation, CancellationToken? cancellationToken = null, [CallerMemberName]string operationName = null, params Tuple<string, object>[] args)
        {
            // Read per call from the base class, so traces identify whichever instance is being
            // decorated.
            var currentCapabilityImpl = DecoratedMediaConsumptionCapability;
            // A new GUID string is generated for each invocation, giving every traced call its own
            // identifier. The hash code and type distinguish the decorated instance across calls.
            return OperationTraceDecorator.DecorateWithTracing(_TraceListener, _CurrentManagedThreadIdProvider, Guid.NewGuid().ToString(), currentCapabilityImpl.GetHashCode().ToString(), currentCapabilityImpl.GetType(), operationName, operation, _IgnoreFailuresDueToTracing, cancellationToken, args);
        }

        //
        // Members
        //

        private readonly ITraceListener _TraceListener;
        /// <summary>
        /// Supplies the managed thread id for the trace, passed through on every call.
        /// </summary>
        private readonly IValueProvider<int> _CurrentManagedThreadIdProvider;
        private readonly bool _IgnoreFailuresDueToTracing;
    }
}
