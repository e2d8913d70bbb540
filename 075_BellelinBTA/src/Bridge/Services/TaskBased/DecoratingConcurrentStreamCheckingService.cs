/*
 * Provides a pass-through decorator for IConcurrentStreamCheckingService. Each of the four watch
 * operations is forwarded unchanged to the wrapped service, and the wrapped instance is exposed
 * through IDecorator<IConcurrentStreamCheckingService>.DecoratedObject so that code can walk a
 * chain of decorators. Subclasses override only the operations they need to change and rely on
 * these forwarding bodies for the rest. Because the wrapped object is typed by the interface, it
 * may itself be another decorator or a bridging service.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based concurrent stream checking service decorator that can decorate any concurrent stream checking service and serves as the base for other
	/// concurrent stream checking service decorators.
	/// </summary>
	public abstract class DecoratingConcurrentStreamCheckingService : BaseConcurrentStreamCheckingService, IDecorator<IConcurrentStreamCheckingService>
	{
		// Constructors
		public DecoratingConcurrentStreamCheckingService(IConcurrentStreamCheckingService concurrentStreamCheckingServiceToDecorate)
		{
			// Null is rejected so that the forwarding methods and DecoratedObject always have an
			// inner service. The property has no setter, so the wrapped service cannot change
			// after construction.
			DecoratedConcurrentStreamCheckingService = concurrentStreamCheckingServiceToDecorate ?? throw new ArgumentNullException(nameof(concurrentStreamCheckingServiceToDecorate));
		}

		// Properties
		protected IConcurrentStreamCheckingService DecoratedConcurrentStreamCheckingService { get; }

		// Methods
		protected override Task<CheckWatchResult> CheckWatch(CheckWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return DecoratedConcurrentStreamCheckingService.CheckWatch(requestParameters, cancellationToken);
		}

		protected override Task<StartWatchResult> StartWatch(StartWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return DecoratedConcurrentStreamCheckingService.StartWatch(requestParameters, cancellationToken);
		}

		protected override Task<RefreshWatchResult> RefreshWatch(RefreshWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return DecoratedConcurrentStreamCheckingService.RefreshWatch(requestParameters, cancellationToken);
		}

		protected override Task<StopWatchResult> StopWatch(StopWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return DecoratedConcurrentStreamCheckingService.StopWatch(requestParameters, cancellationToken);
		}

		// IDecorator<T> Members
		IConcurrentStreamCheckingService IDecorator<IConcurrentStreamCheckingService>.DecoratedObject => DecoratedConcurrentStreamCheckingService;
	}
}
