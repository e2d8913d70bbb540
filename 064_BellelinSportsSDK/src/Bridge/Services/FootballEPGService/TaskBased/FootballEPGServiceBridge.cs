/*
 * Adapts the task-based FootballEPGService to the IFootballEPGService interface. Each of the three
 * interface calls hands a lambda to the base class's ExecuteMethodOnBridgedService. The service
 * instance comes from InstantiateBridgedService, which the base class calls with the two providers
 * given to the constructor.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.BridgePattern.TaskBased;
using static Bellelin.Sports.SDK.Services.APIDescription.GetStreamingUrl;
using static Bellelin.Sports.SDK.Services.APIDescription.GetTeamCalendar;
using static Bellelin.Sports.SDK.Services.APIDescription.GetVideoCenter;
using Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Sports.SDK.Bridge.Services.FootballEPGService.TaskBased
{
    /// <summary>
    /// The interface is implemented explicitly, so the three calls are reachable only through an
    /// IFootballEPGService reference, not through the bridge type itself.
    /// </summary>
    public class FootballEPGServiceBridge: BaseHttpServiceBridge<SDK.Services.FootballEPGService.TaskBased.FootballEPGService>, IFootballEPGService
    {
        public FootballEPGServiceBridge(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        Task<SDK.Services.FootballEPGService.TaskBased.GetStreamingUrlResult> IFootballEPGService.GetStreamingUrl(SDK.Services.APIDescription.GetStreamingUrl.RequestParameters requestParameters)
        {
            // The lambda's token argument is not passed on: only requestParameters reaches the
            // service, and null is passed as the second argument.
            return ExecuteMethodOnBridgedService((service, token) => service.GetStreamingUrl(requestParameters), null);
        }

        Task<SDK.Services.FootballEPGService.TaskBased.GetTeamCalendarResult> IFootballEPGService.GetTeamCalendar(SDK.Services.APIDescription.GetTeamCalendar.RequestParameters requestParameters)
        {
            return ExecuteMethodOnBridgedService((service, token) => service.GetTeamCalendar(requestParameters), null);
        }

        Task<SDK.Services.FootballEPGService.TaskBased.GetVideoCenterResult> IFootballEPGService.GetVideoCenter(SDK.Services.APIDescription.GetVideoCenter.RequestParameters requestParameters)
        {
            return ExecuteMethodOnBridgedService((service, token) => service.GetVideoCenter(requestParameters), null);
        }

        protected override async Task<SDK.Services.FootballEPGService.TaskBased.FootballEPGService> InstantiateBridgedService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, CancellationToken? token)
        {
            // Both lookups start before either is awaited, so they run concurrently rather than
            // one after the other.
            var httpClientTask = httpClientProvider.GetValue(token);
            var baseUriTask = baseUriProvider.GetValue(token);

            // If either lookup faults or is cancelled, awaiting WhenAll rethrows and no service is
            // built. ConfigureAwait(false) lets the rest run without returning to the caller's
            // context.
            await Task.WhenAll(httpClientTask, baseUriTask).ConfigureAwait(false);

            // Both tasks have completed at this point, so reading Result does not block.
            return new SDK.Services.FootballEPGService.TaskBased.FootballEPGService(httpClientTask.Result, baseUriTask.Result);
        }
    }
}
