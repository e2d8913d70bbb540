namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetLiveCenterDataWithMultiLiveByCompetition'
    /// </summary>
    public class GetLiveCenterDataWithMultiLiveByCompetitionResult : BaseHttpResponse<ResponseCompetitionMatchCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetLiveCenterDataWithMultiLiveByCompetitionResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
