namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetCompetitionMatchHistory'
    /// </summary>
    public class GetCompetitionMatchHistoryResult : BaseHttpResponse<ResponseListOfCompetitionMatchHistory>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetCompetitionMatchHistoryResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
