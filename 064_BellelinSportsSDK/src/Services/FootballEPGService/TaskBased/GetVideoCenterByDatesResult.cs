namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideoCenterByDates'
    /// </summary>
    public class GetVideoCenterByDatesResult : BaseHttpResponse<ResponseVideoCollectionInfo>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideoCenterByDatesResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
