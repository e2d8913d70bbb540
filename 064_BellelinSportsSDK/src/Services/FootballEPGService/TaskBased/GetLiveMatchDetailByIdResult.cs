namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetLiveMatchDetailById'
    /// </summary>
    public class GetLiveMatchDetailByIdResult : BaseHttpResponse<ResponseCompetitionMatchCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetLiveMatchDetailByIdResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
