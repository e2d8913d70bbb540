/*
 * Wraps another IConcurrentStreamCheckingService and forwards each of the four watch operations to
 * it unchanged, returning the inner task. Because this class and its target go through the same
 * interface, decorators can be stacked. A subclass can override any single operation to act before
 * or after forwarding while the others keep passing through. The wrapped instance is published
 * through IDecoratorPattern.DecoratedObject.
 */
using Bellelin.BTA.Services;
using Bellelin.Core;
using System;
using System.Threading.Tasks;
using BalConcurrentStreamCheckingService = Bellelin.BTA.Services.TaskBased.ConcurrentStreamCheckingService;
using BalBalBtaCheckWatchResult = Bellelin.BTA.Services.TaskBased.CheckWatchResult;
using BalBtaRefreshWatchResult = Bellelin.BTA.Services.TaskBased.RefreshWatchResult;
using BalBtaStartWatchResult = Bellelin.BTA.Services.TaskBased.StartWatchResult;
using BalBtaStopWatchResult = Bellelin.BTA.Services.TaskBased.StopWatchResult;
using BBtaServicesTaskBased = Bellelin.BTA.Services.TaskBased;
using BtaServices = Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class DecoratingConcurrentStreamCheckingService : BaseConcurrentStreamCheckingService, IDecoratorPattern<IConcurrentStreamCheckingService>
    {
        public DecoratingConcurrentStreamCheckingService(IConcurrentStreamCheckingService concurrentStreamCheckingServiceToDecorate)
        {
            // A null target throws here rather than on the first forwarded call.
            DecoratedConcurrentStreamCheckingService = concurrentStreamCheckingServiceToDecorate
                ?? throw new ArgumentNullException(nameof(concurrentStreamCheckingServiceToDecorate));
        }
        /// <summary>
        /// The property is virtual, so an override redirects all four forwards and also changes the
        /// DecoratedObject exposed to callers.
        /// </summary>
        protected virtual IConcurrentStreamCheckingService DecoratedConcurrentStreamCheckingService
        {
            get;
        }

        /// <summary>
        /// Forwarding goes through the target's interface, so if the target also derives from the
        /// base, its own protected overrides run next.
        /// </summary>
        protected override Task<BBtaServicesTaskBased.StopWatchResult> StopWatch(StopWatchRequestParameters requestParameters)
        {
            return DecoratedConcurrentStreamCheckingService.StopWatch(requestParameters);
        }
        protected override Task<BalBalBtaCheckWatchResult> CheckWatch(CheckWatchRequestParameters requestParameters)
        {
            return DecoratedConcurrentStreamCheckingService.CheckWatch(requestParameters);
        }

        protected override Task<BalBtaStartWatchResult> StartWatch(StartWatchRequestParameters requestParameters)
        {
            return DecoratedConcurrentStreamCheckingService.StartWatch(requestParameters);
        }

        protected override Task<BalBtaRefreshWatchResult> RefreshWatch(RefreshWatchRequestParameters requestParameters)
        {
            return DecoratedConcurrentStreamCheckingService.RefreshWatch(requestParameters);
        }

        IConcurrentStreamCheckingService IDecoratorPattern<IConcurrentStreamCheckingService>.DecoratedObject => DecoratedConcurrentStreamCheckingService;
    }
}
