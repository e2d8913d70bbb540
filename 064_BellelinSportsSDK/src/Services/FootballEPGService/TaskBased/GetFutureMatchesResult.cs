namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetFutureMatches'
    /// </summary>
    public class GetFutureMatchesResult : BaseHttpResponse<ResponseListOfMatch>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetFutureMatchesResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
