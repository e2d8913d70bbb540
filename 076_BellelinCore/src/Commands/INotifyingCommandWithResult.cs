/*
 * Extends ICommandWithResult with a CanExecuteChanged event and a method to raise it, so one type
 * supplies checking, executing and notifying.
 */
using System;

namespace Bellelin.Core.Commands
{
    [System.Obsolete("[2018/12/06]: Use the Bellelin.Core.CommandPattern.ICommand<TResult> and Bellelin.Core.CommandPattern.ICommandCapable and Bellelin.Core.CommandPattern.IExecutionCapabilityChangedNotifier interfaces instead.")]
    public interface INotifyingCommandWithResult<out TOutput> : ICommandWithResult<TOutput>
    {
        event EventHandler CanExecuteChanged;

        void NotifyCanExecuteChanged();
    }
}
