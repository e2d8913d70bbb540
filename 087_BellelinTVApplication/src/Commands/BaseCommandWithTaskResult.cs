/*
 * Obsolete base that exposes an abstract Execute through ICommandWithResult<Task<TResult>>,
 * routing each call through VerifiedExecute.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;

namespace Bellelin.TV.Application.Commands
{
    [Obsolete("2019-10-22 Will be removed without a replacement as the ICommandWithResult is .")]
    public abstract class BaseCommandWithTaskResult<TResult> : ICommandWithResult<Task<TResult>>
    {
        protected abstract Task<TResult> Execute();

        /// <summary>
        /// Public and not overridable, so every subclass reports that it can execute and every call
        /// reaches Execute.
        /// </summary>
        public bool CanExecute()
        {
            return true;
        }

        Task<TResult> ICommandWithResult<Task<TResult>>.Execute()
        {
            return VerifiedExecute();
        }

        private Task<TResult> VerifiedExecute()
        {
            if (!this.CanExecute())
            {
                throw new InvalidOperationException();
            }

            return Execute();
        }
    }
}
