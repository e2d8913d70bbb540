namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetCompetitionMatchTeamVote'
    /// </summary>
    public class GetCompetitionMatchTeamVoteResult : BaseHttpResponse<ResponseTeamVoteResult>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetCompetitionMatchTeamVoteResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
