/*
 * Decorates a concurrent stream checking service so that its check, start, refresh and stop calls
 * each go through an IHandlerInjector. The injector starts each call and may repeat it depending
 * on the response.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Each method captures the caller's token in a lambda, so the token-less injector overload is
    /// chosen. The injector itself therefore receives null, while the wrapped service still gets
    /// the token on every attempt.
    /// </summary>
    [Obsolete("2019/01/31: Use InterveningConcurrentStreamCheckingService instead.")]
    public class ResponseHandlingConcurrentStreamCheckingService: IDecoratorPattern<IConcurrentStreamCheckingService>, IConcurrentStreamCheckingService
    {
        public virtual IConcurrentStreamCheckingService DecoratedObject { get; private set; }
        public virtual IHandlerInjector HandlerInjector { get; private set; }

        /// <summary>
        /// Both arguments are required; a null for either throws ArgumentNullException and no
        /// instance is produced.
        /// </summary>
        public ResponseHandlingConcurrentStreamCheckingService(IConcurrentStreamCheckingService decoratedObject, IHandlerInjector handlerInjector)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
        }

        /// <summary>
        /// The lambda uses the parameters it is given rather than requestParameters, so a repeat
        /// runs with whatever parameters the injector supplies.
        /// </summary>
        Task<CheckWatchResult> IConcurrentStreamCheckingService.CheckWatch(CheckWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
            => HandlerInjector.StartAndInjectHandler<CheckWatchResult,CheckWatchRequestParameters,BTAHttpResponseCheckWatch>(
                reqParams=>DecoratedObject.CheckWatch(reqParams, cancellationToken),
                requestParameters
            );

        /// <summary>
        /// Same pattern as CheckWatch, applied to starting a watch.
        /// </summary>
        Task<StartWatchResult> IConcurrentStreamCheckingService.StartWatch(StartWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
            => HandlerInjector.StartAndInjectHandler<StartWatchResult,StartWatchRequestParameters,BTAHttpResponseStartWatch>(
                reqParams=>DecoratedObject.StartWatch(reqParams, cancellationToken),
                requestParameters
            );

        /// <summary>
        /// Same pattern, applied to refreshing a watch.
        /// </summary>
        Task<RefreshWatchResult> IConcurrentStreamCheckingService.RefreshWatch(RefreshWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
            => HandlerInjector.StartAndInjectHandler<RefreshWatchResult,RefreshWatchRequestParameters,BTAHttpResponseRefreshWatch>(
                reqParams=>DecoratedObject.RefreshWatch(reqParams, cancellationToken),
                requestParameters
            );

        /// <summary>
        /// Same pattern, applied to stopping a watch.
        /// </summary>
        Task<StopWatchResult> IConcurrentStreamCheckingService.StopWatch(StopWatchRequestParameters requestParameters, CancellationToken? cancellationToken)
            => HandlerInjector.StartAndInjectHandler<StopWatchResult,StopWatchRequestParameters,BTAHttpResponseStopWatch>(
                reqParams=>DecoratedObject.StopWatch(reqParams, cancellationToken),
                requestParameters
            );
    }
}
