namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideosCategories'
    /// </summary>
    public class GetVideosCategoriesResult : BaseHttpResponse<ResponseVideoCategoryCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideosCategoriesResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
