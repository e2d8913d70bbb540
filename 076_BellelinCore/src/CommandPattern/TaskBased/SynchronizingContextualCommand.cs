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
    public class SynchronizingContextualCommand<TContext> : BaseSynchronizingComponent<IContextualCommand<TContext>, TContext>, IContextualCommand<TContext>
    {
        #region Fields

        /// <summary>
        /// Builds the key from the context, so calls with different contexts can run side by side
        /// while calls with the same key are merged.
        /// </summary>
        private readonly IValueProvider<TContext, string> _OperationIdProvider;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="SynchronizingContextualCommand{TContext}"/> class.
        /// </summary>
        /// <param name="componentToSynchronize">An <see cref="IContextualCommand{TContext}"/> that is to be synchronized.</param>
        /// <param name="operationIdProvider">An <see cref="IValueProvider{TContext, String}"/> responsible for providing the identifier of the "operation".</param>
        public SynchronizingContextualCommand(IContextualCommand<TContext> componentToSynchronize, IValueProvider<TContext, string> operationIdProvider)
            : base(componentToSynchronize)
        {
            // Null is rejected because the key depends on every call's context.
            _OperationIdProvider = operationIdProvider ?? throw new ArgumentNullException(nameof(operationIdProvider));
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="SynchronizingContextualCommand{TContext}"/> class.
        /// </summary>
        /// <param name="synchronizationContext">The <see cref="IConcurrentDictionary{String, Task}"/> that provides temporary storage for the operation results of synchronized operations.</param>
        /// <param name="componentToSynchronize">An <see cref="IContextualCommand{TContext}"/> that is to be synchronized.</param>
        /// <param name="operationIdProvider">An <see cref="IValueProvider{TContext, String}"/> responsible for providing the identifier of the "operation".</param>
        public SynchronizingContextualCommand(IConcurrentDictionary<string, Task> synchronizationContext,
            IContextualCommand<TContext> componentToSynchronize,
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
        /// <returns>A <see cref="Task"/> that represents the operation.</returns>
        protected override Task PerformOperationOnComponentBeingSynchronized(TContext context, CancellationToken? cancellationToken)
        {
            // When calls are merged, only the context of the call that started the run reaches the
            // inner command. Later callers with the same key do not have their context used.
            return ComponentBeingSynchronized.Execute(context, cancellationToken);
        }

        /// <summary>
        /// Gets the operation id.
        /// </summary>
        /// <param name="context">An <typeparamref name="TContext"/> object that encapsulates data needed throughout the operation.</param>
        /// <returns>A <see cref="string"/>.</returns>
        protected override string GetOperationIdentifier(TContext context)
        {
            // The provider's mapping defines what counts as a duplicate. Two contexts that yield
            // the same string are treated as the same operation.
            return _OperationIdProvider.GetValue(context);
        }

        #endregion

        #region IContextualCommand<TContext>

        /// <summary>
        /// The override point. Interface calls land here too.
        /// </summary>
        protected virtual Task Execute(TContext context, CancellationToken? cancellationToken)
        {
            // The context is used twice: once to derive the key and once, if this call starts the
            // run, to execute the command.
            return PerformSynchronized(context, cancellationToken);
        }

        /// <summary>
        /// Explicit so that Execute is exposed only through the interface.
        /// </summary>
        Task IContextualCommand<TContext>.Execute(TContext context, CancellationToken? cancellationToken)
        {
            return Execute(context, cancellationToken);
        }

        #endregion
    }
}
