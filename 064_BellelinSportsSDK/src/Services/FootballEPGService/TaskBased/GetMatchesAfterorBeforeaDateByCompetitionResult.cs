namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetMatchesAfterorBeforeaDateByCompetition'
    /// </summary>
    public class GetMatchesAfterorBeforeaDateByCompetitionResult : BaseHttpResponse<ResponseCompetitionMatchCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetMatchesAfterorBeforeaDateByCompetitionResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
