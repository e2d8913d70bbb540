using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// A command that selects the command to execute using a component selector.
    /// </summary>
    public class ComponentSelectingCommand : ICommand
    {
        private readonly IComponentSelector<ICommand> _CommandSelector;

        /// <summary>
        /// Creates a new instance of the <see cref="ComponentSelectingCommand"/> class based on 
        /// the specified <paramref name="commandSelector"/> dependency.
        /// </summary>
        /// <param name="commandSelector">The selector that provides the command to execute.</param>
        public ComponentSelectingCommand(IComponentSelector<ICommand> commandSelector)
        {
            _CommandSelector = commandSelector ?? throw new ArgumentNullException("commandSelector");
        }

        /// <summary>
        /// Selects a command and executes it.
        /// </summary>
        /// <param name="token">The cancellation token that can be used to cancel the work.</param>
        /// <returns>The task that selects and executes the command.</returns>
        protected virtual async Task Execute(CancellationToken? token)
        {
            // The selector is consulted on every execution, so each call may run a different
            // command.
            var selectedCommand = await _CommandSelector.SelectComponent().ConfigureAwait(false);
            // A null selected command would throw here and fault the returned task.
            await selectedCommand.Execute(token).ConfigureAwait(false);
        }

        Task ICommand.Execute(CancellationToken? token)
        {
            return Execute(token);
        }
    }
}
