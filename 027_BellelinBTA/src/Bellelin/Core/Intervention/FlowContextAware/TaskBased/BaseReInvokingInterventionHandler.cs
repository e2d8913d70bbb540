#region Usings

using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

#endregion

namespace Bellelin.Core.Intervention.FlowContextAware.TaskBased {
    /// <summary>
    ///     Before the method is invoked <see cref="BaseInterventionHandler{TMethodParameters,TMethodReturn}.OnBeforeOperation" />
    ///     is called with the <typeparamref name="TMethodParameters" />, which are the parameters of the method invocation.
    ///     It provides a <see cref="IValueProvider{TMethodParameters}" /> for the parameters of this method invocation.
    ///     After the method is called, <see cref="OnAfterOperation(TMethodParameters, IValueProvider{TMethodParameters}, IValueProvider{TMethodReturn}, Task)" /> method is called.
    ///     <see cref="OnAfterOperation(TMethodParameters, IValueProvider{TMethodParameters}, IValueProvider{TMethodReturn}, Task)" /> parameters are:
    ///     1. The parameters at method invocation.
    ///     2. A <see cref="IValueProvider{TMethodParameters}" /> for the parameters provided before the operation.
    ///     3. A <see cref="IValueProvider{TMethodReturn}" /> which provides the <typeparamref name="TMethodReturn" />
    ///        which was the result of this method invocation.
    ///     4. A <see cref="Task" />, which is the task representing the invocation.
    ///     While this is a <see cref="BaseInterventionHandler{TMethodParameters,TMethodReturn}" />, this class is designed to re-invoke the operation
    ///     as long as both <see cref="IsReInvokeNeeded" /> and <see cref="IsReInvokeAllowed" /> return true,
    ///     with the parameters provided by <see cref="GetContextAtOperationReInvocation" />,
    ///     and to return the result of the last invocation.
    /// </summary>
    /// <typeparam name="TMethodParameters">The type of the method invocation context. For methods that accept no parameters, use <see cref="NoInput" />.</typeparam>
    /// <typeparam name="TMethodReturn">
    ///     The type of the return value of the method for which this handler should intervene.
    ///     For methods that return no value, use <see cref="NoOutput" />.
    /// </typeparam>
    public abstract class BaseReInvokingInterventionHandler<TMethodParameters, TMethodReturn>
        : BaseInterventionHandler<TMethodParameters, TMethodReturn> {
        /// <param name="contextAtMethodInvocation">The parameters at method invocation.</param>
        /// <param name="onBeforeOperation">The provider of the parameters for the operation.</param>
        /// <param name="operationResponseProvider">The provider of the response of the operation.</param>
        /// <param name="onOperation">The task representing the operation.</param>
        /// <returns> A <see cref="bool" /> indicating if the intervention needs to re-invoke the original operation</returns>
        protected abstract bool IsReInvokeNeeded(
            TMethodParameters contextAtMethodInvocation,
            IValueProvider<TMethodParameters> onBeforeOperation,
            IValueProvider<TMethodReturn> operationResponseProvider,
            Task onOperation);

        /// <summary>
        /// Second gate for re-invocation, checked only after IsReInvokeNeeded returns true;
        /// subclasses use it to cap or veto retries.
        /// </summary>
        protected abstract bool IsReInvokeAllowed(
            TMethodParameters contextAtMethodInvocation,
            IValueProvider<TMethodParameters> onBeforeOperation,
            IValueProvider<TMethodReturn> operationResponseProvider,
            Task onOperation);

        /// <param name="operationToReInvoke">
        ///     The operation to invoke again with the parameters for the re-invocation.
        /// </param>
        protected BaseReInvokingInterventionHandler(
            Func<TMethodParameters, CancellationToken?, Task<TMethodReturn>> operationToReInvoke) {
            // A null operation would only fail later inside ReInvoke, so it is rejected at
            // construction.
            OperationToReInvoke = operationToReInvoke ?? throw new ArgumentNullException(nameof(operationToReInvoke));
        }

        /// <param name="contextAtMethodInvocation"> The method invocation context.</param>
        /// <param name="onBeforeOperation">
        ///     A <see cref="IValueProvider{TMethodParameters}" /> which provides the <typeparamref name="TMethodParameters" />
        ///     which is the context of the operation method.
        /// </param>
        /// <param name="operationResponseProvider">
        ///     A <see cref="IValueProvider{TMethodReturn}" /> which provides the <typeparamref name="TMethodReturn" />
        ///     which is the result of the method operation.
        /// </param>
        /// <param name="onOperation">
        ///     The task representing the actual operation of the method.
        /// </param>
        protected override IValueProvider<TMethodReturn> OnAfterOperation(
            TMethodParameters contextAtMethodInvocation,
            IValueProvider<TMethodParameters> onBeforeOperation,
            IValueProvider<TMethodReturn> operationResponseProvider,
            Task onOperation) {
            // With no response provider there is nothing to inspect or repeat, so it is handed on
            // as the base handler does.
            if(operationResponseProvider == null) {
                return operationResponseProvider;
            }

            // The returned provider hands out this source's task, so callers get the final result
            // of the whole retry loop, not of the first call.
            var tcs = new TaskCompletionSource<TMethodReturn>();
            // Cancellation from any caller of the returned provider is forwarded through this
            // source into the retry loop.
            var cts = new CancellationTokenSource();
            if(operationResponseProvider != null) {
                var reInvokingTask =
                    KeepReInvokingIfNeeded(
                        contextAtMethodInvocation,
                        onBeforeOperation,
                        operationResponseProvider,
                        onOperation,
                        cts.Token);

                // Reading Result is reached only from the ContinueTask callback, so the retry task
                // is expected to have finished by then.
                tcs.ContinueTask(reInvokingTask, () => {
                    tcs.TrySetResult(reInvokingTask.Result);
                });
            }

            return
                new ValueProvider<TMethodReturn>(
                    cancellationToken => {
                        // Each GetValue call with a token adds a registration, removed when the
                        // loop ends; cancelling any of them cancels the shared loop.
                        if(cancellationToken != null) {
                            var registration = cancellationToken.Value.Register(() => cts.Cancel());
                            tcs.Task.ContinueWith(_ => registration.Dispose(), TaskScheduler.Default);
                        }

                        return tcs.Task;
                    });
        }

        protected virtual async Task<TMethodReturn> KeepReInvokingIfNeeded(
            TMethodParameters contextAtMethodInvocation,
            IValueProvider<TMethodParameters> onBeforeOperation,
            IValueProvider<TMethodReturn> operationResponseProvider,
            Task onOperation,
            CancellationToken? token) {
            // The first response is awaited before the loop, so IsReInvokeNeeded can rely on the
            // original operation having finished.
            TMethodReturn operationResponse = await operationResponseProvider.GetValue(token).ConfigureAwait(false);
            // These locals are never reassigned, so every loop check sees the original
            // invocation's providers and task, not the latest re-invocation result; a subclass
            // must track retry state itself, as the count-limited handler does.
            var requestParameters = contextAtMethodInvocation;
            var onBeforeOperationParametersProvider = onBeforeOperation;
            var responseProvider = operationResponseProvider;
            var onOperationTask = onOperation;
            while(IsReInvokeNeeded(
                      requestParameters,
                      onBeforeOperationParametersProvider,
                      responseProvider,
                      onOperationTask)
                  && IsReInvokeAllowed(
                      requestParameters,
                      onBeforeOperationParametersProvider,
                      responseProvider,
                      onOperationTask)) {
                // Only the returned value replaces the response; if the condition never turns
                // false and no limit applies, this loops indefinitely.
                operationResponse = await ReInvoke(
                    requestParameters,
                    onBeforeOperationParametersProvider,
                    responseProvider,
                    onOperationTask,
                    token).ConfigureAwait(false);
            }

            // Returns the original response when no re-invocation happened, otherwise the last
            // re-invocation's result.
            return operationResponse;
        }

        protected virtual async Task<TMethodReturn> ReInvoke(
            TMethodParameters contextAtMethodInvocation,
            IValueProvider<TMethodParameters> onBeforeOperation,
            IValueProvider<TMethodReturn> operationResponseProvider,
            Task onOperation,
            CancellationToken? token) {
            // Parameters are recomputed before every retry, so an override can change them between
            // attempts.
            TMethodParameters contextAtOperationReInvocation =
                await GetContextAtOperationReInvocation(
                    contextAtMethodInvocation,
                    onBeforeOperation,
                    operationResponseProvider,
                    onOperation,
                    token).ConfigureAwait(false);
            return await OperationToReInvoke(contextAtOperationReInvocation, token).ConfigureAwait(false);
        }

        protected virtual async Task<TMethodParameters> GetContextAtOperationReInvocation(
            TMethodParameters contextAtMethodInvocation,
            IValueProvider<TMethodParameters> onBeforeOperation,
            IValueProvider<TMethodReturn> operationResponseProvider,
            Task onOperation,
            CancellationToken? token) {
            // By default the retry reuses the parameters from before the first call; the token is
            // not passed here, so this step ignores cancellation.
            return await onBeforeOperation.GetValue(null).ConfigureAwait(false);
        }

        protected virtual Func<TMethodParameters, CancellationToken?, Task<TMethodReturn>> OperationToReInvoke { get; }
    }
}
