/*
 * Caps the re-invoke loop by counting calls on the before-operation provider. OnBeforeOperation
 * wraps the base provider in an InvocationCountingProvider, and ReInvoke increments its count
 * before each call. IsReInvokeAllowed permits another round only while the count is below
 * MaximumNumberOfReInvokes, and IsReInvokeNeeded is left to subclasses.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DataCollection.SDK.Implementation
{
    internal abstract class CountLimitedReInvokingInterventionHandler<TMethodParameters, TMethodReturn> : BaseReInvokingInterventionHandler<TMethodParameters, TMethodReturn>
    {
        protected CountLimitedReInvokingInterventionHandler(Func<TMethodParameters, CancellationToken?, Task<TMethodReturn>> operationToReInvoke, uint maximumNumberOfReInvokes) : base(operationToReInvoke)
        {
            MaximumNumberOfReInvokes = maximumNumberOfReInvokes;
        }

        /// <summary>
        /// With 2, the count reads 0 and is allowed, then 1 and is allowed, then 2 and is refused,
        /// so at most two re-invokes follow the first call; 0 allows none.
        /// </summary>
        protected uint MaximumNumberOfReInvokes { get; }

        protected override IValueProvider<TMethodParameters> OnBeforeOperation(TMethodParameters contextAtMethodInvocation)
        {
            // The base before-operation provider is created and read inside the delegate, so the
            // wrapper adds only the counter.
            return
                new InvocationCountingProvider<TMethodParameters>
                    (
                    async (token) => await base.OnBeforeOperation(contextAtMethodInvocation).GetValue(token)
                    );
        }

        protected override Task<bool> IsReInvokeAllowed(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider, Task onOperation)
        {
            // If an override of OnBeforeOperation returns some other provider type, no count is
            // available and re-invoking is always allowed, leaving IsReInvokeNeeded as the only
            // stop.
            if (onBeforeOperation is InvocationCountingProvider<TMethodParameters> beforeInvocationCntChecker)
                return Task.FromResult(beforeInvocationCntChecker.CurrentInvocationCount < MaximumNumberOfReInvokes);

            return Task.FromResult(true);
        }

        protected override Task<TMethodReturn> ReInvoke(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // Counting happens before the call, so a re-invoke that throws still uses up one of
            // the allowed attempts.
            if (onBeforeOperation is InvocationCountingProvider<TMethodParameters> beforeInvocationCntChecker)
                beforeInvocationCntChecker.RegisterInvocation();

            return base.ReInvoke(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation, token);
        }

        public class InvocationCountingProvider<TContext> : ValueProvider<TContext>
        {
            #region Ctor

            public InvocationCountingProvider(TContext value) : base(value) { }

            public InvocationCountingProvider(Func<TContext> valueRetrievalDelegate) : base(valueRetrievalDelegate) { }

            public InvocationCountingProvider(Task<TContext> valueTask) : base(valueTask) { }

            public InvocationCountingProvider(Func<CancellationToken?, Task<TContext>> valueTaskRetrievalDelegate) : base(valueTaskRetrievalDelegate) { }

            #endregion

            #region Private Fields

            /// <summary>
            /// Changed only through Interlocked, so concurrent increments and decrements are not
            /// lost.
            /// </summary>
            private int _CurrentInvocationCount;

            #endregion

            #region Public Methods

            public virtual int CurrentInvocationCount => _CurrentInvocationCount;

            public virtual void RegisterInvocation()
            {
                Interlocked.Increment(ref _CurrentInvocationCount);
            }

            /// <summary>
            /// Lowers the count by one, giving an attempt back to IsReInvokeAllowed.
            /// </summary>
            public virtual void CompleteInvocation()
            {
                Interlocked.Decrement(ref _CurrentInvocationCount);
            }

            #endregion
        }
    }
}
