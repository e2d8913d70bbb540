/*
 * Adapts a command whose Execute returns Task<TResult> to the cancellable ICommand<TResult> and
 * IExecutionCapable interfaces, while still offering the original interface and exposing the
 * wrapped command through IDecorator. Every explicit interface member routes through the protected
 * virtual CanExecute and Execute, so a subclass that overrides those two changes the behavior for
 * all interfaces at once.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.DecoratorPattern;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class TaskBasedCommandWithResultAdapter<TResult> : ICommandWithResult<Task<TResult>>, ICommand<TResult>, IExecutionCapable, IDecorator<ICommandWithResult<Task<TResult>>>
  {
    public TaskBasedCommandWithResultAdapter(ICommandWithResult<Task<TResult>> decoratedObject)
    {
      // The wrapped command is required; a null throws ArgumentNullException here, so later calls
      // can dereference it without checks.
      DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
    }

    protected virtual ICommandWithResult<Task<TResult>> DecoratedObject { get; }

    #region ICommandWithResult<Task<TResult>> Members

    protected virtual bool CanExecute()
    {
      return DecoratedObject.CanExecute();
    }

    protected virtual Task<TResult> Execute(CancellationToken? cancellationToken)
    {
      return DecoratedObject.Execute();
    }
    #endregion

    #region IDecorator<ICommandWithResult<Task<TResult>>> Members

    ICommandWithResult<Task<TResult>> IDecorator<ICommandWithResult<Task<TResult>>>.DecoratedObject => DecoratedObject;

    #endregion

    #region ICommandWithResult<Task<TResult>> Members

    bool ICommandWithResult<Task<TResult>>.CanExecute()
    {
      return CanExecute();
    }

    Task<TResult> ICommandWithResult<Task<TResult>>.Execute()
    {
      // The original interface supplies no token, so a null one is passed to the shared Execute.
      return Execute(default(CancellationToken?));
    }

    #endregion

    #region ICommand<TResult> Members

    bool IExecutionCapable.CanExecute()
    {
      return CanExecute();
    }

    Task<TResult> ICommand<TResult>.Execute(CancellationToken? token)
    {
      return Execute(token);
    }

    #endregion
  }
}
