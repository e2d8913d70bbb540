/*
 * Contract for the check, start, refresh and stop steps of watch sessions, each with its own
 * request parameters and result type. None of these calls accepts a cancellation token.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IConcurrentStreamCheckingService
    {
        Task<Bellelin.BTA.Services.TaskBased.CheckWatchResult> CheckWatch(CheckWatchRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.StartWatchResult> StartWatch(StartWatchRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.RefreshWatchResult> RefreshWatch(RefreshWatchRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.StopWatchResult> StopWatch(StopWatchRequestParameters requestParameters);
    }
}
