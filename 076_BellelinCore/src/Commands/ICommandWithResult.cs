/*
 * Result-returning counterpart of the combined command, covariant in TOutput; marked Obsolete, so
 * each use warns.
 */
using System;

namespace Bellelin.Core.Commands
{
    [System.Obsolete("[2018/12/06]: Use the Bellelin.Core.CommandPattern.ICommand<TResult> and Bellelin.Core.CommandPattern.IExecutionCapable interfaces instead.")]
    public interface ICommandWithResult<out TOutput>
    {
        bool CanExecute();

        TOutput Execute();
    }
}
