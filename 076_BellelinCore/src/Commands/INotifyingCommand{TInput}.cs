/*
 * Extends the input-taking ICommand<TInput> with CanExecuteChanged and NotifyCanExecuteChanged;
 * Obsolete makes each use a compiler warning.
 */
using System;

namespace Bellelin.Core.Commands
{
    [System.Obsolete("[2018/12/06]: Use the Bellelin.Core.CommandPattern.IContextualCommand<TContext> and Bellelin.Core.CommandPattern.ICommandCapable<TContext> and Bellelin.Core.CommandPattern.IExecutionCapabilityChangedNotifier interfaces instead.")]
    public interface INotifyingCommand<in TInput> : ICommand<TInput>
    {
        event EventHandler CanExecuteChanged;
        void NotifyCanExecuteChanged();
    }
}
