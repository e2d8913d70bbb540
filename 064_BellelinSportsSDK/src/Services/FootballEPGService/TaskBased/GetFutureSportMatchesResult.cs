namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetFutureSportMatches'
    /// </summary>
    public class GetFutureSportMatchesResult : BaseHttpResponse<ResponseListOfMatch>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetFutureSportMatchesResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
