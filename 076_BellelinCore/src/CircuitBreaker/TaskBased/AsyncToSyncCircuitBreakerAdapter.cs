/*
 * Exposes a task-based circuit breaker through the synchronous interface: each status read, open
 * and close calls the wrapped breaker's task-returning method with a null cancellation token and
 * passes that call to AsyncToSyncAdapter.RunSync with the schedule mode chosen at construction.
 */
namespace Bellelin.Core.CircuitBreaker.TaskBased
{
	using System;

	using Bellelin.Core.TaskBased;

	// ReSharper disable once InconsistentNaming.
	public class AsyncToSyncCircuitBreakerAdapter : Bellelin.Core.CircuitBreaker.BaseCircuitBreaker
	{
		public AsyncToSyncCircuitBreakerAdapter(ICircuitBreaker componentToAdapt, AsyncToSyncAdapter.ScheduleMode scheduleMode)
		{
			// A null wrapped breaker is rejected here rather than on first use.
			CircuitBreakerBeingAdapted = componentToAdapt ?? throw new ArgumentNullException(nameof(componentToAdapt));
			ScheduleMode = scheduleMode;
		}


		protected ICircuitBreaker CircuitBreakerBeingAdapted { get; }

		protected AsyncToSyncAdapter.ScheduleMode ScheduleMode { get; }

		protected override CircuitStatus CurrentCircuitStatus
		{
			// Nothing is cached here, so every status read makes a fresh call on the wrapped
			// breaker.
			get { return AsyncToSyncAdapter.RunSync(() => CircuitBreakerBeingAdapted.GetCurrentCircuitStatus(null), ScheduleMode); }
		}

		protected override void OpenCircuit()
		{
			AsyncToSyncAdapter.RunSync(() => CircuitBreakerBeingAdapted.OpenCircuit(null), ScheduleMode);
		}

		protected override void CloseCircuit()
		{
			AsyncToSyncAdapter.RunSync(() => CircuitBreakerBeingAdapted.CloseCircuit(null), ScheduleMode);
		}
	}
}
