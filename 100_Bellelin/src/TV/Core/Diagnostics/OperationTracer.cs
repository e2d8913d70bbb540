/*
 * Runs a synchronous operation inside a tracing decorator that reports to a task-based trace
 * listener through a synchronous adapter. The constructor builds the adapter once, so every traced
 * call on the instance shares it. Each call reads the current thread id, creates a fresh GUID
 * operation id and passes the operation to OperationTraceDecorator.DecorateWithTracing. The
 * interface method only forwards to the protected virtual TraceOperation, which is the method to
 * override.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Diagnostics.Tracing;
using Bellelin.Core.Providers;

namespace Bellelin.TV.Core.Diagnostics
{
    public class OperationTracer : IOperationTracer
    {
        public OperationTracer(Bellelin.Core.Diagnostics.Tracing.TaskBased.ITraceListener traceListener, IValueProvider<int> currentThreadIdProvider)
        {
            TraceListener = traceListener ?? throw new ArgumentNullException(nameof(traceListener));

            CurrentThreadIdProvider = currentThreadIdProvider ?? throw new ArgumentNullException(nameof(currentThreadIdProvider));

            // The adapter wraps the constructor argument, not the TraceListener property, so
            // overriding that property does not change where traces go; OnCallingThread is the
            // schedule mode handed to the adapter.
            _SyncTraceListener = new Bellelin.Core.Diagnostics.Tracing.TaskBased.AsyncToSyncTraceListenerAdapter(traceListener, Bellelin.Core.TaskBased.AsyncToSyncAdapter.ScheduleMode.OnCallingThread);
        }

        protected virtual Bellelin.Core.Diagnostics.Tracing.TaskBased.ITraceListener TraceListener { get; }

        private readonly ITraceListener _SyncTraceListener;
        protected virtual IValueProvider<int> CurrentThreadIdProvider { get; }

        protected virtual TReturnType TraceOperation<TReturnType>(string callerMemberName, Type typeBeingTraced, Func<TReturnType> operation, params Tuple<string, string>[] args)
        {
            if (operation == null)
                throw new ArgumentNullException(nameof(operation));

            // Tracing failures are set to be ignored and the instance id is always empty. A null
            // args array stays null; otherwise each string pair is copied into an object-valued
            // tuple.
            return OperationTraceDecorator.DecorateWithTracing(
                                         traceListener: _SyncTraceListener,
                                         currentManagedThreadId: CurrentThreadIdProvider.GetValue(),
                                         operationId: Guid.NewGuid().ToString(),
                                         instanceId: string.Empty,
                                         typeOfInstanceBeingTraced: typeBeingTraced,
                                         operationName: callerMemberName,
                                         operationToTrace: operation,
                                         ignoreFailuresDueToTracing: true,
                                         args: args?.Select(tuple => new Tuple<string, object>(tuple.Item1, tuple.Item2)).ToArray());
        }

        TReturnType IOperationTracer.TraceOperation<TReturnType>(string callerMemberName, Type typeBeingTraced, Func<TReturnType> operation,
                                                                 params Tuple<string, string>[] args)
        {
           return this.TraceOperation(callerMemberName, typeBeingTraced, operation, args);
        }
    }
}
