using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation.Scheduler.Conversion;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler;
using System;
using System.Text;
using System.Threading.Tasks;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation
{
    /// <summary>
    /// Implementation of the IDigitalContentWebService interface.
    /// </summary>
    internal class DigitalContentWebService : IDigitalContentWebService
    {
        private readonly IHttpClient _HttpClient;

        public DigitalContentWebService(IHttpClient httpClient)
        {
            // Null is rejected even though the factory checks it, since the constructor can also
            // be reached from inside the assembly.
            this._HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }

        /// <summary>
        /// Request the DigitalContent web service for the schedulers.
        /// </summary>
        /// <param name="request">The request containing the URL of the scheduler.</param>
        /// <returns>A GetSchedulerResponse containing the HttpStatusCode with a SchedulerResponse if the scheduler could be found or an empty scheduler.</returns>
        public async Task<GetSchedulerResponse> GetScheduler(GetSchedulerRequest request, System.Threading.CancellationToken? token = default)
        {
            // A null request makes the converter throw ArgumentNullException before any network
            // call is made.
            var httpRequest = GetSchedulerRequestToHttpRequestConverter.Instance.Convert(request);

            // The token is passed through as is; a null token is handed to the client unchanged.
            var httpResponse = await _HttpClient.ExecuteRequest(httpRequest, token);

            // Status codes other than 200, 400, 404 and 500 make this conversion throw, so the
            // task faults instead of returning a response.
            var schedulerResponse = HttpResponseToSchedulerResponseConverter.Instance.Convert(httpResponse);

            return schedulerResponse;
        }
    }
}
