/*
 * Adapts a concrete ConcurrentStreamCheckingService to IConcurrentStreamCheckingService. Each of
 * the four watch operations overrides its BaseConcurrentStreamCheckingService hook and returns the
 * wrapped service's task for the same parameters, with no token and no extra handling. The result
 * types are named through several aliases that all point into Bellelin.BTA.Services.TaskBased, so
 * the return types match those of the base.
 */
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
    public class BridgingConcurrentStreamCheckingService : BaseConcurrentStreamCheckingService
    {
        public BridgingConcurrentStreamCheckingService(BalConcurrentStreamCheckingService concurrentStreamCheckingServiceToBridge)
        {
            // A null service throws ArgumentNullException here, so later forwarding can assume a
            // target exists.
            BridgedConcurrentStreamCheckingService = concurrentStreamCheckingServiceToBridge
                ?? throw new ArgumentNullException(nameof(concurrentStreamCheckingServiceToBridge));
        }
        /// <summary>
        /// The property is read on every call, so a subclass that overrides it redirects all four
        /// operations.
        /// </summary>
        protected virtual BalConcurrentStreamCheckingService BridgedConcurrentStreamCheckingService
        {
            get;
        }
        /// <summary>
        /// Stop, check, start and refresh each forward one-to-one, and their order in the class has
        /// no effect.
        /// </summary>
        protected override Task<BBtaServicesTaskBased.StopWatchResult> StopWatch(BtaServices.StopWatchRequestParameters requestParameters)
        {
            return BridgedConcurrentStreamCheckingService.StopWatch(requestParameters);
        }
        protected override Task<BalBalBtaCheckWatchResult> CheckWatch(BtaServices.CheckWatchRequestParameters requestParameters)
        {
            return BridgedConcurrentStreamCheckingService.CheckWatch(requestParameters);
        }

        protected override Task<BalBtaStartWatchResult> StartWatch(BtaServices.StartWatchRequestParameters requestParameters)
        {
            return BridgedConcurrentStreamCheckingService.StartWatch(requestParameters);
        }

        protected override Task<BalBtaRefreshWatchResult> RefreshWatch(BtaServices.RefreshWatchRequestParameters requestParameters)
        {
            return BridgedConcurrentStreamCheckingService.RefreshWatch(requestParameters);
        }
    }
}
