/*
 * Exposes the four watch operations of the task-based IConcurrentStreamCheckingService (check,
 * start, refresh and stop) through one abstract base and one bridging class.
 * BaseConcurrentStreamCheckingService implements each interface method explicitly and forwards it
 * to a matching protected abstract method, passing the request parameters and the optional
 * cancellation token through untouched. BridgingConcurrentStreamCheckingService fills in those
 * methods by calling the same-named method on a classic ConcurrentStreamCheckingService supplied
 * to its constructor and returning that task directly. No state is kept besides the bridged
 * service, and no order among the four calls is enforced here.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based abstract service group implementing <see cref="IConcurrentStreamCheckingService"/>.
	/// </summary>
	public abstract class BaseConcurrentStreamCheckingService : IConcurrentStreamCheckingService
	{
		// Constructors
		protected BaseConcurrentStreamCheckingService()
		{

		}

		// Methods
		protected abstract Task<CheckWatchResult> CheckWatch(CheckWatchRequestParameters requestParameters, CancellationToken? cancellationToken);

		/// <summary>
		/// Check, start, refresh and stop each have their own parameter and result types, and none
		/// has a default body, so a concrete subclass must implement all four.
		/// </summary>
		protected abstract Task<StartWatchResult> StartWatch(StartWatchRequestParameters requestParameters, CancellationToken? cancellationToken);

		protected abstract Task<RefreshWatchResult> RefreshWatch(RefreshWatchRequestParameters requestParameters, CancellationToken? cancellationToken);

		protected abstract Task<StopWatchResult> StopWatch(StopWatchRequestParameters requestParameters, CancellationToken? cancellationToken);

		// IConcurrentStreamCheckingService Members
		Task<CheckWatchResult> IConcurrentStreamCheckingService.CheckWatch(CheckWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// The interface method is explicit, so this is the only route from an
			// IConcurrentStreamCheckingService reference to the protected override, and the
			// returned task is passed back without awaiting.
			return CheckWatch(requestParameters, cancellationToken);
		}

		Task<StartWatchResult> IConcurrentStreamCheckingService.StartWatch(StartWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return StartWatch(requestParameters, cancellationToken);
		}

		Task<RefreshWatchResult> IConcurrentStreamCheckingService.RefreshWatch(RefreshWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return RefreshWatch(requestParameters, cancellationToken);
		}

		Task<StopWatchResult> IConcurrentStreamCheckingService.StopWatch(StopWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return StopWatch(requestParameters, cancellationToken);
		}
	}

	/// <summary>
	/// Implements <see cref="IConcurrentStreamCheckingService"/> by bridging calls to a given classic concurrent stream checking service.
	/// </summary>
	internal class BridgingConcurrentStreamCheckingService : BaseConcurrentStreamCheckingService
	{
		// Constructors
		public BridgingConcurrentStreamCheckingService(ConcurrentStreamCheckingService concurrentStreamCheckingServiceToBridge)
		{
			// Construction fails with ArgumentNullException on a null service, so the property
			// starts out non-null and the forwarding calls below have a target.
			BridgedConcurrentStreamCheckingService = concurrentStreamCheckingServiceToBridge ?? throw new ArgumentNullException(nameof(concurrentStreamCheckingServiceToBridge));
		}

		// Properties
		protected virtual ConcurrentStreamCheckingService BridgedConcurrentStreamCheckingService { get; }

		// Methods
		protected override Task<CheckWatchResult> CheckWatch(CheckWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// Forwarding goes through the virtual property rather than a stored field, so a
			// subclass that overrides BridgedConcurrentStreamCheckingService redirects all four
			// operations at once.
			return BridgedConcurrentStreamCheckingService.CheckWatch(requestParameters, cancellationToken);
		}

		protected override Task<StartWatchResult> StartWatch(StartWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return BridgedConcurrentStreamCheckingService.StartWatch(requestParameters, cancellationToken);
		}

		protected override Task<RefreshWatchResult> RefreshWatch(RefreshWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return BridgedConcurrentStreamCheckingService.RefreshWatch(requestParameters, cancellationToken);
		}

		protected override Task<StopWatchResult> StopWatch(StopWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return BridgedConcurrentStreamCheckingService.StopWatch(requestParameters, cancellationToken);
		}
	}
}
