namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetCompetitionMatchDayStatistics'
    /// </summary>
    public class GetCompetitionMatchDayStatisticsResult : BaseHttpResponse<ResponseCompetitionMatchDayStatistics>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetCompetitionMatchDayStatisticsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
