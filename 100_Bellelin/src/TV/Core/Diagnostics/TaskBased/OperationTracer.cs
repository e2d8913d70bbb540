/*
 * Traces asynchronous operations: each call hands the operation, a fresh GUID operation id and the
 * caller's member name to the task-based OperationTraceDecorator, together with the listener and
 * thread id provider given to the constructor. The explicit interface method forwards to the
 * protected virtual TraceOperation so subclasses can change the behaviour. Unlike the synchronous
 * tracer, this one passes the thread id provider itself rather than a value read at call time.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.Providers;

namespace Bellelin.TV.Core.Diagnostics.TaskBased
{
    public class OperationTracer : IOperationTracer
    {
        public OperationTracer(ITraceListener traceListener, IValueProvider<int> currentThreadIdProvider)
        {
            TraceListener = traceListener ?? throw new ArgumentNullException(nameof(traceListener));

            CurrentThreadIdProvider = currentThreadIdProvider ?? throw new ArgumentNullException(nameof(currentThreadIdProvider));
        }

        protected virtual ITraceListener TraceListener { get; }

        protected virtual IValueProvider<int> CurrentThreadIdProvider { get; }

         protected virtual Task<TReturnType> TraceOperation<TReturnType>(string callerMemberName, Type typeBeingTraced, Func<Task<TReturnType>> operation, CancellationToken? cancellationToken, params Tuple<string, string>[] args)
        {
            return OperationTraceDecorator.DecorateWithTracing(
                                         traceListener: TraceListener,
                                         currentManagedThreadIdProvider: CurrentThreadIdProvider,
                                         operationId: Guid.NewGuid().ToString(),
                                         instanceId: string.Empty,
                                         typeOfInstanceBeingTraced: typeBeingTraced,
                                         operationName: callerMemberName,
                                         operationToTrace: _ => operation(),
                                         ignoreFailuresDueToTracing: true,
                                         cancellationToken: cancellationToken,
                                         args: args?.Select(tuple => new Tuple<string, object>(tuple.Item1, tuple.Item2)).ToArray());
        }

        Task<TReturnType> IOperationTracer.TraceOperation<TReturnType>( string callerMemberName, Type typeBeingTraced, Func<Task<TReturnType>> operation,
                                                                       CancellationToken? cancellationToken, params Tuple<string, string>[] args)
        {
           return this.TraceOperation(callerMemberName, typeBeingTraced, operation, cancellationToken, args);
        }
    }
}
