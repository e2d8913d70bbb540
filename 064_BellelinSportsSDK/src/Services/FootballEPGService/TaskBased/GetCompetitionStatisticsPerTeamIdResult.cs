namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetCompetitionStatisticsPerTeamId'
    /// </summary>
    public class GetCompetitionStatisticsPerTeamIdResult : BaseHttpResponse<ResponseCompetitionStatistics>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetCompetitionStatisticsPerTeamIdResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
