/*
 * Provides three abstract decorator bases: for commands without input, with an input parameter,
 * and with a result. Each stores the wrapped command once at construction and forwards CanExecute
 * to it. In Execute, each first asks its own virtual CanExecute and throws
 * InvalidOperationException when that returns false; otherwise it forwards the call. Subclasses
 * add behaviour by overriding either method.
 */
using System;
using Bellelin.Core.Commands;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.TV.Application.Commands
{
    [Obsolete("2019-10-21 Will be gone. No need for a new implementation as ICommand is also obsolete.")]
    public abstract class DecoratingCommand : IDecorator<ICommand>, ICommand
    {
        #region Dependency Properties
        public virtual ICommand DecoratedObject { get; private set; }
        #endregion

        #region Constructors
        protected DecoratingCommand(ICommand decorated)
        {
            // No null check is made, so a null decorated command only surfaces as a
            // NullReferenceException on the first CanExecute or Execute call.
            DecoratedObject = decorated;
        }
        #endregion

        #region Methods
        public virtual bool CanExecute()
        {
            return DecoratedObject.CanExecute();
        }

        public virtual void Execute()
        {
            // Calling the virtual CanExecute rather than DecoratedObject.CanExecute lets a
            // subclass veto execution even when the wrapped command would allow it.
            if (!CanExecute())
            {
                throw new InvalidOperationException();
            }

            DecoratedObject.Execute();
        }
        #endregion
    }

    [Obsolete("2019-10-21 Will be gone. No need for a new implementation as ICommand is also obsolete.")]
    public abstract class DecoratingCommand<InputType>: IDecorator<ICommand<InputType>>, ICommand<InputType>
    {
        #region Dependency Properties
        public virtual ICommand<InputType> DecoratedObject { get; private set; }
        #endregion

        #region Constructors
        protected DecoratingCommand(ICommand<InputType> decorated)
        {
            DecoratedObject = decorated;
        }
        #endregion

        #region Methods

        public virtual bool CanExecute(InputType parameter)
        {
            return DecoratedObject.CanExecute(parameter);
        }

        public virtual void Execute(InputType parameter)
        {
            // The same parameter goes to both the guard and the wrapped Execute, so a subclass's
            // CanExecute sees exactly the input that will run.
            if (!CanExecute(parameter))
            {
                throw new InvalidOperationException();
            }

            DecoratedObject.Execute(parameter);
        }
        #endregion
    }

    [Obsolete("2019-10-21 Will be gone. No need for a new implementation as ICommand is also obsolete.")]
    public abstract class DecoratingCommandWithResult<TOutput> : IDecorator<ICommandWithResult<TOutput>>, ICommandWithResult<TOutput>
    {
        #region Dependency Properties
        public virtual ICommandWithResult<TOutput> DecoratedObject { get; private set; }
        #endregion

        #region Constructors
        protected DecoratingCommandWithResult(ICommandWithResult<TOutput> decorated)
        {
            DecoratedObject = decorated;
        }
        #endregion

        #region Methods
        public virtual bool CanExecute()
        {
            return DecoratedObject.CanExecute();
        }

        public virtual TOutput Execute()
        {
            // When the guard fails no result is produced, and the exception takes the place of a
            // TOutput return value.
            if (!CanExecute())
            {
                throw new InvalidOperationException();
            }

            return DecoratedObject.Execute();
        }
        #endregion
    }
}
