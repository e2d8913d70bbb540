namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetFixturesAndResultsByCompetition'
    /// </summary>
    public class GetFixturesAndResultsByCompetitionResult : BaseHttpResponse<ResponseCompetitionMatchCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetFixturesAndResultsByCompetitionResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
