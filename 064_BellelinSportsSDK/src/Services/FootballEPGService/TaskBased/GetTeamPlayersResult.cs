namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetTeamPlayers'
    /// </summary>
    public class GetTeamPlayersResult : BaseHttpResponse<ResponseCompetitionCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetTeamPlayersResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
