/*
 * Wraps an older command-with-result, whose result is already a task, so it can be used as a
 * task-based command that takes an optional cancellation token. It still exposes the old
 * interface, the execution-capable interface and the decorated object. Every explicit interface
 * member routes to the protected virtual CanExecute and Execute, so a subclass that overrides
 * those changes the behavior behind all interfaces at once.
 */
namespace Bellelin.TV.Application.Commands
{
	using global::Bellelin.Core.Commands;
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// The <see cref="TaskBasedCommandWithResultAdapter{TResult}"/> class serves as adaptor to make a
	/// <see cref="ICommandWithResult{TResult}"/> with a <see cref="Task{TResult}"/> result type
	/// available as a <see cref="Core.CommandPattern.TaskBased.ICommand{TResult}"/> object.
	/// </summary>
	[Obsolete("2019-10-22 Will be removed without a replacement as the ICommandWithResult is obsolete.")]
	public class TaskBasedCommandWithResultAdapter<TResult> : global::Bellelin.Core.Commands.ICommandWithResult<Task<TResult>>,
	                                                          global::Bellelin.Core.CommandPattern.TaskBased.ICommand<TResult>,
	                                                          global::Bellelin.Core.CommandPattern.IExecutionCapable,
	                                                          global::Bellelin.Core.DecoratorPattern.IDecorator<global::Bellelin.Core.Commands.ICommandWithResult<Task<TResult>>>
	{
		public TaskBasedCommandWithResultAdapter(global::Bellelin.Core.Commands.ICommandWithResult<Task<TResult>> decoratedObject)
		{
			// Rejecting null here lets the forwarding members call the wrapped command without
			// null checks.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
		}

		protected virtual global::Bellelin.Core.Commands.ICommandWithResult<Task<TResult>> DecoratedObject { get; }

		bool global::Bellelin.Core.Commands.ICommandWithResult<Task<TResult>>.CanExecute() => CanExecute();

		bool global::Bellelin.Core.CommandPattern.IExecutionCapable.CanExecute() => CanExecute();

		protected virtual bool CanExecute() => DecoratedObject.CanExecute();

		global::Bellelin.Core.Commands.ICommandWithResult<Task<TResult>> global::Bellelin.Core.DecoratorPattern.IDecorator<global::Bellelin.Core.Commands.ICommandWithResult<Task<TResult>>>.DecoratedObject =>
			DecoratedObject;

		/// <summary>
		/// The old parameterless Execute passes a null token, so both interface paths share one
		/// virtual method.
		/// </summary>
		Task<TResult> global::Bellelin.Core.Commands.ICommandWithResult<Task<TResult>>.Execute() => Execute(default(CancellationToken?));

		Task<TResult> global::Bellelin.Core.CommandPattern.TaskBased.ICommand<TResult>.Execute(CancellationToken? token) => Execute(token);

		/// <summary>
		/// The token is not used here, since the wrapped command's Execute accepts none.
		/// </summary>
		protected virtual Task<TResult> Execute(CancellationToken? cancellationToken) => DecoratedObject.Execute();
	}
}
