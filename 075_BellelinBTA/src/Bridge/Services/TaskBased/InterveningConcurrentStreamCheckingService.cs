/*
 * Decorates an IConcurrentStreamCheckingService so that each of the four watch operations runs
 * through Intervention.TryPerformOperationWithIntervention with its own optional intervention
 * handler. For each call, the request parameters, the matching handler, the base class's
 * forwarding method as the operation, and the cancellation token are handed over, so the actual
 * call to the wrapped service happens inside that helper. Handlers are set only in the
 * constructor.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based concurrent stream checking service decorator that can intervene into calls to the concurrent stream checking operations of an  
	/// async-await pattern-based concurrent stream checking service.
	/// </summary>
	public class InterveningConcurrentStreamCheckingService : DecoratingConcurrentStreamCheckingService
	{
		// Constructors
		public InterveningConcurrentStreamCheckingService(IConcurrentStreamCheckingService concurrentStreamCheckingServiceToDecorate,
			IInterventionHandler<CheckWatchRequestParameters, CheckWatchResult> checkWatchHandler = null,
			IInterventionHandler<StartWatchRequestParameters, StartWatchResult> startWatchHandler = null,
			IInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult> refreshWatchHandler = null,
			IInterventionHandler<StopWatchRequestParameters, StopWatchResult> stopWatchHandler = null) : base(concurrentStreamCheckingServiceToDecorate)
		{
			// Any of the four handlers may be null, because every parameter defaults to null and
			// each is stored without a check. A caller can therefore pass handlers for some
			// operations and omit the rest.
			CheckWatchHandler = checkWatchHandler;
			StartWatchHandler = startWatchHandler;
			RefreshWatchHandler = refreshWatchHandler;
			StopWatchHandler = stopWatchHandler;
		}

		// Properties
		protected virtual IInterventionHandler<CheckWatchRequestParameters, CheckWatchResult> CheckWatchHandler { get; }

		protected virtual IInterventionHandler<StartWatchRequestParameters, StartWatchResult> StartWatchHandler { get; }

		protected virtual IInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult> RefreshWatchHandler { get; }

		protected virtual IInterventionHandler<StopWatchRequestParameters, StopWatchResult> StopWatchHandler { get; }

		// Methods
		protected override Task<CheckWatchResult> CheckWatch(CheckWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// base.CheckWatch names DecoratingConcurrentStreamCheckingService's override, which
			// forwards to the wrapped service. Naming CheckWatch without base would bind to this
			// very override, and invoking it would recurse into itself.
			return Intervention.TryPerformOperationWithIntervention(requestParameters, CheckWatchHandler, base.CheckWatch, cancellationToken);
		}

		protected override Task<StartWatchResult> StartWatch(StartWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return Intervention.TryPerformOperationWithIntervention(requestParameters, StartWatchHandler, base.StartWatch, cancellationToken);
		}

		protected override Task<RefreshWatchResult> RefreshWatch(RefreshWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return Intervention.TryPerformOperationWithIntervention(requestParameters, RefreshWatchHandler, base.RefreshWatch, cancellationToken);
		}

		protected override Task<StopWatchResult> StopWatch(StopWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return Intervention.TryPerformOperationWithIntervention(requestParameters, StopWatchHandler, base.StopWatch, cancellationToken);
		}
	}
}
