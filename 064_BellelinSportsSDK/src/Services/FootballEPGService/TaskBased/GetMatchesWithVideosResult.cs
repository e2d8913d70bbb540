namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetMatchesWithVideos'
    /// </summary>
    public class GetMatchesWithVideosResult : BaseHttpResponse<ResponseMatches>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetMatchesWithVideosResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
