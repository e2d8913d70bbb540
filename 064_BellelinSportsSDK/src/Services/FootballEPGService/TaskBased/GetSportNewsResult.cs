namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetSportNews'
    /// </summary>
    public class GetSportNewsResult : BaseHttpResponse<ResponseNewsPage>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetSportNewsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
