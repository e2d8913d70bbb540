/*
 * Two abstract command bases, one producing a Task<TResult> and one a plain Task, let one subclass
 * serve three command interfaces at once. Every explicit interface member funnels into the same
 * protected members. CanExecute queries go to the abstract CanExecute. Both Execute entry points
 * go through VerifyAndExecute, which checks CanExecute before calling the abstract Execute, so
 * subclasses supply only the check and the work.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;

namespace Bellelin.TV.Application.Commands
{
    public abstract class BaseCommand<TResult> : ICommand<TResult>, global::Bellelin.Core.CommandPattern.IExecutionCapable, global::Bellelin.Core.Commands.ICommandWithResult<Task<TResult>>
    {
        protected abstract bool CanExecute();

        protected abstract Task<TResult> Execute(CancellationToken? token);

        bool global::Bellelin.Core.CommandPattern.IExecutionCapable.CanExecute()
        {
            return CanExecute();
        }

        Task<TResult> ICommand<TResult>.Execute(CancellationToken? token)
        {
            return VerifyAndExecute(token);
        }

        /// <summary>
        /// Not async, so a failed check throws InvalidOperationException directly from the call
        /// rather than returning a faulted task; subclasses can override it to change the check.
        /// </summary>
        protected virtual Task<TResult> VerifyAndExecute(CancellationToken? cancellationToken)
        {
            if(!CanExecute())
            {
                throw new InvalidOperationException("Can't execute");
            }

            return Execute(cancellationToken);
        }

        bool global::Bellelin.Core.Commands.ICommandWithResult<Task<TResult>>.CanExecute()
        {
            return CanExecute();
        }

        /// <summary>
        /// This interface carries no token, so CancellationToken.None is passed, and it reaches
        /// Execute as a non-null value.
        /// </summary>
        Task<TResult> global::Bellelin.Core.Commands.ICommandWithResult<Task<TResult>>.Execute()
        {
            return VerifyAndExecute(CancellationToken.None);
        }
    }

    public abstract class BaseCommand : ICommand, global::Bellelin.Core.CommandPattern.IExecutionCapable, global::Bellelin.Core.Commands.ICommandWithResult<Task>
    {
        protected abstract bool CanExecute();

        protected abstract Task Execute(CancellationToken? token);

        bool global::Bellelin.Core.CommandPattern.IExecutionCapable.CanExecute()
        {
            return CanExecute();
        }

        Task ICommand.Execute(CancellationToken? token)
        {
            return VerifyAndExecute(token);
        }

        protected virtual Task VerifyAndExecute(CancellationToken? cancellationToken)
        {
            if (!CanExecute())
            {
                throw new InvalidOperationException("Can't execute");
            }

            return Execute(cancellationToken);
        }

		bool global::Bellelin.Core.Commands.ICommandWithResult<Task>.CanExecute()
		{
			return CanExecute();
		}

		Task global::Bellelin.Core.Commands.ICommandWithResult<Task>.Execute()
		{
			return VerifyAndExecute(CancellationToken.None);
		}
	}
}
