/*
 * Turns a plain value, a task, a synchronous delegate, or a token-aware delegate into a single
 * delegate returning a task. Both implemented interfaces call that delegate through the virtual
 * RetrieveValue; the interface without a token passes a default one. The second class does the
 * same with an input passed along on each call.
 */
namespace Bellelin.Core.Providers.TaskBased
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public class ValueProvider<TValue> :
		Core.Providers.IValueProvider<Task<TValue>>,
		IValueProvider<TValue>
	{
		/// <summary>
		/// The value is wrapped in one completed task at construction, and every call returns that
		/// same task instance.
		/// </summary>
		public ValueProvider(TValue value) : this(Task.FromResult(value)) { }

		/// <summary>
		/// The delegate runs on each call, synchronously on the caller's thread, and the token is
		/// ignored. If it throws, the exception escapes GetValue instead of faulting a returned
		/// task.
		/// </summary>
		public ValueProvider(Func<TValue> valueRetrievalDelegate)
			: this(_ => Task.FromResult(valueRetrievalDelegate()))
		{
		}

		public ValueProvider(Task<TValue> valueTask)
			: this(_ => valueTask)
		{
		}

		public ValueProvider(Func<CancellationToken?, Task<TValue>> valueTaskRetrievalDelegate)
		{
			_ValueTaskRetrievalDelegate = valueTaskRetrievalDelegate ?? throw new ArgumentNullException(nameof(valueTaskRetrievalDelegate));
		}

		private readonly Func<CancellationToken?, Task<TValue>> _ValueTaskRetrievalDelegate;

		/// <summary>
		/// Overriding this changes the result of both interface GetValue methods.
		/// </summary>
		protected virtual Task<TValue> RetrieveValue(CancellationToken? cancellationToken)
			=> _ValueTaskRetrievalDelegate(cancellationToken);

		#region IValueProvider<TValue> Members

		Task<TValue> IValueProvider<TValue>.GetValue(CancellationToken? cancellationToken)
			=> RetrieveValue(cancellationToken);

		#endregion

		#region Core.Providers.IValueProvider<Task<TValue>> Members

		Task<TValue> Core.Providers.IValueProvider<Task<TValue>>.GetValue()
			=> RetrieveValue(cancellationToken: default);

		#endregion
	}

	public class ValueProvider<TInputContext, TValue> :
		Core.Providers.IValueProvider<TInputContext, Task<TValue>>,
		IValueProvider<TInputContext, TValue>
	{
		private readonly Func<TInputContext, CancellationToken?, Task<TValue>> _ValueTaskRetrievalDelegate;

		public ValueProvider(TValue value) : this(Task.FromResult(value)) { }

		public ValueProvider(Func<TInputContext, TValue> valueRetrievalDelegate)
			: this((input, _) => Task.FromResult(valueRetrievalDelegate(input)))
		{
		}

		/// <summary>
		/// The same task is returned for every input and token.
		/// </summary>
		public ValueProvider(Task<TValue> valueTask)
			: this((_, __) => valueTask)
		{
		}

		public ValueProvider(Func<TInputContext, CancellationToken?, Task<TValue>> valueTaskRetrievalDelegate)
		{
			_ValueTaskRetrievalDelegate = valueTaskRetrievalDelegate ?? throw new ArgumentNullException(nameof(valueTaskRetrievalDelegate));
		}

		protected virtual Task<TValue> RetrieveValue(TInputContext input, CancellationToken? cancellationToken)
			=> _ValueTaskRetrievalDelegate(input, cancellationToken);

		#region IValueProvider<TInputContext, TValue> Members

		Task<TValue> IValueProvider<TInputContext, TValue>.GetValue(TInputContext input, CancellationToken? cancellationToken)
			=> RetrieveValue(input, cancellationToken);

		#endregion

		#region IValueProvider<TInputContext, Task<TValue>> Members

		Task<TValue> Core.Providers.IValueProvider<TInputContext, Task<TValue>>.GetValue(TInputContext input)
			=> RetrieveValue(input, cancellationToken: default);

		#endregion
	}
}
