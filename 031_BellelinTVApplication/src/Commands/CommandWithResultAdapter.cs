/*
 * Wraps another result-returning command and forwards both the check and the run to it unchanged.
 * Each interface member, including the base capability and command members, is implemented
 * explicitly. Each one routes through one protected virtual method, so a subclass that overrides
 * CanExecute or Execute once changes every interface path at the same time.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.DecoratorPattern;
using System;

namespace Bellelin.TV.Application.Commands
{
    public class CommandWithResultAdapter<TResult> : ICommandWithResult<TResult>, IDecorator<ICommandWithResult<TResult>>
    {
        #region Constructor

        public CommandWithResultAdapter(ICommandWithResult<TResult> decoratedObject)
        {
            // A null inner command is rejected here, so the forwarding calls below never meet a
            // null DecoratedObject.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        #endregion // Constructor

        #region Methods

        protected virtual ICommandWithResult<TResult> DecoratedObject { get; }

        protected virtual bool CanExecute()
        {
            return DecoratedObject.CanExecute();
        }

        protected virtual TResult Execute()
        {
            return DecoratedObject.Execute();
        }

        ICommandWithResult<TResult> IDecorator<ICommandWithResult<TResult>>.DecoratedObject => DecoratedObject;

        bool ICommandWithResult<TResult>.CanExecute()
        {
            return CanExecute();
        }

        bool Core.CommandPattern.IExecutionCapable.CanExecute()
        {
            return CanExecute();
        }

        TResult ICommandWithResult<TResult>.Execute()
        {
            return Execute();
        }

        TResult Core.CommandPattern.ICommand<TResult>.Execute()
        {
            return Execute();
        }

        #endregion // Methods
    }
}
