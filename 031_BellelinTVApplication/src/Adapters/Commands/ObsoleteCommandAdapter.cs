/*
 * Adapts an IContextualCommand and an IExecutionCapable check to the older
 * Bellelin.Core.Commands.ICommand interface. CanExecute goes to the capability object and Execute
 * goes to the command, so the two calls may reach different objects. Both targets are required and
 * are fixed at construction.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern;
using System;

namespace Bellelin.TV.Application.Adapters.Commands
{
    [Obsolete("2019-05-07 Will be removed together with the ICommand")]
    public class ObsoleteCommandAdapter<TContext, TResult> : Bellelin.Core.Commands.ICommand<TContext, TResult>
    {
        #region Constructors

        public ObsoleteCommandAdapter(IContextualCommand<TContext, TResult> command, IExecutionCapable<TContext> executionCapableCommand)
        {
            Command = command ?? throw new ArgumentNullException(nameof(command));
            ExecutionCapableCommand = executionCapableCommand ?? throw new ArgumentNullException(nameof(executionCapableCommand));
        }
        /// <summary>
        /// Reuses the command as its own capability check. If the command does not implement
        /// IExecutionCapable, the cast yields null and the chained constructor throws
        /// ArgumentNullException naming executionCapableCommand.
        /// </summary>
        public ObsoleteCommandAdapter(IContextualCommand<TContext, TResult> command) : this(command, command as IExecutionCapable<TContext>)
        {
        }

        #endregion

        #region Fields

        private IContextualCommand<TContext, TResult> Command;

        private IExecutionCapable<TContext> ExecutionCapableCommand;

        #endregion

        #region Explicit Implementations

        bool Bellelin.Core.Commands.ICommand<TContext, TResult>.CanExecute(TContext parameter)
        {
            // The command field plays no part here; only the object given as the capability check
            // decides.
            return ExecutionCapableCommand.CanExecute(parameter);
        }
        TResult Bellelin.Core.Commands.ICommand<TContext, TResult>.Execute(TContext parameter)
        {
            return Command.Execute(parameter);
        }

        #endregion
    }
}
