/*
 * Base for IConcurrentStreamCheckingService covering four watch operations: check, start, refresh
 * and stop. Each explicit interface member forwards its request parameters to the matching
 * protected abstract method, so subclasses override those methods and callers use the interface.
 * Unlike the account-info, auto-config and credits bases, none of these operations takes a
 * cancellation token.
 */
using Bellelin.BTA.Services;
using System.Threading.Tasks;
using BtaServices = Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseConcurrentStreamCheckingService : IConcurrentStreamCheckingService
    {
        protected abstract Task<BtaServices.TaskBased.CheckWatchResult> CheckWatch(CheckWatchRequestParameters requestParameters);

        protected abstract Task<BtaServices.TaskBased.StartWatchResult> StartWatch(StartWatchRequestParameters requestParameters);

        protected abstract Task<BtaServices.TaskBased.RefreshWatchResult> RefreshWatch(RefreshWatchRequestParameters requestParameters);

        protected abstract Task<BtaServices.TaskBased.StopWatchResult> StopWatch(StopWatchRequestParameters requestParameters);

        /// <summary>
        /// These members are implemented explicitly, so they are reachable only through an
        /// IConcurrentStreamCheckingService reference, not on the class itself.
        /// </summary>
        Task<BtaServices.TaskBased.CheckWatchResult> IConcurrentStreamCheckingService.CheckWatch(CheckWatchRequestParameters requestParameters) =>
            CheckWatch(requestParameters);

        Task<BtaServices.TaskBased.StartWatchResult> IConcurrentStreamCheckingService.StartWatch(StartWatchRequestParameters requestParameters) =>
            StartWatch(requestParameters);

        Task<BtaServices.TaskBased.RefreshWatchResult> IConcurrentStreamCheckingService.RefreshWatch(RefreshWatchRequestParameters requestParameters) =>
            RefreshWatch(requestParameters);

        Task<BtaServices.TaskBased.StopWatchResult> IConcurrentStreamCheckingService.StopWatch(StopWatchRequestParameters requestParameters) =>
            StopWatch(requestParameters);
    }
}
