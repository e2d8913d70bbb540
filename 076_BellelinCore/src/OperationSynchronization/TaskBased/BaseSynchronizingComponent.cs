/*
 * These four abstract decorators wrap a component and run one of its operations so that concurrent
 * calls with the same operation identifier share one pending task. Each PerformSynchronized asks
 * the derived class for an identifier and hands the shared dictionary and a value provider to a
 * synchronizer. The provider's delegate calls the derived
 * PerformOperationOnComponentBeingSynchronized. The synchronizer stores the task under the
 * identifier until it finishes. The classes differ only in whether the operation takes parameters
 * and whether it returns a value.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Collections;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers;

namespace Bellelin.Core.OperationSynchronization.TaskBased
{
	public abstract class BaseSynchronizingComponent<TComponent> :
		IDecorator<TComponent>
		where TComponent : class
	{
		protected virtual TComponent ComponentBeingSynchronized { get; }

		/// <summary>
		/// Maps an operation identifier to the task of the run in progress. A continuation removes
		/// the entry when that run ends, so a call made after completion starts a new run.
		/// </summary>
		protected virtual IConcurrentDictionary<string, Task> SynchronizationContext { get; }

		/// <summary>
		/// Both arguments must be non-null. Unlike the synchronizer, which reports bad input as a
		/// faulted task, the constructor throws ArgumentNullException directly.
		/// </summary>
		public BaseSynchronizingComponent(TComponent componentToSynchronize,
													IConcurrentDictionary<string, Task> synchronizationContext)
		{
			if (componentToSynchronize == null)
				throw new ArgumentNullException(nameof(componentToSynchronize));

			ComponentBeingSynchronized = componentToSynchronize;
			SynchronizationContext = synchronizationContext ?? throw new ArgumentNullException(nameof(synchronizationContext));

			// The lambda defers the abstract call until an operation actually runs, so nothing
			// derived is invoked during construction. It always passes a default token, so the
			// token given to PerformSynchronized does not reach this operation.
			OperationPerformer = new ValueProvider<Task>(() => PerformOperationOnComponentBeingSynchronized(cancellationToken: default));
		}

		/// <summary>
		/// Each instance built this way gets its own dictionary. Calls are shared only within that
		/// instance unless the same dictionary is passed to several components.
		/// </summary>
		public BaseSynchronizingComponent(TComponent componentToSynchronize)
			: this(componentToSynchronize, new ThreadSafeDictionary<string, Task>())
		{
		}

		/// <summary>
		/// Calls that return equal strings while a run is pending receive the same task. A null or
		/// empty identifier makes PerformSynchronized return a faulted task.
		/// </summary>
		protected abstract string GetOperationIdentifier();

		protected abstract Task PerformOperationOnComponentBeingSynchronized(CancellationToken? cancellationToken);

		private readonly IValueProvider<Task> OperationPerformer;

		/// <summary>
		/// The returned task is a continuation that removes the dictionary entry, rethrows the
		/// first inner exception with its original stack, or throws TaskCanceledException on
		/// cancellation. For example, two calls made while a "save" run is pending both get one
		/// task, and the operation runs once.
		/// </summary>
		protected virtual Task PerformSynchronized(CancellationToken? cancellationToken)
			=> OperationSynchronizer.PerformOperation(SynchronizationContext, GetOperationIdentifier(), OperationPerformer, cancellationToken);


		#region IDecorator<TComponent> Members

		TComponent IDecorator<TComponent>.DecoratedObject
			=> ComponentBeingSynchronized;

		#endregion
	}

	public abstract class BaseSynchronizingParameterlessComponent<TComponent, TOperationReturn> :
		IDecorator<TComponent>
		where TComponent : class
	{
		protected virtual TComponent ComponentBeingSynchronized { get; }

		protected virtual IConcurrentDictionary<string, Task<TOperationReturn>> SynchronizationContext { get; }

		public BaseSynchronizingParameterlessComponent(TComponent componentToSynchronize,
															IConcurrentDictionary<string, Task<TOperationReturn>> synchronizationContext)
		{
			if (componentToSynchronize == null)
				throw new ArgumentNullException(nameof(componentToSynchronize));

			ComponentBeingSynchronized = componentToSynchronize;

			// This provider forwards the caller's token, so the token given to PerformSynchronized
			// reaches the operation.
			OperationPerformer = new Core.Providers.TaskBased.ValueProvider<TOperationReturn>(token => PerformOperationOnComponentBeingSynchronized(token));

			SynchronizationContext = synchronizationContext ?? throw new ArgumentNullException(nameof(synchronizationContext));
		}

		public BaseSynchronizingParameterlessComponent(TComponent componentToSynchronize)
			: this(componentToSynchronize, new ThreadSafeDictionary<string, Task<TOperationReturn>>())
		{
		}

		protected abstract string GetOperationIdentifier();

		protected abstract Task<TOperationReturn> PerformOperationOnComponentBeingSynchronized(CancellationToken? cancellationToken);

		private readonly Core.Providers.TaskBased.IValueProvider<TOperationReturn> OperationPerformer;

		/// <summary>
		/// Callers that join a pending run all receive the same result, taken from the first run's
		/// task.
		/// </summary>
		protected virtual Task<TOperationReturn> PerformSynchronized(CancellationToken? cancellationToken)
			=> ParameterlessOperationSynchronizer<TOperationReturn>.PerformOperation(SynchronizationContext, GetOperationIdentifier(), OperationPerformer, cancellationToken);


		#region IDecorator<TComponent> Members

		TComponent IDecorator<TComponent>.DecoratedObject
			=> ComponentBeingSynchronized;

		#endregion
	}

	public abstract class BaseSynchronizingComponent<TComponent, TOperationParameters> :
		IDecorator<TComponent>
		where TComponent : class
	{
		protected virtual TComponent ComponentBeingSynchronized { get; }

		protected virtual IConcurrentDictionary<string, Task> SynchronizationContext { get; }

		public BaseSynchronizingComponent(TComponent componentToSynchronize,
													IConcurrentDictionary<string, Task> synchronizationContext)
		{
			if (componentToSynchronize == null)
				throw new ArgumentNullException(nameof(componentToSynchronize));

			ComponentBeingSynchronized = componentToSynchronize;
			SynchronizationContext = synchronizationContext ?? throw new ArgumentNullException(nameof(synchronizationContext));

			// For any identifier, only the first caller's arguments are used. A later call whose
			// arguments map to the same identifier while that run is pending shares its task, and
			// its own arguments are ignored. The token is always default here.
			OperationPerformer = new ValueProvider<TOperationParameters, Task>(args => PerformOperationOnComponentBeingSynchronized(args, cancellationToken: default));
		}

		public BaseSynchronizingComponent(TComponent componentToSynchronize)
			: this(componentToSynchronize, new ThreadSafeDictionary<string, Task>())
		{
		}

		/// <summary>
		/// Arguments that must not share a run have to produce different identifiers.
		/// </summary>
		protected abstract string GetOperationIdentifier(TOperationParameters args);

		protected abstract Task PerformOperationOnComponentBeingSynchronized(TOperationParameters args, CancellationToken? cancellationToken);

		private readonly IValueProvider<TOperationParameters, Task> OperationPerformer;

		protected virtual Task PerformSynchronized(TOperationParameters args, CancellationToken? cancellationToken)
			=> OperationSynchronizer<TOperationParameters>.PerformOperation(SynchronizationContext, GetOperationIdentifier(args), OperationPerformer, args, cancellationToken);


		#region IDecorator<TComponent> Members

		TComponent IDecorator<TComponent>.DecoratedObject
			=> ComponentBeingSynchronized;

		#endregion
	}

	public abstract class BaseSynchronizingComponent<TComponent, TOperationParameters, TOperationReturn> :
		IDecorator<TComponent>
		where TComponent : class
	{
		protected virtual TComponent ComponentBeingSynchronized { get; }

		protected virtual IConcurrentDictionary<string, Task<TOperationReturn>> SynchronizationContext { get; }

		public BaseSynchronizingComponent(TComponent componentToSynchronize,
													IConcurrentDictionary<string, Task<TOperationReturn>> synchronizationContext)
		{
			if (componentToSynchronize == null)
				throw new ArgumentNullException(nameof(componentToSynchronize));

			ComponentBeingSynchronized = componentToSynchronize;

			// Both the arguments and the token are forwarded to the derived operation.
			OperationPerformer = new Core.Providers.TaskBased.ValueProvider<TOperationParameters, TOperationReturn>((args, token) => PerformOperationOnComponentBeingSynchronized(args, token));

			SynchronizationContext = synchronizationContext ?? throw new ArgumentNullException(nameof(synchronizationContext));
		}

		public BaseSynchronizingComponent(TComponent componentToSynchronize)
			: this(componentToSynchronize, new ThreadSafeDictionary<string, Task<TOperationReturn>>())
		{
		}

		protected abstract string GetOperationIdentifier(TOperationParameters args);

		protected abstract Task<TOperationReturn> PerformOperationOnComponentBeingSynchronized(TOperationParameters args, CancellationToken? cancellationToken);

		private readonly Core.Providers.TaskBased.IValueProvider<TOperationParameters, TOperationReturn> OperationPerformer;

		protected virtual Task<TOperationReturn> PerformSynchronized(TOperationParameters args, CancellationToken? cancellationToken)
			=> OperationSynchronizer<TOperationParameters, TOperationReturn>.PerformOperation(SynchronizationContext, GetOperationIdentifier(args), OperationPerformer, args, cancellationToken);


		#region IDecorator<TComponent> Members

		TComponent IDecorator<TComponent>.DecoratedObject
			=> ComponentBeingSynchronized;

		#endregion
	}
}
