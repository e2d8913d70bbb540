/*
 * Combined command taking a TInput parameter for both CanExecute and Execute, with no result;
 * marked Obsolete.
 */
using System;

namespace Bellelin.Core.Commands
{
    [System.Obsolete("[2018/12/06]: Use the Bellelin.Core.CommandPattern.IContextualCommand<TContext> and Bellelin.Core.CommandPattern.ICommandCapable<TContext> interfaces instead.")]
    public interface ICommand<in TInput>
    {
        bool CanExecute(TInput parameter);

        void Execute(TInput parameter);
    }
}
