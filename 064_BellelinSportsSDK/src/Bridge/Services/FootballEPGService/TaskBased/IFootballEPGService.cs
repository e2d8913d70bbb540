/*
 * Declares the task-based contract for three football EPG requests: streaming URL, team calendar
 * and video center. Each takes its own request-parameter type, aliased from the API description
 * namespaces, and returns a task of its matching result type.
 */
using System.Threading.Tasks;
using Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased;
using StreamingUrlRequestParameters = Bellelin.Sports.SDK.Services.APIDescription.GetStreamingUrl.RequestParameters;
using TeamCalendarRequestParameters = Bellelin.Sports.SDK.Services.APIDescription.GetTeamCalendar.RequestParameters;
using VideoCenterRequestParameters = Bellelin.Sports.SDK.Services.APIDescription.GetVideoCenter.RequestParameters;

namespace Bellelin.Sports.SDK.Bridge.Services.FootballEPGService.TaskBased
{
    public interface IFootballEPGService
    {
        Task<GetStreamingUrlResult> GetStreamingUrl(StreamingUrlRequestParameters requestParameters);

        Task<GetTeamCalendarResult> GetTeamCalendar(TeamCalendarRequestParameters requestParameters);

        Task<GetVideoCenterResult> GetVideoCenter(VideoCenterRequestParameters requestParameters);
    }
}
