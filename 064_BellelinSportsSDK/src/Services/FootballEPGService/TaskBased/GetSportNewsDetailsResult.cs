namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetSportNewsDetails'
    /// </summary>
    public class GetSportNewsDetailsResult : BaseHttpResponse<ResponseMessage>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetSportNewsDetailsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
