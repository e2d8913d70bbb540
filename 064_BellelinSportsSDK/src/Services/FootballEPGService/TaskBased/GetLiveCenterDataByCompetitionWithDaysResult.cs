namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetLiveCenterDataByCompetitionWithDays'
    /// </summary>
    public class GetLiveCenterDataByCompetitionWithDaysResult : BaseHttpResponse<ResponseCompetitionMatchCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetLiveCenterDataByCompetitionWithDaysResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
