/*
 * Event contract that lets holders raise CanExecuteChanged on demand through
 * NotifyCanExecuteChanged.
 */
using System;

namespace Bellelin.Core.CommandPattern
{
    public interface IExecutionCapabilityChangedNotifier
    {
        event EventHandler CanExecuteChanged;

        void NotifyCanExecuteChanged();
    }

}
