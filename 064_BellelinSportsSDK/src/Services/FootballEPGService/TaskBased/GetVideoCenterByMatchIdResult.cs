namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideoCenterByMatchId'
    /// </summary>
    public class GetVideoCenterByMatchIdResult : BaseHttpResponse<ResponseVideoCollectionInfo>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideoCenterByMatchIdResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
