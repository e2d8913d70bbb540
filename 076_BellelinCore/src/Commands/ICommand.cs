/*
 * Combines CanExecute and Execute in one type; the Obsolete attribute turns each use into a
 * compiler warning.
 */
using System;

namespace Bellelin.Core.Commands
{
    [System.Obsolete("[2018/12/06]: Use the Bellelin.Core.CommandPattern.ICommand and Bellelin.Core.CommandPattern.ICommandCapable interfaces instead.")]
    public interface ICommand
    {
        bool CanExecute();

        void Execute();
    }
}
