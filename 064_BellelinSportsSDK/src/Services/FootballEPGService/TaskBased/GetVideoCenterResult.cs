namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideoCenter'
    /// </summary>
    public class GetVideoCenterResult : BaseHttpResponse<ResponseVideoCollectionInfo>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideoCenterResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
