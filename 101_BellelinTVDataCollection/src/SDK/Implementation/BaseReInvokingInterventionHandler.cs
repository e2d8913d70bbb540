/*
 * Extends the intervention pipeline so that, after an operation returns, its result can feed a
 * loop that calls the operation again. OnAfterOperation hands back a lazy provider; when its value
 * is requested, KeepReInvokingIfNeeded awaits the first response and asks two subclass predicates,
 * need and permission, whether to run again. Each round, ReInvoke takes the call parameters from
 * the before-operation provider and calls the delegate given to the constructor. The loop stops
 * once either predicate answers false.
 */
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DataCollection.SDK.Implementation
{
    internal abstract class BaseReInvokingInterventionHandler<TMethodParameters, TMethodReturn> : BaseInterventionHandler<TMethodParameters, TMethodReturn>
    {
        #region Ctor

        /// <summary>
        /// Requires a delegate; null throws ArgumentNullException, so the loop never has to guard
        /// against a missing operation.
        /// </summary>
        protected BaseReInvokingInterventionHandler(Func<TMethodParameters, CancellationToken?, Task<TMethodReturn>> operationToReInvoke)
        {
            OperationToReInvoke =
                operationToReInvoke ?? throw new ArgumentNullException(nameof(operationToReInvoke));
        }

        #endregion

        #region Protected Properties

        protected virtual Func<TMethodParameters, CancellationToken?, Task<TMethodReturn>> OperationToReInvoke { get; }

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Subclasses decide from the latest response whether another call is wanted; a re-invoke
        /// happens only when this and IsReInvokeAllowed both return true.
        /// </summary>
        protected abstract Task<bool> IsReInvokeNeeded(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider, Task onOperation);

        protected abstract Task<bool> IsReInvokeAllowed(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider, Task onOperation);

        #endregion

        #region Implementation

        /// <summary>
        /// Nothing is awaited here: the retry loop runs only when the returned provider's value is
        /// requested, using the token passed at that time.
        /// </summary>
        protected override IValueProvider<TMethodReturn> OnAfterOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider, Task onOperation)
        {
            return
                new ValueProvider<TMethodReturn>
                    (
                    async (token) => await KeepReInvokingIfNeeded(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation, token).ConfigureAwait(false)
                    );
        }

        protected virtual async Task<TMethodReturn> KeepReInvokingIfNeeded(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            TMethodReturn operationResponse = await operationResponseProvider.GetValue(token).ConfigureAwait(false);

            // The context, before-operation provider and operation task are never reassigned in
            // the loop, so every round sees the original ones; only the response changes between
            // rounds.
            TMethodParameters contextAtLastOperation = contextAtMethodInvocation;
            IValueProvider<TMethodParameters> onBeforeLastOperation = onBeforeOperation;
            Task onLastOperation = onOperation;

            Task<bool> isReInvokeNeededTask = IsReInvokeNeeded(contextAtLastOperation, onBeforeLastOperation, new ValueProvider<TMethodReturn>(operationResponse), onLastOperation);
            Task<bool> isReInvokeAllowedTask = IsReInvokeAllowed(contextAtLastOperation, onBeforeLastOperation, new ValueProvider<TMethodReturn>(operationResponse), onLastOperation);

            // Both predicates run concurrently; if either faults, awaiting WhenAll rethrows and
            // the loop is not entered.
            await Task.WhenAll(isReInvokeNeededTask, isReInvokeAllowedTask).ConfigureAwait(false);

            // Reading Result does not block here because WhenAll has already completed both tasks.
            bool shouldKeepRetrying = isReInvokeAllowedTask.Result && isReInvokeNeededTask.Result;

            while (shouldKeepRetrying)
            {
                // The previous response is wrapped and passed in, so overrides of ReInvoke or of
                // the context hook can see what the last call returned.
                operationResponse = await ReInvoke(contextAtLastOperation, onBeforeLastOperation, new ValueProvider<TMethodReturn>(operationResponse), onLastOperation, token).ConfigureAwait(false);

                isReInvokeNeededTask = IsReInvokeNeeded(contextAtLastOperation, onBeforeLastOperation, new ValueProvider<TMethodReturn>(operationResponse), onLastOperation);
                isReInvokeAllowedTask = IsReInvokeAllowed(contextAtLastOperation, onBeforeLastOperation, new ValueProvider<TMethodReturn>(operationResponse), onLastOperation);

                await Task.WhenAll(isReInvokeNeededTask, isReInvokeAllowedTask).ConfigureAwait(false);

                shouldKeepRetrying = isReInvokeAllowedTask.Result && isReInvokeNeededTask.Result;
            }

            // If the predicates answer false on the first check, this is the original response
            // unchanged.
            return operationResponse;
        }

        /* This method is only called for every re-invoke, so for the initial invoke the context parameter will be the one coming
         * from the original method invocation, thus not requiring any modification.
         */

        protected virtual async Task<TMethodParameters> GetContextAtOperationReInvocation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // Takes the parameters for the re-invoke from the before-operation provider, not from
            // contextAtMethodInvocation.
            return await onBeforeOperation.GetValue().ConfigureAwait(false);
        }

        protected virtual async Task<TMethodReturn> ReInvoke(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            TMethodParameters context = await GetContextAtOperationReInvocation(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation, token).ConfigureAwait(false);

            // The token given to the lazy provider is passed on to the delegate.
            TMethodReturn operationResponse = await OperationToReInvoke(context, token).ConfigureAwait(false);

            return operationResponse;
        }

        #endregion
    }
}
