namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetTeamStatistics'
    /// </summary>
    public class GetTeamStatisticsResult : BaseHttpResponse<ResponseTeamStatsCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetTeamStatisticsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
