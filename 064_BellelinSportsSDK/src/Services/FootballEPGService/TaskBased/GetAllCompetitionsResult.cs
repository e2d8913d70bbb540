namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetAllCompetitions'
    /// </summary>
    public class GetAllCompetitionsResult : BaseHttpResponse<ResponseCompetitionCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetAllCompetitionsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
