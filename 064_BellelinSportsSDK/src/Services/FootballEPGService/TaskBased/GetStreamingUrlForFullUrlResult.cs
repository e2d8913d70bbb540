namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetStreamingUrlForFullUrl'
    /// </summary>
    public class GetStreamingUrlForFullUrlResult : BaseHttpResponse<ResponseString>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetStreamingUrlForFullUrlResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
