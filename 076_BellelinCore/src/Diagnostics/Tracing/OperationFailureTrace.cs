/*
 * Records an operation that threw, carrying the exception alongside the base trace data. Unlike
 * the completed trace, the caller chooses the execution state.
 */
using System;

namespace Bellelin.Core.Diagnostics.Tracing {
    public class OperationFailureTrace : OperationTrace {

        public OperationFailureTrace(Int32 managedThreadId, String operationId, ExecutionState operationState, String instanceId, Type tracedType, String operationName, Exception exceptionThrown, params Tuple<String, Object>[] arguments)
            : base(managedThreadId, operationId, operationState, instanceId, tracedType, operationName, arguments) {

            // The exception is required, and null throws ArgumentNullException. The shorter
            // constructor passes a null instance id.
            this.ExceptionThrown = exceptionThrown ?? throw new ArgumentNullException(nameof(exceptionThrown));
        }

        public OperationFailureTrace(Int32 managedThreadId, String operationId, ExecutionState operationState, Type tracedType, String operationName, Exception exceptionThrown, params Tuple<String, Object>[] arguments)
            : this(managedThreadId, operationId, operationState, null, tracedType, operationName, exceptionThrown, arguments) {
        }

        public Exception ExceptionThrown { get; }
    }
}
