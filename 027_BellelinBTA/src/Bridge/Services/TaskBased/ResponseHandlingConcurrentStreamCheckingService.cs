/*
 * Decorates an IConcurrentStreamCheckingService so each of its four watch calls is started
 * immediately and its result handed to an IHandlerInjector. The injector can then decide to call
 * the same decorated method again. The methods take no cancellation token, so this decorator
 * selects the StartAndInjectHandler overload whose delegate takes only parameters and leaves the
 * token at its default.
 */
using Bellelin.BTA.Notifications;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// Decorates a 'ConcurrentStreamChecking' service to intervene upon its responses. 
	/// </summary>
	[Obsolete("2019/01/31: Use InterveningConcurrentStreamCheckingService instead.")]
	public class ResponseHandlingConcurrentStreamCheckingService : IDecoratorPattern<IConcurrentStreamCheckingService>, IConcurrentStreamCheckingService
	{
		#region Construction / Destruction

		/// <summary>
		/// Assigned once in the constructor and non-null afterwards, because a null argument throws
		/// there.
		/// </summary>
		public virtual IConcurrentStreamCheckingService DecoratedObject { get; private set; }

		public virtual IHandlerInjector HandlerInjector { get; private set; }

		public ResponseHandlingConcurrentStreamCheckingService(IConcurrentStreamCheckingService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		#endregion

		#region Communication

		/// <summary>
		/// The method group binds to the parameter-only delegate type, which selects the
		/// StartAndInjectHandler overload without a token. The three type arguments are spelled out
		/// because BTAHttpResponseCheckWatch cannot be inferred from the arguments.
		/// </summary>
		Task<CheckWatchResult> IConcurrentStreamCheckingService.CheckWatch(CheckWatchRequestParameters requestParameters) 
		=> HandlerInjector.StartAndInjectHandler<CheckWatchResult, CheckWatchRequestParameters, BTAHttpResponseCheckWatch>(DecoratedObject.CheckWatch, requestParameters);

		Task<StartWatchResult> IConcurrentStreamCheckingService.StartWatch(StartWatchRequestParameters requestParameters)
		=> HandlerInjector.StartAndInjectHandler<StartWatchResult, StartWatchRequestParameters, BTAHttpResponseStartWatch>(DecoratedObject.StartWatch, requestParameters);

		Task<RefreshWatchResult> IConcurrentStreamCheckingService.RefreshWatch(RefreshWatchRequestParameters requestParameters)
		=> HandlerInjector.StartAndInjectHandler<RefreshWatchResult, RefreshWatchRequestParameters, BTAHttpResponseRefreshWatch>(DecoratedObject.RefreshWatch, requestParameters);

		/// <summary>
		/// Follows the same pattern for stopping a watch, pairing StopWatchResult with
		/// BTAHttpResponseStopWatch so the injector can read the response.
		/// </summary>
		Task<StopWatchResult> IConcurrentStreamCheckingService.StopWatch(StopWatchRequestParameters requestParameters)
		=> HandlerInjector.StartAndInjectHandler<StopWatchResult, StopWatchRequestParameters, BTAHttpResponseStopWatch>(DecoratedObject.StopWatch, requestParameters);

		#endregion
	}
}
