namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetCompetitionMatchStatistics'
    /// </summary>
    public class GetCompetitionMatchStatisticsResult : BaseHttpResponse<ResponseCompetitionMatchStatistics>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetCompetitionMatchStatisticsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
