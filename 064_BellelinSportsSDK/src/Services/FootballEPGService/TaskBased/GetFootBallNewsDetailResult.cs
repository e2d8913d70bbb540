namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetFootBallNewsDetail'
    /// </summary>
    public class GetFootBallNewsDetailResult : BaseHttpResponse<ResponseMessage>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetFootBallNewsDetailResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
