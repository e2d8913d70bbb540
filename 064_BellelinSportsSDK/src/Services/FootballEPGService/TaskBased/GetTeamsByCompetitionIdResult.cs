namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetTeamsByCompetitionId'
    /// </summary>
    public class GetTeamsByCompetitionIdResult : BaseHttpResponse<ResponseTeamCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetTeamsByCompetitionIdResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
