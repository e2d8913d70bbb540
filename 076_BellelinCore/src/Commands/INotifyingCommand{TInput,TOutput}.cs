using System;

namespace Bellelin.Core.Commands
{
    /// <summary>
    /// Deprecated in favour of the CommandPattern interfaces named in the attribute; callers now
    /// get a compiler warning when they use it.
    /// </summary>
    [Obsolete("[2018/12/06]: Use the Bellelin.Core.CommandPattern.IContextualCommand<TContext, TResult> and Bellelin.Core.CommandPattern.ICommandCapable<TContext> and Bellelin.Core.CommandPattern.IExecutionCapabilityChangedNotifier interfaces instead.")]
    public interface INotifyingCommand<in TInput, out TOutput> : ICommand<TInput, TOutput>
    {
        /// <summary>
        /// Fires when changes occur that affect whether or not the command should execute.
        /// </summary>
        event EventHandler                                      CanExecuteChanged;

        /// <summary>
        /// Alert listeners to <see cref="CanExecuteChanged"/> that execution capability has changed.
        /// </summary>
        void                                                    NotifyCanExecuteChanged();
    }
}
