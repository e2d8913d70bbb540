using Bellelin.Core.CommandPattern.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// A command that caches the result of a certain command.
    /// </summary>
    public class CachingCommand : ICommand
    {
        private readonly ICommand _CommandImplementation;
        /// <summary>
        /// Holds the first task returned by the wrapped command, whether it later succeeds, faults
        /// or is cancelled.
        /// </summary>
        private Task _CachedResult;

        /// <summary>
        /// Creates a new instance of the <see cref="CachingCommand"/> class based on 
        /// the specified <paramref name="commandImplementation"/> dependency.
        /// </summary>
        /// <param name="commandImplementation">The command implementation to wrap and execute asynchronously.</param>
        public CachingCommand(ICommand commandImplementation)
        {
            _CommandImplementation = commandImplementation ?? throw new ArgumentNullException("commandImplementation");
        }

        /// <summary>
        /// Executes the dependency and retrieves the result.
        /// </summary>
        /// <remarks>
        /// <para>This method executes the wrapped <see cref="ICommand"/> only once;
        /// subsequent calls return the cached task.</para>
        /// </remarks>
        /// <param name="token">The cancellation token that can be used to cancel the work.</param>
        /// <returns>The task that executes the task.</returns>
        protected virtual Task Execute(CancellationToken? token)
        {
            // The check and assignment are not synchronized, so two concurrent first calls can
            // both run the wrapped command.
            if (_CachedResult == null)
            {
                // The token of the first call is the only one passed on; tokens given to later
                // calls are ignored.
                _CachedResult = _CommandImplementation.Execute(token);
            }
            return _CachedResult;
        }

        Task ICommand.Execute(CancellationToken? token)
        {
            return Execute(token);
        }

    }

}
