namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideosTypes'
    /// </summary>
    public class GetVideosTypesResult : BaseHttpResponse<ResponseVideoTypeCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideosTypesResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
