/*
 * Wraps a task-based command that is created on first use, in an untyped and a typed form. Each
 * form holds a Lazy, either passed in or built from a factory delegate. Execute and CanExecute
 * read its value and forward to it, so whichever of them is called first triggers creation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using IExecutionCapable = Bellelin.Core.CommandPattern.IExecutionCapable;

namespace Bellelin.TV.Application.Commands
{
	[Obsolete("20200318: Use Bellelin.Core.CommandPattern.TaskBased.DelegateOrientedCommand instead.")]
	public class LazyCommand : BaseCommand
	{
		protected virtual Lazy<Bellelin.Core.CommandPattern.TaskBased.ICommand> CommandImplementation { get; }

		public LazyCommand(Lazy<Bellelin.Core.CommandPattern.TaskBased.ICommand> commandImplementation)
		{
			CommandImplementation = commandImplementation ?? throw new ArgumentNullException(nameof(commandImplementation));
		}

		public LazyCommand(Func<Bellelin.Core.CommandPattern.TaskBased.ICommand> func)
		{
			// Passing true makes the Lazy thread-safe: concurrent first calls run the factory once
			// and share its result. An exception from the factory is cached and rethrown on later
			// accesses.
			CommandImplementation = new Lazy<Bellelin.Core.CommandPattern.TaskBased.ICommand>(func ?? throw new ArgumentNullException(nameof(func)), true);
		}

		protected override Task Execute(CancellationToken? token)
		{
			var command = this.CommandImplementation.Value;
			// A factory or Lazy may yield null. That case is reported as an
			// InvalidOperationException instead of surfacing as a NullReferenceException.
			if (command is null) { throw new InvalidOperationException("Underlying command is null at runtime."); }
			return command.Execute(token);
		}

		protected override Boolean CanExecute()
		{
			var command = this.CommandImplementation.Value;
			if (command is null) { throw new InvalidOperationException("Underlying command is null at runtime."); }
			// An inner command that does not implement IExecutionCapable counts as always
			// executable, because the null-conditional yields null and GetValueOrDefault turns
			// that into true.
			return ((command as IExecutionCapable)?.CanExecute()).GetValueOrDefault(true);
		}
	}

	[Obsolete("20200318: Use Bellelin.Core.CommandPattern.TaskBased.DelegateOrientedCommand<T> instead.")]
	public class LazyCommand<TOutput> : BaseCommand<TOutput>
	{
		protected virtual Lazy<Bellelin.Core.CommandPattern.TaskBased.ICommand<TOutput>> CommandImplementation { get; }

		public LazyCommand(Lazy<Bellelin.Core.CommandPattern.TaskBased.ICommand<TOutput>> commandImplementation)
		{
			CommandImplementation = commandImplementation ?? throw new ArgumentNullException(nameof(commandImplementation));
		}

		public LazyCommand(Func<Bellelin.Core.CommandPattern.TaskBased.ICommand<TOutput>> func)
		{
			CommandImplementation = new Lazy<Bellelin.Core.CommandPattern.TaskBased.ICommand<TOutput>>(func ?? throw new ArgumentNullException(nameof(func)), true);
		}

		/// <summary>
		/// Mirrors the untyped form and returns the inner command's typed task directly, without
		/// awaiting it.
		/// </summary>
		protected override Task<TOutput> Execute(CancellationToken? token)
		{
			var command = this.CommandImplementation.Value;
			if (command is null) { throw new InvalidOperationException("Underlying command is null at runtime."); }
			return command.Execute(token);
		}

		protected override Boolean CanExecute()
		{
			var command = this.CommandImplementation.Value;
			if (command is null) { throw new InvalidOperationException("Underlying command is null at runtime."); }
			return ((command as IExecutionCapable)?.CanExecute()).GetValueOrDefault(true);
		}
	}
}
