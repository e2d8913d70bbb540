/*
 * Records that an operation finished, always with state Completed, optionally with a returned
 * value and a duration. The four constructors chain into one. Those without instanceId pass null.
 * Those without returnedValue mark the trace as returning nothing, so ReturnedValue cannot be
 * read.
 */
using System;

namespace Bellelin.Core.Diagnostics.Tracing {
    public class OperationCompletedTrace : OperationTrace {
        private Object _ReturnedValue;

        public OperationCompletedTrace(Int32 managedThreadId, String operationId, String instanceId, Type tracedType, String operationName, Object returnedValue, TimeSpan? duration = null, params Tuple<String, Object>[] arguments)
            : base(managedThreadId, operationId, ExecutionState.Completed, instanceId, tracedType, operationName, arguments) {
            this.ReturnsValue = true;
            this.ReturnedValue = returnedValue;
            this.Duration = duration;
        }

        public OperationCompletedTrace(Int32 managedThreadId, String operationId, String instanceId, Type tracedType, String operationName, TimeSpan? duration = null, params Tuple<String, Object>[] arguments)
            : this(managedThreadId, operationId, instanceId, tracedType, operationName, null, duration, arguments)
        {
            // This runs after the chained constructor has set ReturnsValue to true, so this
            // assignment wins. Swapping the order would leave a void operation looking as if it
            // returned null.
            this.ReturnsValue = false;
        }

        public OperationCompletedTrace(Int32 managedThreadId, String operationId, Type tracedType, String operationName, Object returnedValue, TimeSpan? duration = null, params Tuple<String, Object>[] arguments)
            : this(managedThreadId, operationId, null, tracedType, operationName, returnedValue, duration, arguments) {
        }

        public OperationCompletedTrace(Int32 managedThreadId, String operationId, Type tracedType, String operationName, TimeSpan? duration = null, params Tuple<String, Object>[] arguments)
            : this(managedThreadId, operationId, null, tracedType, operationName, duration, arguments) {
        }

        public Boolean ReturnsValue { get; }

        public Object ReturnedValue {
            get {
                // A trace built without a return value throws here instead of yielding null, which
                // keeps "returned null" distinct from "returned nothing".
                if (!this.ReturnsValue) {
                    throw new InvalidOperationException("The operation does not return a value, so it is invalid to try to retrieve it.");
                }

                return this._ReturnedValue;
            }

            private set {
                this._ReturnedValue = value;
            }
        }

        public TimeSpan? Duration { get; }
    }
}
