namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideosWithOption'
    /// </summary>
    public class GetVideosWithOptionResult : BaseHttpResponse<ResponseVideoForRetriever>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideosWithOptionResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
