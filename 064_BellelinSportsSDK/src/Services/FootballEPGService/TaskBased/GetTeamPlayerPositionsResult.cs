namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetTeamPlayerPositions'
    /// </summary>
    public class GetTeamPlayerPositionsResult : BaseHttpResponse<ResponseTeamPlayerPositionCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetTeamPlayerPositionsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
