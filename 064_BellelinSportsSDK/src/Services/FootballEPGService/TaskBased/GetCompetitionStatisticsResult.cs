namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetCompetitionStatistics'
    /// </summary>
    public class GetCompetitionStatisticsResult : BaseHttpResponse<ResponseCompetitionStatistics>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetCompetitionStatisticsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
