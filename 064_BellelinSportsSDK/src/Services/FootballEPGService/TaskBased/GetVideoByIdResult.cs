namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideoById'
    /// </summary>
    public class GetVideoByIdResult : BaseHttpResponse<ResponseVideo>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideoByIdResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
