/*
 * Combined command taking an input and returning an output, where CanExecute and Execute receive
 * the same parameter type; Obsolete makes uses warn.
 */
using System;

namespace Bellelin.Core.Commands
{
    [System.Obsolete("[2018/12/06]: Use the Bellelin.Core.CommandPattern.IContextualCommand<TContext, TResult> and Bellelin.Core.CommandPattern.IExecutionCapable<TContext> interfaces instead.")]
    public interface ICommand<in TInput, out TOutput>
    {
        bool CanExecute(TInput parameter);

        TOutput Execute(TInput parameter);
    }
}
