/*
 * Exposes a task-based contextual command through the older ICommand interface, whose result type
 * is Task<TResult>. Execute hands back the command's task unawaited. CanExecute must return a
 * plain bool, so it waits synchronously on the asynchronous capability check. Both targets are
 * required, and there is no single-argument constructor here.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Adapters.Commands
{
    [Obsolete("2019-05-07 Will be removed together with the ICommand")]
    public class ObsoleteTaskCommandAdapter<TContext, TResult> : ICommand<TContext, Task<TResult>>
    {
        #region Constructors

        public ObsoleteTaskCommandAdapter(IContextualCommand<TContext, TResult> command, IExecutionCapable<TContext> executionCapableCommand)
        {
            Command = command ?? throw new ArgumentNullException(nameof(command));
            ExecutionCapableCommand = executionCapableCommand ?? throw new ArgumentNullException(nameof(executionCapableCommand));
        }

        #endregion

        #region Fields

        private IContextualCommand<TContext, TResult> Command;

        private IExecutionCapable<TContext> ExecutionCapableCommand;

        #endregion

        #region Explicit Implementations

        bool ICommand<TContext, Task<TResult>>.CanExecute(TContext parameter)
        {
            // GetAwaiter().GetResult() blocks the calling thread until the check completes. An
            // exception from the check is rethrown as is rather than wrapped in an
            // AggregateException.
            return ExecutionCapableCommand.CanExecute(parameter).ConfigureAwait(false).GetAwaiter().GetResult();
        }
        Task<TResult> ICommand<TContext, Task<TResult>>.Execute(TContext parameter)
        {
            // The task is not awaited here, so its completion and any failure belong to the
            // caller's await.
            return Command.Execute(parameter);
        }

        #endregion
    }
}
