using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Collections;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    /// <summary>
    /// Represents a type that allows commands with contextual data to be synchronized.
    /// </summary>
    /// <typeparam name="TContext">The <see cref="Type"/> of context being dealt with.</typeparam>
    public class SynchronizingContextualCommand<TContext, TResult> : BaseSynchronizingComponent<IContextualCommand<TContext, TResult>, TContext, TResult>, IContextualCommand<TContext, TResult>
    {
        #region Fields

        /// <summary>
        /// The key is derived from the context. Equal keys share a single Task&lt;TResult&gt; and
        /// its result.
        /// </summary>
        private readonly IValueProvider<TContext, string> _OperationIdProvider;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="SynchronizingContextualCommand{TContext, TResult}"/> class.
        /// </summary>
        /// <param name="componentToSynchronize">An <see cref="IContextualCommand{TContext, TResult}"/> that is to be synchronized.</param>
        /// <param name="operationIdProvider">An <see cref="IValueProvider{TContext, String}"/> responsible for providing the identifier of the "operation".</param>
        public SynchronizingContextualCommand(IContextualCommand<TContext, TResult> componentToSynchronize, IValueProvider<TContext, string> operationIdProvider)
            : base(componentToSynchronize)
        {
            // Null is rejected so that every run can compute its key.
            _OperationIdProvider = operationIdProvider ?? throw new ArgumentNullException(nameof(operationIdProvider));
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="SynchronizingContextualCommand{TContext, TResult}"/> class.
        /// </summary>
        /// <param name="synchronizationContext">The <see cref="IConcurrentDictionary{String, Task}"/> that provides temporary storage for the operation results of synchronized operations.</param>
        /// <param name="componentToSynchronize">An <see cref="IContextualCommand{TContext, TResult}"/> that is to be synchronized.</param>
        /// <param name="operationIdProvider">An <see cref="IValueProvider{TContext, String}"/> responsible for providing the identifier of the "operation".</param>
        public SynchronizingContextualCommand(IConcurrentDictionary<string, Task<TResult>> synchronizationContext,
            IContextualCommand<TContext, TResult> componentToSynchronize,
            IValueProvider<TContext, string> operationIdProvider)
             : base(componentToSynchronize, synchronizationContext)
        {
            _OperationIdProvider = operationIdProvider ?? throw new ArgumentNullException(nameof(operationIdProvider));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Performs the operation on the command being synchronized.
        /// </summary>
        /// <param name="context">An <typeparamref name="TContext"/> object that encapsulates data needed throughout the operation.</param>
        /// <param name="cancellationToken">An optional <see cref="CancellationToken"/> that should be used during the operation.</param>
        /// <returns>A <see cref="Task{TResult}"/> that represents the operation.</returns>
        protected override Task<TResult> PerformOperationOnComponentBeingSynchronized(TContext context, CancellationToken? cancellationToken)
        {
            // This runs only for the call that starts a new operation. Merged callers receive that
            // call's result, even if their own contexts differ.
            return ComponentBeingSynchronized.Execute(context, cancellationToken);
        }

        /// <summary>
        /// Gets the operation id.
        /// </summary>
        /// <param name="context">An <typeparamref name="TContext"/> object that encapsulates data needed throughout the operation.</param>
        /// <returns>A <see cref="string"/>.</returns>
        protected override string GetOperationIdentifier(TContext context)
        {
            // Contexts that map to the same string receive the same result.
            return _OperationIdProvider.GetValue(context);
        }

        #endregion

        #region IContextualCommand<TContext, TResult>

        /// <summary>
        /// The overridable entry point. Interface calls arrive here as well.
        /// </summary>
        protected virtual Task<TResult> Execute(TContext context, CancellationToken? cancellationToken)
        {
            // If an operation is already stored for the key, its task is returned instead of
            // starting a new run.
            return PerformSynchronized(context, cancellationToken);
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the virtual method.
        /// </summary>
        Task<TResult> IContextualCommand<TContext, TResult>.Execute(TContext context, CancellationToken? cancellationToken)
        {
            return Execute(context, cancellationToken);
        }

        #endregion
    }
}
