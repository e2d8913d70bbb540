namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetPlayerMatchStatistics'
    /// </summary>
    public class GetPlayerMatchStatisticsResult : BaseHttpResponse<ResponsePlayerMatchStatisticCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetPlayerMatchStatisticsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
