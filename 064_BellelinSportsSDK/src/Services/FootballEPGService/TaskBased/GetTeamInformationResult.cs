namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetTeamInformation'
    /// </summary>
    public class GetTeamInformationResult : BaseHttpResponse<ResponseTeamV2>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetTeamInformationResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
