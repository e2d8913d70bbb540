namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetCompetitionMatchPronostic'
    /// </summary>
    public class GetCompetitionMatchPronosticResult : BaseHttpResponse<ResponsePronosticResultCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetCompetitionMatchPronosticResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
