using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Collections;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    /// <summary>
    /// Represents a type that allows commands to be synchronized and have the operation result consumed.
    /// </summary>
    /// <typeparam name="TResult">The <see cref="Type"/> of result produced by the synchronized command.</typeparam>
    public class SynchronizingCommand<TResult> : BaseSynchronizingParameterlessComponent<ICommand<TResult>, TResult>, ICommand<TResult>, IDecorator<ICommand<TResult>>
    {
        #region Fields

        /// <summary>
        /// Key provider. Callers with equal keys share a single Task&lt;TResult&gt;, so they all
        /// receive the same result or the same fault.
        /// </summary>
        private readonly IValueProvider<string> _OperationIdProvider;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="SynchronizingCommand{TResult}"/> class.
        /// </summary>
        /// <param name="componentToSynchronize">An <see cref="ICommand{TResult}"/> that is to be synchronized.</param>
        public SynchronizingCommand(ICommand<TResult> componentToSynchronize)
             : this(new ThreadSafeDictionary<string, Task<TResult>>(),
                   componentToSynchronize,
                   new ValueProvider<string>(() => componentToSynchronize.GetType().FullName))
        {

        }

        /// <summary>
        /// Initialize a new instance of the <see cref="SynchronizingCommand{TResult}"/> class.
        /// </summary>
        /// <param name="componentToSynchronize">An <see cref="ICommand{TResult}"/> that is to be synchronized.</param>
        /// <param name="operationIdProvider">An <see cref="IValueProvider{String}"/> responsible for providing the identifier of the "operation"</param>
        public SynchronizingCommand(ICommand<TResult> componentToSynchronize, IValueProvider<string> operationIdProvider)
             : base(componentToSynchronize)
        {
            // Null is rejected up front because the key is needed on every execution.
            _OperationIdProvider = operationIdProvider ?? throw new ArgumentNullException(nameof(operationIdProvider));
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="SynchronizingCommand{TResult}"/> class.
        /// </summary>
        /// <param name="synchronizationContext">The <see cref="IConcurrentDictionary{String, Task}"/> that provides temporary storage for the operation results of synchronized operations.</param>
        /// <param name="componentToSynchronize">An <see cref="ICommand{TResult}"/> that is to be synchronized.</param>
        /// <param name="operationIdProvider">An <see cref="IValueProvider{String}"/> responsible for providing the identifier of the "operation"</param>
        public SynchronizingCommand(IConcurrentDictionary<string, Task<TResult>> synchronizationContext,
            ICommand<TResult> componentToSynchronize,
            IValueProvider<string> operationIdProvider)
             : base(componentToSynchronize, synchronizationContext)
        {
            _OperationIdProvider = operationIdProvider ?? throw new ArgumentNullException(nameof(operationIdProvider));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Performs the operation on the command being synchronized.
        /// </summary>
        /// <param name="cancellationToken">An optional <see cref="CancellationToken"/> that should be used during the operation.</param>
        /// <returns>A <see cref="Task{TResult}"/> that represents the operation.</returns>
        protected override Task<TResult> PerformOperationOnComponentBeingSynchronized(CancellationToken? cancellationToken)
        {
            // Called only when the base class starts a new run for a key.
            return ComponentBeingSynchronized.Execute(cancellationToken);
        }

        /// <summary>
        /// Gets a <see cref="String"/> that represents the identifier of the operation.
        /// </summary>
        /// <returns>A <see cref="String"/>.</returns>
        protected override string GetOperationIdentifier()
        {
            // The key is evaluated on each call rather than cached.
            return _OperationIdProvider.GetValue();
        }

        #endregion

        #region ICommand<TResult>

        /// <summary>
        /// The overridable entry point. Calls through ICommand&lt;TResult&gt; arrive here too.
        /// </summary>
        protected virtual Task<TResult> Execute(CancellationToken? cancellationToken)
        {
            // Callers that overlap on the same key receive the same task, and therefore the same
            // result instance.
            return PerformSynchronized(cancellationToken);
        }

        /// <summary>
        /// Explicit so that Execute stays off the class's public members.
        /// </summary>
        Task<TResult> ICommand<TResult>.Execute(CancellationToken? cancellationToken)
        {
            return Execute(cancellationToken);
        }

        #endregion
    }
}
