namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideosCategoriesWithContent'
    /// </summary>
    public class GetVideosCategoriesWithContentResult : BaseHttpResponse<ResponseVideoCategoryCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideosCategoriesWithContentResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
