namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideoCenterMustWatch'
    /// </summary>
    public class GetVideoCenterMustWatchResult : BaseHttpResponse<ResponseVideoCollectionInfo>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideoCenterMustWatchResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
