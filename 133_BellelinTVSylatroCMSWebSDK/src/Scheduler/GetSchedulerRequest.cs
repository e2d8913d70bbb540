using System;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler
{
    /// <summary>
    /// Request containing the information needed to retrieve the scheduler.
    /// </summary>
    public class GetSchedulerRequest
    {
        public GetSchedulerRequest(Uri schedulerUrl)
        {
            // The URL is not checked further, so a relative URI is passed straight to the HTTP
            // client.
            SchedulerUrl = schedulerUrl ?? throw new ArgumentNullException(nameof(schedulerUrl));
        }

        public Uri SchedulerUrl { get; }
    }
}
