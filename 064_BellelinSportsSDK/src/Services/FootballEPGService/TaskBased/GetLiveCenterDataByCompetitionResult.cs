namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetLiveCenterDataByCompetition'
    /// </summary>
    public class GetLiveCenterDataByCompetitionResult : BaseHttpResponse<ResponseCompetitionMatchCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetLiveCenterDataByCompetitionResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
