namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetSports'
    /// </summary>
    public class GetSportsResult : BaseHttpResponse<ResponseSportCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetSportsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
