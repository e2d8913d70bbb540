/*
 * Wraps a synchronous circuit breaker behind the task-based interface: status reads, opening and
 * closing run synchronously on the wrapped breaker and come back as already completed tasks. The
 * cancellation token is ignored by every method.
 */
namespace Bellelin.Core.CircuitBreaker.TaskBased
{
	using System.Threading;
	using System.Threading.Tasks;

	using Bellelin.Core.CircuitBreaker;

	// ReSharper disable once InconsistentNaming
	public class SyncToAsyncCircuitBreakerAdapter : BaseCircuitBreaker
	{
		static readonly Task<CircuitStatus> Closed = Task.FromResult(CircuitStatus.Closed);
		static readonly Task<CircuitStatus> Open = Task.FromResult(CircuitStatus.Open);
		/// <summary>
		/// Starts as Closed so the default branch always has a completed task to compare against.
		/// </summary>
		Task<CircuitStatus> _CachedCurrentCircuitStatus = Closed;

		public SyncToAsyncCircuitBreakerAdapter(Bellelin.Core.CircuitBreaker.ICircuitBreaker componentToAdapt)
		{
			CircuitBreakerBeingAdapted = componentToAdapt ?? throw new System.ArgumentNullException(nameof(componentToAdapt));
		}

		protected virtual Bellelin.Core.CircuitBreaker.ICircuitBreaker CircuitBreakerBeingAdapted { get; }

		protected override Task<CircuitStatus> GetCurrentCircuitStatus(CancellationToken? cancellationToken)
		{
			// NOTE: We are caching the returned task to optimize garbage collection as it will
			// get called a LOT and will usually remain the same.

			var currentCircuitStatus = CircuitBreakerBeingAdapted.CurrentCircuitStatus;
			switch (currentCircuitStatus)
			{
				case CircuitStatus.Closed:
					_CachedCurrentCircuitStatus = Closed;
					break;

				case CircuitStatus.Open:
					_CachedCurrentCircuitStatus = Open;
					break;

				// For any status other than Closed or Open, the cached task is kept while its
				// result matches; reading Result does not block because every cached task is
				// created already completed. For example, two reads of the same other status
				// return the same task, and a change to a third status allocates a new one.
				default:
					var cachedCurrentCircuitStatus = _CachedCurrentCircuitStatus;

					if (cachedCurrentCircuitStatus.Result != currentCircuitStatus)
					{
						_CachedCurrentCircuitStatus = Task.FromResult(currentCircuitStatus);
					}

					break;
			}

			return _CachedCurrentCircuitStatus;
		}

		protected override Task OpenCircuit(CancellationToken? cancellationToken)
		{
			CircuitBreakerBeingAdapted.OpenCircuit();

			// A completed task with a null result stands for the finished void operation.
			return Task.FromResult<object>(null);
		}

		protected override Task CloseCircuit(CancellationToken? cancellationToken)
		{
			CircuitBreakerBeingAdapted.CloseCircuit();

			return Task.FromResult<object>(null);
		}
	}
}
