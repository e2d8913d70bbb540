namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideoCompetitions'
    /// </summary>
    public class GetVideoCompetitionsResult : BaseHttpResponse<ResponseCompetitionCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideoCompetitionsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
