using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;

namespace Bellelin.TV.Application.Commands
{
	/// <summary>
	/// A base class for a command with results in the form of a task.
	/// </summary>
	/// <typeparam name="TResult">The result of the command execution</typeparam>
	public abstract class BaseCommandWithTaskResult<TResult> : ICommandWithResult<Task<TResult>>
	{
		/// <summary>
		/// Verifies that the command can be executed with the current system state and without any additional information.
		/// </summary>
		/// <returns></returns>
		public bool CanExecute()
		{
			return true;
		}

		/// <summary>
		/// Executes the command verifying first that the necessary conditions are met.
		/// </summary>
		/// <returns></returns>
		Task<TResult> ICommandWithResult<Task<TResult>>.Execute()
		{
		    return VerifiedExecute();
		}

		Task<TResult> VerifiedExecute()
		{
		    // The cast sends the check through the interface, so a derived class that reimplements
		    // ICommand.CanExecute is honoured.
		    if (!(this as ICommand).CanExecute())
		    {
		        throw new InvalidOperationException();
		    }

		    return Execute();
		}

        /// <summary>
        /// Subclasses put the work here; callers reach it only through the interface Execute.
        /// </summary>
        protected abstract Task<TResult> Execute();
	}
}
