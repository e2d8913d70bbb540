namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetMatchById'
    /// </summary>
    public class GetMatchByIdResult : BaseHttpResponse<ResponseListOfMatch>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetMatchByIdResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
