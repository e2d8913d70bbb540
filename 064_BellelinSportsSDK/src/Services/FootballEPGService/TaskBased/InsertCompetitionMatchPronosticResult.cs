namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'InsertCompetitionMatchPronostic'
    /// </summary>
    public class InsertCompetitionMatchPronosticResult : BaseHttpResponse<ResponsePronosticResultCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public InsertCompetitionMatchPronosticResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
