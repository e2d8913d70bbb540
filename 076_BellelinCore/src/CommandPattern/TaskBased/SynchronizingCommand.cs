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
    /// Represents a type that allows commands to be synchronized.
    /// </summary>
    public class SynchronizingCommand : BaseSynchronizingComponent<ICommand>, ICommand, IDecorator<ICommand>
    {
        #region Fields

        /// <summary>
        /// Supplies the key under which a running operation is shared. Calls that yield the same
        /// key are treated as one operation.
        /// </summary>
        private readonly IValueProvider<string> _OperationIdProvider;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="SynchronizingCommand"/> class.
        /// </summary>
        /// <param name="componentToSynchronize">An <see cref="ICommand"/> that is to be synchronized.</param>
        public SynchronizingCommand(ICommand componentToSynchronize)
             : this(new ThreadSafeDictionary<string, Task>(),
                   componentToSynchronize,
                   new ValueProvider<string>(() => componentToSynchronize.GetType().FullName))
        {

        }

        /// <summary>
        /// Initialize a new instance of the <see cref="SynchronizingCommand"/> class.
        /// </summary>
        /// <param name="componentToSynchronize">An <see cref="ICommand"/> that is to be synchronized.</param>
        /// <param name="operationIdProvider">An <see cref="IValueProvider{String}"/> responsible for providing the identifier of the "operation"</param>
        public SynchronizingCommand(ICommand componentToSynchronize, IValueProvider<string> operationIdProvider)
             : base(componentToSynchronize)
        {
            // Null is rejected because every synchronized run needs a key.
            _OperationIdProvider = operationIdProvider ?? throw new ArgumentNullException(nameof(operationIdProvider));
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="SynchronizingCommand"/> class.
        /// </summary>
        /// <param name="synchronizationContext">The <see cref="IConcurrentDictionary{String, Task}"/> that provides temporary storage for the operation results of synchronized operations.</param>
        /// <param name="componentToSynchronize">An <see cref="ICommand"/> that is to be synchronized.</param>
        /// <param name="operationIdProvider">An <see cref="IValueProvider{String}"/> responsible for providing the identifier of the "operation"</param>
        public SynchronizingCommand(IConcurrentDictionary<string, Task> synchronizationContext,
            ICommand componentToSynchronize,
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
        /// <returns>A <see cref="Task"/> that represents the operation.</returns>
        protected override Task PerformOperationOnComponentBeingSynchronized(CancellationToken? cancellationToken)
        {
            // This is the actual run. The base class calls it when no operation is already stored
            // under the current key.
            return ComponentBeingSynchronized.Execute(cancellationToken);
        }

        /// <summary>
        /// Gets a <see cref="String"/> that represents the identifier of the operation.
        /// </summary>
        /// <returns>A <see cref="String"/>.</returns>
        protected override string GetOperationIdentifier()
        {
            // The key is read on every call, so a provider can return a different id over time.
            return _OperationIdProvider.GetValue();
        }

        #endregion

        #region ICommand

        /// <summary>
        /// The override point. Interface calls also route through here.
        /// </summary>
        protected virtual Task Execute(CancellationToken? cancellationToken)
        {
            // Concurrent callers whose key matches are handed the operation already stored for
            // that key rather than starting a new one. The storage and removal rules live in the
            // base class.
            return PerformSynchronized(cancellationToken);
        }

        /// <summary>
        /// The explicit implementation keeps the public surface limited to the interface.
        /// </summary>
        Task ICommand.Execute(CancellationToken? cancellationToken)
        {
            return Execute(cancellationToken);
        }

        #endregion
    }
}
