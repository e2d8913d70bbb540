namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetCompetitionStatisticsPerType'
    /// </summary>
    public class GetCompetitionStatisticsPerTypeResult : BaseHttpResponse<ResponseCompetitionStatistics>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetCompetitionStatisticsPerTypeResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
