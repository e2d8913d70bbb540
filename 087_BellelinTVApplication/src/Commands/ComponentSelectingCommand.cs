/*
 * Runs whichever command an asynchronous component selector picks at call time, so the
 * implementation is chosen on each execution rather than fixed at construction.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// A command, which wraps generic implementations of <see cref="IComponentSelector{T}"/> to be used as decorators.
    /// </summary>
    public class ComponentSelectingCommand : ICommand
    {
        #region Dependency Properties
        private readonly IComponentSelector<ICommand> _CommandSelector;
        #endregion
       
        #region Constructors
        public ComponentSelectingCommand(IComponentSelector<ICommand> commandSelector)
        {
            _CommandSelector = commandSelector ?? throw new ArgumentNullException(nameof(commandSelector));
        }
        #endregion

        #region Methods
        protected virtual async Task Execute(CancellationToken? token)
        {
            // The selector is queried with null and without the token, and only the chosen command
            // receives the cancellation token. ConfigureAwait(false) keeps continuations off any
            // captured context. A null selection fails with a NullReferenceException on the next
            // line.
            var command = await _CommandSelector.SelectComponent(null).ConfigureAwait(false);
            await command.Execute(token).ConfigureAwait(false);
        }
        #endregion

        #region ICommand Implementation
        Task ICommand.Execute(CancellationToken? token)
        {
            return Execute(token);
        }
        #endregion

    }
}
