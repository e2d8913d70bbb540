using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.Intervention.FlowContextAware.TaskBased
{
    /// <summary>
    /// Combines up to three optional stage handlers into one full handler. A stage whose handler is
    /// null falls back to the base class behaviour, so any one handler can be supplied on its own.
    /// </summary>
    public class ToFlowContextAwareIInterventionHandlerAdapter<TMethodParameters, TMethodReturn>
        : BaseInterventionHandler<TMethodParameters, TMethodReturn>
    {

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="ToFlowContextAwareIInterventionHandlerAdapter{TMethodParameters, TMethodReturn}"/> class.
        /// </summary>
        public ToFlowContextAwareIInterventionHandlerAdapter(
            IOnBeforeOperationInterventionHandler<TMethodParameters> onBeforeOperationInterventionHandler = null,
            IOnOperationInterventionHandler<TMethodParameters> onOperationInterventionHandler = null,
            IOnAfterOperationInterventionHandler<TMethodReturn> onAfterOperationInterventionHandler = null
        )
        {
            // With all three null the adapter would add nothing over the base class, so that case
            // is rejected.
            if (onBeforeOperationInterventionHandler == null
                && onOperationInterventionHandler == null
                && onAfterOperationInterventionHandler == null
            )
            {
                throw new ArgumentException(
                    "At least one of the supplied handler arguments"
                    + " must be non-null."
                );
            }

            // Nulls are stored as given. Each template method below checks for null and then
            // defers to the base implementation.
            OnBeforeOperationInterventionHandler = onBeforeOperationInterventionHandler;
            OnOperationInterventionHandler = onOperationInterventionHandler;
            OnAfterOperationInterventionHandler = onAfterOperationInterventionHandler;
        }

        /// <summary>
        /// The <see cref="IOnBeforeOperationInterventionHandler{TMethodParameters}"/> (if any) to delegate to
        /// when the <see cref="OnBeforeOperation(TMethodParameters)"/> template method is invoked.
        /// </summary>
        protected virtual IOnBeforeOperationInterventionHandler<TMethodParameters> OnBeforeOperationInterventionHandler { get; }

        /// <summary>
        /// The <see cref="IOnOperationInterventionHandler{TMethodParameters}"/> (if any) to delegate to
        /// when the <see cref="OnOperation(TMethodParameters, IValueProvider{TMethodParameters}, CancellationToken?)"/>
        /// template method is invoked.
        /// </summary>
        protected virtual IOnOperationInterventionHandler<TMethodParameters> OnOperationInterventionHandler { get; }

        /// <summary>
        /// The <see cref="IOnAfterOperationInterventionHandler{TMethodReturn}"/> (if any) to delegate to
        /// when the <see cref="OnAfterOperation(TMethodParameters, IValueProvider{TMethodParameters}, IValueProvider{TMethodReturn}, Task)"/>
        /// template method is invoked.
        /// </summary>
        protected virtual IOnAfterOperationInterventionHandler<TMethodReturn> OnAfterOperationInterventionHandler { get; }

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide arguments for the operation call.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The context in which a <see cref="IInterventionHandler{TInterventionExecutionContext}"/> is executed.
        /// </param>
        /// <returns>
        /// The <see cref="ValueProvider{TObject}"/> to be passed to the
        /// <see cref="OnOperation(TMethodParameters, IValueProvider{TMethodParameters}, CancellationToken?)"/>
        /// and <see cref="OnAfterOperation(TMethodParameters, IValueProvider{TMethodParameters}, IValueProvider{TMethodReturn}, Task)"/>
        /// template methods.
        /// </returns>
        protected override IValueProvider<TMethodParameters> OnBeforeOperation(TMethodParameters contextAtMethodInvocation)
        {
            // Without a before-stage handler, the base class decides how the parameters are
            // provided.
            if (OnBeforeOperationInterventionHandler == null)
            {
                return base.OnBeforeOperation(contextAtMethodInvocation);
            }

            // The handler is started eagerly here, before any caller token exists. This source's
            // token is the only one the handler sees, so it is what later cancellation is
            // forwarded to.
            var cts = new CancellationTokenSource();
            var task = OnBeforeOperationInterventionHandler.OnBeforeOperation(contextAtMethodInvocation, cts.Token);

            // Every call to the provider returns the same already-started task. Reading the value
            // more than once does not run the handler again.
            return new ValueProvider<TMethodParameters>(cancellationToken =>
            {
                // Each read with a token adds a registration that cancels the shared source until
                // the task finishes. A null token adds none, and cancelling after the task has
                // finished has no effect on its result.
                var registration = cancellationToken?.Register(() => cts.Cancel());
                task.ContinueWith(_ => registration?.Dispose(), TaskScheduler.Default);
                return task;
            });
        }

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// "execute" the operation (method) in the appropriate way.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The context in which a <see cref="IInterventionHandler{TInterventionExecutionContext}"/> is executed.
        /// </param>
        /// <param name="onBeforeOperation">
        /// The <see cref="IValueProvider{TObject}"/> that was returned by a call
        /// to the <see cref="OnBeforeOperation(TMethodParameters)"/> template method.
        /// </param>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        /// <returns>A <see cref="Task"/>.</returns>
        protected override Task OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, CancellationToken? token)
        {
            // The handler receives the caller's token directly, unlike the other stages, because
            // this stage runs when the caller's token is already known. The value provider from
            // the before stage is not passed to the handler.
            return OnOperationInterventionHandler != null
                ? OnOperationInterventionHandler.OnOperation(contextAtMethodInvocation, token)
                : base.OnOperation(contextAtMethodInvocation, onBeforeOperation, token);
        }

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide the return value from the operation.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The context in which a <see cref="IInterventionHandler{TInterventionExecutionContext}"/> is executed.
        /// </param>
        /// <param name="onBeforeOperation">
        /// The <see cref="IValueProvider{TObject}"/> that was returned by a call
        /// to the <see cref="OnBeforeOperation(TMethodParameters)"/> template method.
        /// </param>
        /// <param name="operation">
        /// The <see cref="IValueProvider{TObject}"/> providing the result of the operation.
        /// </param>
        /// <param name="onOperation">
        /// The <see cref="Task"/> representing the "execution"/settling
        /// of the <see cref="OnOperation(TMethodParameters, IValueProvider{TMethodParameters}, CancellationToken?)"/>
        /// template method.
        /// </param>
        /// <returns>
        /// The <see cref="ValueProvider{TObject}"/> to be resolved.
        /// </returns>
        protected override IValueProvider<TMethodReturn> OnAfterOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operation, Task onOperation)
        {
            // The property is read once into a local, so the check and the later call inside the
            // lambda use the same instance even if an override of the virtual property returns
            // different values.
            IOnAfterOperationInterventionHandler<TMethodReturn> handler = OnAfterOperationInterventionHandler;

            if (handler == null)
            {
                // Without an after-stage handler, the base class supplies the return value
                // unchanged.
                return base.OnAfterOperation(contextAtMethodInvocation, onBeforeOperation, operation, onOperation);
            }

            // The operation value is requested eagerly with this source's token. Caller
            // cancellation reaches it only through the registration made when the value is later
            // read.
            var cts = new CancellationTokenSource();
            Task<TMethodReturn> getOperationValue = operation.GetValue(cts.Token);

            // Nothing beyond the initial value request runs until the provider is read. Only then
            // does the handler get the operation result.
            return new ValueProvider<TMethodReturn>(async cancellationToken =>
            {
                // Registering on every read means any reader's token can cancel both the pending
                // result and the handler.
                using (cancellationToken?.Register(() => cts.Cancel()))
                {
                    // If the operation faulted or was cancelled, awaiting rethrows here and the
                    // handler is never called.
                    var result = await getOperationValue.ConfigureAwait(false);

                    // The handler gets this stage's own token, not the caller's, so caller
                    // cancellation reaches it only through the registration above.
                    return await handler.OnAfterOperation(result, cts.Token).ConfigureAwait(false);
                }
            });
        }

    }
}
