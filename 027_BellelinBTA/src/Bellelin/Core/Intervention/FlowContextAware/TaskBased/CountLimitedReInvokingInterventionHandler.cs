/*
 * Caps how many times the re-invoking handler repeats an operation. OnBeforeOperation wraps the
 * parameter provider in a counting provider. When that provider arrives as onBeforeOperation, the
 * base loop passes the same instance to every IsReInvokeAllowed and ReInvoke call. ReInvoke raises
 * its count and IsReInvokeAllowed compares that count with the maximum.
 */
#region Usings

using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;

#endregion

namespace Bellelin.Core.Intervention.FlowContextAware.TaskBased {
    public abstract class CountLimitedReInvokingInterventionHandler<TMethodParameters, TMethodReturn>
        : BaseReInvokingInterventionHandler<TMethodParameters, TMethodReturn> {
        protected CountLimitedReInvokingInterventionHandler(
            Func<TMethodParameters, CancellationToken?, Task<TMethodReturn>> operationToReInvoke,
            uint maximumNumberOfReInvokes)
            : base(operationToReInvoke) {
            // Zero means no re-invoke is allowed once the counting provider is in use.
            MaximumNumberOfReInvokes = maximumNumberOfReInvokes;
        }

        /// <summary>
        /// The wrapper's delegate asks the base handler for its provider and value on each GetValue
        /// call. The wrapper only adds a counter, which starts at zero for every call to
        /// OnBeforeOperation.
        /// </summary>
        protected override IValueProvider<TMethodParameters> OnBeforeOperation(TMethodParameters contextAtMethodInvocation) {
            return
                new InvocationCountingProvider<TMethodParameters>(token => base.OnBeforeOperation(contextAtMethodInvocation).GetValue(token));
        }

        protected override bool IsReInvokeAllowed(
            TMethodParameters contextAtMethodInvocation,
            IValueProvider<TMethodParameters> onBeforeOperation,
            IValueProvider<TMethodReturn> operationResponseProvider,
            Task onOperation) {
            // Any other provider type, or null, leaves re-invoking unlimited here, so
            // IsReInvokeNeeded alone ends the loop.
            bool isAllowed = true;
            var valueProvider = onBeforeOperation as InvocationCountingProvider<TMethodParameters>;
            if(valueProvider != null) {
                // With a maximum of 2, the checks see 0 and then 1 and allow both, then see 2 and
                // stop, so the operation runs at most twice more after the first call.
                isAllowed = valueProvider.CurrentInvocationCount < MaximumNumberOfReInvokes;
            }

            return isAllowed;
        }

        protected override Task<TMethodReturn> ReInvoke(
            TMethodParameters contextAtMethodInvocation,
            IValueProvider<TMethodParameters> onBeforeOperation,
            IValueProvider<TMethodReturn> operationResponseProvider,
            Task onOperation,
            CancellationToken? token) {
            var valueProvider = onBeforeOperation as InvocationCountingProvider<TMethodParameters>;
            if(valueProvider != null) {
                // Counting before the call means a re-invoke that throws still uses up one of the
                // allowed attempts.
                valueProvider.RegisterInvocation();
            }

            return base.ReInvoke(
                contextAtMethodInvocation,
                onBeforeOperation,
                operationResponseProvider,
                onOperation,
                token);
        }

        protected virtual uint MaximumNumberOfReInvokes { get; }

        public class InvocationCountingProvider<TContext> : ValueProvider<TContext> {
            public InvocationCountingProvider(TContext value)
                : base(value) { }

            public InvocationCountingProvider(Func<TContext> valueRetrievalDelegate)
                : base(valueRetrievalDelegate) { }

            public InvocationCountingProvider(Task<TContext> valueTask)
                : base(valueTask) { }

            public InvocationCountingProvider(Func<CancellationToken?, Task<TContext>> valueTaskRetrievalDelegate)
                : base(valueTaskRetrievalDelegate) { }

            public virtual int CurrentInvocationCount => _CurrentInvocationCount;

            /// <summary>
            /// Starts at zero and changes only through Interlocked, so concurrent increments and
            /// decrements are not lost.
            /// </summary>
            int _CurrentInvocationCount;

            public virtual void RegisterInvocation() {
                Interlocked.Increment(ref _CurrentInvocationCount);
            }

            public virtual void CompleteInvocation() {
                // Lowers the count by one, which gives the next IsReInvokeAllowed check one more
                // allowed re-invoke.
                Interlocked.Decrement(ref _CurrentInvocationCount);
            }
        }
    }
}
