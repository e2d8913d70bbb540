using Bellelin.Core.CommandPattern.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// A command that defines a dependency that is only resolved when the command is executed.
    /// </summary>
    public class LazyCommand : ICommand
    {
        /// <summary>
        /// Exactly one of these two fields is set, depending on which constructor was used; Execute
        /// picks by checking the Lazy field for null.
        /// </summary>
        private readonly Lazy<ICommand> _CommandImplementation;
        private readonly Func<ICommand> _Func;

        /// <summary>
        /// Creates a new instance of the <see cref="LazyCommand"/> class based on 
        /// the specified <paramref name="commandImplementation"/> dependency.
        /// </summary>
        /// <param name="commandImplementation">The dependency to inject.</param>
        public LazyCommand(Lazy<ICommand> commandImplementation)
        {
            _CommandImplementation = commandImplementation ?? throw new ArgumentNullException(nameof(commandImplementation));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="LazyCommand"/> class based on 
        /// the specified <paramref name="func"/> dependency.
        /// </summary>
        /// <param name="func">The dependency to inject.</param>
        public LazyCommand(Func<ICommand> func)
        {
            _Func = func ?? throw new ArgumentNullException(nameof(func));
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <returns>The task that executes the command.</returns>
        public Task Execute(CancellationToken? token)
        {
            // A Lazy resolves once and reuses its command; a Func is called again on every
            // execution and may return a new command each time.
            var resolvedDependency = _CommandImplementation == null ? _Func() : _CommandImplementation.Value;
            if (resolvedDependency == null)
            {
                // Thrown synchronously, not as a faulted task, because this method is not async.
                throw new InvalidOperationException("Underlying command is null at runtime.");
            }
            return resolvedDependency.Execute(token);
        }

        Task ICommand.Execute(CancellationToken? token)
        {
            return Execute(token);
        }
    }


    /// <summary>
    /// A command that defines a dependency that is only resolved when the command is executed.
    /// </summary>
    /// <typeparam name="TOutput">The data type of the result.</typeparam>
    public class LazyCommand<TOutput> : ICommand<TOutput>
    {
        private readonly Lazy<ICommand<TOutput>> _CommandImplementation;
        private readonly Func<ICommand<TOutput>> _Func;

        /// <summary>
        /// Creates a new instance of the <see cref="LazyCommand{TOutput}"/> class based on 
        /// the specified <paramref name="commandImplementation"/> dependency.
        /// </summary>
        /// <param name="commandImplementation">The dependency to inject.</param>
        public LazyCommand(Lazy<ICommand<TOutput>> commandImplementation)
        {
            _CommandImplementation = commandImplementation ?? throw new ArgumentNullException(nameof(commandImplementation));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="LazyCommand{TOutput}"/> class based on 
        /// the specified <paramref name="func"/> dependency.
        /// </summary>
        /// <param name="func">The dependency to inject.</param>
        public LazyCommand(Func<ICommand<TOutput>> func)
        {
            _Func = func ?? throw new ArgumentNullException(nameof(func));
        }

        /// <summary>
        /// Executes the command and retrieves the value.
        /// </summary>
        /// <param name="token">The cancellation token that can be used to cancel the work.</param>
        /// <returns>The task that executes the command and retrieves the value.</returns>
        protected virtual Task<TOutput> Execute(CancellationToken? token)
        {
            // A Lazy resolves once and reuses its command; a Func is called again on every
            // execution and may return a new command each time.
            var resolvedDependency = _CommandImplementation == null ? _Func() : _CommandImplementation.Value;
            if (resolvedDependency == null)
            {
                // Thrown synchronously, not as a faulted task, because this method is not async.
                throw new InvalidOperationException("Underlying command is null at runtime.");
            }
            return resolvedDependency.Execute(token);
        }

        Task<TOutput> ICommand<TOutput>.Execute(CancellationToken? token)
        {
            return Execute(token);
        }
    }

}
