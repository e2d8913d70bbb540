namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetSportMatchesWithVideos'
    /// </summary>
    public class GetSportMatchesWithVideosResult : BaseHttpResponse<ResponseMatches>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetSportMatchesWithVideosResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
