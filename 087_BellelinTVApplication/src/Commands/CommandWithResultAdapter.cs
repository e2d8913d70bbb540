/*
 * Adapts an ICommandWithResult so that one object also works as a decorator, as a task-free
 * ICommand<TResult> and as an IExecutionCapable. Every explicit interface member routes to the
 * protected virtual CanExecute and Execute, which forward to the wrapped command. A subclass that
 * overrides those two methods therefore changes the behaviour seen through all of the interfaces
 * at once.
 */
using System;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Commands;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.TV.Application.Commands
{
    [Obsolete("2019-10-22 Will be removed without a replacement as the ICommandWithResult is obsolete.")]
    public class CommandWithResultAdapter<TResult> : IDecorator<ICommandWithResult<TResult>>, ICommandWithResult<TResult>, Bellelin.Core.CommandPattern.ICommand<TResult>, IExecutionCapable
    {
        #region Constructors
        public CommandWithResultAdapter(ICommandWithResult<TResult> decoratedObject)
        {
            // Null is rejected here, so every later forward can call the wrapped command without a
            // check.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }
        #endregion

        #region Properties
        protected virtual ICommandWithResult<TResult> DecoratedObject { get; }
        #endregion

        #region Methods
        protected virtual bool CanExecute()
        {
            return DecoratedObject.CanExecute();
        }

        /// <summary>
        /// Unlike the DecoratingCommand classes, this does not consult CanExecute first, so callers
        /// must check it themselves.
        /// </summary>
        protected virtual TResult Execute()
        {
            return DecoratedObject.Execute();
        }
        #endregion

        #region IDecorator<ICommandWithResult<TResult>> Implementation 
        ICommandWithResult<TResult> IDecorator<ICommandWithResult<TResult>>.DecoratedObject => DecoratedObject;
        #endregion

        #region ICommandWithResult Implementation

        bool ICommandWithResult<TResult>.CanExecute()
        {
            return CanExecute();
        }
        #endregion

        #region IExecutableWithResult Implementation
        bool IExecutionCapable.CanExecute()
        {
            return CanExecute();
        }

        TResult ICommandWithResult<TResult>.Execute()
        {
            return Execute();
        }
        #endregion

        #region IExecutable Implementation
        TResult Bellelin.Core.CommandPattern.ICommand<TResult>.Execute()
        {
            return Execute();
        }
        #endregion
    }
}
