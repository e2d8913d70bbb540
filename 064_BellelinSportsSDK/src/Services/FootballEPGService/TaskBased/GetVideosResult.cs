namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideos'
    /// </summary>
    public class GetVideosResult : BaseHttpResponse<ResponseVideoForRetriever>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideosResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
