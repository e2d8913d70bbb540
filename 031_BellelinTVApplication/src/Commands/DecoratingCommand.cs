/*
 * Abstract decorators for four command shapes: with a parameter, without one, with a result, and
 * with both a parameter and a result. Each keeps the wrapped command and forwards CanExecute to
 * it. Execute first calls the virtual CanExecute and throws InvalidOperationException if it
 * returns false, then forwards to the wrapped command. A subclass can add a precondition by
 * overriding CanExecute, and Execute then enforces it too. It can also override Execute to act
 * before or after forwarding.
 */
using System;
using Bellelin.Core;
using Bellelin.Core.Commands;

namespace Bellelin.TV.Application.Commands
{
	/// <summary>
	/// Decorating command.
	/// </summary>
	/// <typeparam name="InputType"></typeparam>
	public abstract class DecoratingCommand<InputType> : IDecoratorPattern<ICommand<InputType>>, ICommand<InputType>
	{
		/// <summary>
		/// Set only in the constructor and never checked for null there, so a null wrapped command
		/// fails only when CanExecute or Execute first uses it.
		/// </summary>
		public virtual ICommand<InputType> DecoratedObject { get; private set; }

		protected DecoratingCommand(ICommand<InputType> decorated)
		{
			DecoratedObject = decorated;
		}

		/// <inheritdoc />
		public virtual bool CanExecute(InputType parameter)
		{
			return DecoratedObject.CanExecute(parameter);
		}

		/// <inheritdoc />
		public virtual void Execute(InputType parameter)
		{
			// This calls through the virtual CanExecute, so an overriding subclass's condition
			// gates execution, not only the wrapped command's.
			if (!CanExecute(parameter))
			{
				throw new InvalidOperationException();
			}

			DecoratedObject.Execute(parameter);
		}
	}

	/// <summary>
	/// Decorating command.
	/// </summary>
	public abstract class DecoratingCommand : IDecoratorPattern<ICommand>, ICommand
	{
		public virtual ICommand DecoratedObject { get; private set; }

		protected DecoratingCommand(ICommand decorated)
		{
			DecoratedObject = decorated;
		}

		/// <inheritdoc />
		public virtual bool CanExecute()
		{
			return DecoratedObject.CanExecute();
		}

		/// <inheritdoc />
		public virtual void Execute()
		{
			if (!CanExecute())
			{
				throw new InvalidOperationException();
			}

			DecoratedObject.Execute();
		}
	}

	/// <summary>
	/// D.<typeparamref name="OutputType"/>
	/// </summary>
	public abstract class DecoratingCommandWithResult<OutputType> : IDecoratorPattern<ICommandWithResult<OutputType>>, ICommandWithResult<OutputType>
	{
		/// <inheritdoc />
		public virtual ICommandWithResult<OutputType> DecoratedObject { get; private set; }

		/// <inheritdoc />
		protected DecoratingCommandWithResult(ICommandWithResult<OutputType> decorated)
		{
			DecoratedObject = decorated;
		}

		/// <inheritdoc />
		public virtual bool CanExecute()
		{
			return DecoratedObject.CanExecute();
		}

		/// <inheritdoc />
		public virtual OutputType Execute()
		{
			if (!CanExecute())
			{
				throw new InvalidOperationException();
			}

			// The wrapped command's result is returned as is; the decorator adds only the
			// precondition check.
			return DecoratedObject.Execute();
		}
	}

	/// <summary>
	/// D.<typeparamref name="TInput"/>.<typeparamref name="TOutput"/>
	/// </summary>
	/// <typeparam name="TInput"></typeparam>
	/// <typeparam name="TOutput"></typeparam>
	public abstract class DecoratingCommandWithResult<TInput, TOutput> : IDecoratorPattern<ICommand<TInput, TOutput>>, ICommand<TInput, TOutput>
	{
		public virtual ICommand<TInput, TOutput> DecoratedObject { get; private set; }

		protected DecoratingCommandWithResult(ICommand<TInput, TOutput> decorated)
		{
			DecoratedObject = decorated;
		}

		/// <inheritdoc />
		public virtual bool CanExecute(TInput parameter)
		{
			return DecoratedObject.CanExecute(parameter);
		}

		/// <inheritdoc />
		public virtual TOutput Execute(TInput parameter)
		{
			if (!CanExecute(parameter))
			{
				throw new InvalidOperationException();
			}

			return DecoratedObject.Execute(parameter);
		}
	}
}
