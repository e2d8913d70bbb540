namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetMatches'
    /// </summary>
    public class GetMatchesResult : BaseHttpResponse<ResponseMatches>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetMatchesResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
