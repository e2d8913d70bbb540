/*
 * Adds CanExecuteChanged and NotifyCanExecuteChanged to the inherited parameterless combined
 * ICommand, so implementers also supply its CanExecute and Execute.
 */
using System;

namespace Bellelin.Core.Commands
{
    [System.Obsolete("[2018/12/06]: Use the Bellelin.Core.CommandPattern.ICommand and Bellelin.Core.CommandPattern.ICommandCapable and Bellelin.Core.CommandPattern.IExecutionCapabilityChangedNotifier interfaces instead.")]
    public interface INotifyingCommand : ICommand
    {
        event EventHandler CanExecuteChanged;
        void NotifyCanExecuteChanged();
    }
}
