using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK
{
    /// <summary>
    /// Service to communicate with the DigitalContent web service.
    /// </summary>
    public interface IDigitalContentWebService
    {
        /// <summary>
        /// The result is null if the HTTP client returns no response, and the task faults on
        /// unsupported status codes or bad JSON.
        /// </summary>
        Task<GetSchedulerResponse> GetScheduler(GetSchedulerRequest request, Nullable<System.Threading.CancellationToken> token);
    }
}
